namespace EvriRel
{
    /// <summary>
    /// Slot indices passed as ObjectID to the cropped-image calls. The fourteen values, 0 through
    /// 13, line up with OBTEVAN_CROP_RECT_MAX_NUM, so adding a slot means raising that constant
    /// too.
    /// </summary>
    public class OBTEVAN_RectId
    {

        #region public const values

        public const int OBTEVAN_ROLL_RIGHT_THUMB = (int)0;
        public const int OBTEVAN_ROLL_RIGHT_INDEX = (int)1;
        public const int OBTEVAN_ROLL_RIGHT_MIDDLE = (int)2;
        public const int OBTEVAN_ROLL_RIGHT_RING = (int)3;
        public const int OBTEVAN_ROLL_RIGHT_LITTLE = (int)4;
        public const int OBTEVAN_ROLL_LEFT_THUMB = (int)5;
        public const int OBTEVAN_ROLL_LEFT_INDEX = (int)6;
        public const int OBTEVAN_ROLL_LEFT_MIDDLE = (int)7;
        public const int OBTEVAN_ROLL_LEFT_RING = (int)8;
        public const int OBTEVAN_ROLL_LEFT_LITTLE = (int)9;
        /// <summary>
        /// Slap and flat-thumb slots come after the ten rolled fingers.
        /// </summary>
        public const int OBTEVAN_SLAP_LEFT = (int)10;
        public const int OBTEVAN_FLAT_THUMB_LEFT = (int)11;
        public const int OBTEVAN_FLAT_THUMB_RIGHT = (int)12;
        public const int OBTEVAN_SLAP_RIGHT = (int)13;

        #endregion

    }
}
