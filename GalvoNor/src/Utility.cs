using System.Text;

namespace GalvoNor
{
    /// <summary>
    /// 多語言文字
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// 傳回text在目前語言(語言檔中以目前語言為section)的文字，語言檔沒有時傳回text本身
        /// </summary>
        public static string T(string text)
        {
            StringBuilder result = new StringBuilder(1024);
            GlobalVariable.GetPrivateProfileString(GlobalVariable.CurrentLanguage, text, text, result, result.Capacity, GlobalVariable.LanguageFilePath);
            return result.ToString();
        }
    }
}
