namespace EvriRel
{
    /// <summary>
    /// Codes read through OBTEVAN_GetErrorCode; they start at 101, clear of the return codes.
    /// </summary>
    public class OBTEVAN_ErrorCodes
    {

        #region public const values

        public const int OBTEVAN_ERR_INVALID_PARAMETER = 101;
        public const int OBTEVAN_ERR_INSUFFICIENT_MEMORY = 102;

        #endregion

    }
}
