/*
 * Holds process-wide shared state for the USB connection: one driver instance, connection flags,
 * page index and alarm count, plus configuration section and item key strings and user-facing
 * message texts. Relocale rewrites the title strings and the message array in place through
 * Utility.T, so each call translates the previous result again. UnitChange.Read also writes its
 * result into the shared test field.
 */
namespace UsbConnect_DD
{
    using GalvoNor;
    using com.telvovo.LRAP;

    public static class GlobalVariable
    {
        public const int MODBUS_INDEX_DATA_ADR = 5;
        public static int test;
        public const string SEC_DDM_CMB_SMA = "DDMotor_CMB_SMA";
        public const string SEC_DDM_PAR_CHK = "DDMotor_PAR_CHK";


        public const string ITM_DD_CMB_VISIBLE = "ComboMotorVisible"; //是否啟動連接內建伺服馬達設定功能
        public const string ITM_DDM_NAMES = "Names"; //內建伺服馬達參數名稱
        public const string ITM_DDM_MULS = "Muls"; //內建伺服馬達參數數值乘數
        public const string ITM_DDM_FMTS = "Fmts"; //內建伺服馬達參數數值顯示格式(TX的操作設定當中的單位格式，0無、1百分比(km)、2千分比(m),相當於修飾格式)
        public const string ITM_DDM_WORDS = "Words"; //內建伺服馬達參數數值的內部緩衝區佔用word數量

        /// <summary>
        /// Created by the static initializer, so every caller shares this single driver object.
        /// </summary>
        public static GalvoNor.IUsbDriver USB = new LRAP_USB();

        //USB連線狀態
        public static int ReadyCommunicationFlag = 0;					// 0==USB斷線, 1==USB連線OK, 2==PLC連線OK
        public static int HandleUSBRemovedMessageFlag = 0;

        public static string[] MessageString = {
                "USB設備已經被關閉",
                "USB設備尚未開啟",
                "驅動器無回應，請檢查局號設定是否正確!",
                "讀取失敗",
                "寫入失敗",
                "單一擷取啟動失敗",
                "參數如果無誤，請點選'確定'!"
                        };

        public static string TTL_NORMAL = "訊息";
        public static string TTL_ERR = "錯誤";

        public static int Page_Index = 0;

        public static  int AlarmCount = 1;

        public static void Relocale()
        {
            TTL_ERR = Utility.T("錯誤");
            TTL_NORMAL = Utility.T("訊息");

            for (int i = 0; i < MessageString.Length; i++)
            {
                MessageString[i] = Utility.T(MessageString[i]);
            }
        }







        public static bool ConnectFlag = false;
        public static string buff_PA35_string;
        public static bool polecheck_flag = false;
    }

    class UnitChange
    {

        public int Read(int para_read)
        {

            // Integer division truncates toward zero: 2999 gives 2 and -1500 gives -1, and the
            // same value is stored in GlobalVariable.test.
            return GlobalVariable.test = para_read / 1000;

        }
    }
}
