namespace EdgeBlender
{
    /// <summary>
    /// Values of video source to which EBU may be switched
    /// </summary>
    public class Video
    {
        #region Video source
        /// <summary>RGB</summary>
        public const int RGB = 0x10;
        /// <summary>YUV</summary>
        public const int YUV = 0x11;
        /// <summary>DVI</summary>
        public const int DVI = 0x12;
        /// <summary>CV</summary>
        public const int CV = 0x30;
        /// <summary>YC</summary>
        public const int YC = 0x40;
        /// <summary>SDI</summary>
        public const int SDI = 0x50;
        /// <summary>Media source</summary>
        public const int OUT = 0xD0;
        /// <summary>Test pattern</summary>
        public const int TC = 0xF0;
        #endregion
    }
}
