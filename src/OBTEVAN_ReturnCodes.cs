/*
 * Result values compared against OBTEVAN_Acquire, kept below 101 so they never overlap the
 * OBTEVAN_GetErrorCode values.
 */
namespace EvriRel
{
    public class OBTEVAN_ReturnCodes
    {


        #region public const values

        public const int OBTEVAN_RET_SUCCESS = 0;
        public const int OBTEVAN_RET_FAILURE = 1;
        public const int OBTEVAN_RET_BUSY_ACQUIRING = 2;
        public const int OBTEVAN_RET_USER_CANCELLED = 3;

        #endregion

    }
}
