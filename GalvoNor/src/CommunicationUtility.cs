using System;
using System.IO;
using System.Text;

namespace GalvoNor
{
    /// <summary>
    /// 通訊用的共用函式
    /// </summary>
    public static class CommunicationUtility
    {
        /// <summary>
        /// 是否為除錯模式
        /// </summary>
        private static Boolean debugMode = false;

        public static void SetDebugMode(Boolean debugMode)
        {
            CommunicationUtility.debugMode = debugMode;
        }

        /// <summary>
        /// 將位元組轉成16進位字串，spaced為true時每個位元組以空白分隔
        /// </summary>
        public static String BytesToHex(byte[] bytes, Boolean spaced)
        {
            return BitConverter.ToString(bytes).Replace("-", spaced ? " " : "");
        }

        /// <summary>
        /// 機種設定檔的路徑(執行檔目錄下Configuration\機種.ini)，設定檔不存在時傳回空字串
        /// </summary>
        public static String GetConfigurationFilePath(ServoTypes servoType)
        {
            String path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Configuration", servoType + ".ini");
            return File.Exists(path) ? path : String.Empty;
        }

        /// <summary>
        /// 讀取設定檔中section的key的值，沒有時傳回空字串
        /// </summary>
        public static String GetConfigurationItemValue(String path, String section, String key)
        {
            StringBuilder value = new StringBuilder(256);
            GlobalVariable.GetPrivateProfileString(section, key, "", value, value.Capacity, path);
            return value.ToString();
        }
    }
}
