using System.Runtime.InteropServices;


namespace EvriRel
{
    public class EvriRelWrapper
    {
        #region public const values
        /// <summary>
        /// Number of image slots, one more than the highest OBTEVAN_RectId value of 13.
        /// </summary>
        public const int OBTEVAN_CROP_RECT_MAX_NUM  = 14;
        #endregion

        #region pinvoke functions
		[DllImport("OBTEVAN.dll", CharSet = CharSet.None, ExactSpelling = false)]
		public static extern void OBTEVAN_Load();

		/// <summary>
		/// Compare the result with OBTEVAN_ReturnCodes. On any other value, read
		/// OBTEVAN_GetErrorCode and OBTEVAN_GetErrorMessage.
		/// </summary>
		[DllImport("OBTEVAN.dll", CharSet = CharSet.None, ExactSpelling = false)]
		public static extern int OBTEVAN_Acquire();

		[DllImport("OBTEVAN.dll", CharSet = CharSet.None, ExactSpelling = false)]
		public static extern int OBTEVAN_GetCroppedImageSize(int ObjectID, out uint ImageSizeX, out uint ImageSizeY);

		/// <summary>
		/// Image is filled by the native side into a buffer the caller allocates. Size it first
		/// from OBTEVAN_GetCroppedImageSize for the same ObjectID.
		/// </summary>
		[DllImport("OBTEVAN.dll", CharSet = CharSet.None, ExactSpelling = false)]
		public static extern int OBTEVAN_GetCroppedImage(int ObjectID, byte [] Image, out uint ImageSizeX, out uint ImageSizeY, out uint Dpi);

		[DllImport("OBTEVAN.dll", CharSet = CharSet.None, ExactSpelling = false)]
		public static extern System.IntPtr OBTEVAN_GetErrorMessage();

		[DllImport("OBTEVAN.dll", CharSet = CharSet.None, ExactSpelling = false)]
		public static extern int OBTEVAN_GetErrorCode();

		[DllImport("OBTEVAN.dll", CharSet = CharSet.None, ExactSpelling = false)]
		public static extern void OBTEVAN_Unload();

        #endregion      
    }
}
