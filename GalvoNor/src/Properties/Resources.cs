namespace GalvoNor.Properties
{
    /// <summary>
    /// 程式用到的圖片資源
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// 「Write to Servo」按鈕的圖示（空白的替代圖）
        /// </summary>
        internal static System.Drawing.Bitmap writeintobotton
        {
            get
            {
                return new System.Drawing.Bitmap(16, 16);
            }
        }
    }
}
