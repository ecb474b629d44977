using GalvoNor;
using com.telvovo.LRAP;

namespace Communication
{
    /// <summary>
    /// 建立與驅動器通訊的USB驅動程式
    /// </summary>
    public static class UsbDriverManager
    {
        public static IUsbDriver CreateNewUsbDriver(ServoTypes servoType)
        {
            return new LRAP_USB();
        }
    }
}
