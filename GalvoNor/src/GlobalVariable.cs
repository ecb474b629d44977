/*
 * Holds the program-wide state and helpers for talking to a servo drive: Modbus ASCII frame
 * offsets, lengths and command codes, UI colours and fonts, the serial port and USB driver
 * objects, the current drive model and a table of user messages. A frame laid out by these
 * constants starts with ':' at index 0, the two-character station at 1 and 2, the command at 3 and
 * 4, the data address at 5 and 6, and data from index 9. GetModbusCmdAscii reads such a frame,
 * while LRC appends the ASCII checksum and CRC the binary CRC-16 to a frame being built.
 * ServoType, set by UpdateServoType from a four-character device code, picks the help file in
 * ShowHelp, and the support checks read a per-model configuration file through
 * CommunicationUtility. Reflection helpers turn ServoTypes members into names and descriptions,
 * the tree helpers show or hide function nodes, and GetIniKeys parses one section of a UTF-16 INI
 * file into lists.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.IO;
using Communication;

namespace GalvoNor
{
    /// <summary>
    /// 用來存放全域變數
    /// </summary>
    public static class GlobalVariable
    {
        /// <summary>
        /// 所有電腦與驅動器通訊時，所允許的延遲時間
        /// </summary>
        public const int MILLISECONDS_TIMEOUT = 100;
        /// <summary>
        /// 此索引值代表伺服驅動器的modbus通訊協定的開始碼STX的位置
        /// </summary>
        public const int MODBUS_INDEX_STX = 0;
        /// <summary>
        /// 此索引值代表伺服驅動器的modbus通訊協定的局號位置
        /// </summary>
        public const int MODBUS_INDEX_ADR = 1;
        /// <summary>
        /// 此索引值代表伺服驅動器的modbus通訊協定的命令碼位置
        /// </summary>
        public const int MODBUS_INDEX_CMD = 3;
        /// <summary>
        /// 此索引值代表伺服驅動器的modbus通訊協定的資料起始位址
        /// </summary>
        public const int MODBUS_INDEX_DATA_ADR = 5;
        /// <summary>
        /// 此索引值代表伺服驅動器的modbus通訊協定的參數起始位址
        /// </summary>
        public const int MODBUS_INDEX_PRAM_ADR = 7;
        /// <summary>
        /// 此索引值代表伺服驅動器的modbus通訊協定的數值
        /// </summary>
        public const int MODBUS_INDEX_DATA = 9;
        /// <summary>
        /// 此索引值代表伺服驅動器的modbus通訊協定的算盤距離
        /// </summary>
        public const int MODBUS_INDEX_NUM = MODBUS_INDEX_DATA;
        /// <summary>
        /// 此索引值代表伺服驅動器的modbus通訊協定的資料長度
        /// </summary>
        public const int MODBUS_INDEX_N_WORD = MODBUS_INDEX_DATA;
        /// <summary>
        /// 此索引值代表伺服驅動器的modbus通訊協定的資料長度
        /// </summary>
        public const int MODBUS_INDEX_N_BYTE = 13;
        /// <summary>
        /// 伺服驅動器modbus通訊協定的開始碼(STX)長度
        /// </summary>
        public const int MODBUS_LENGTH_STX = 1;
        /// <summary>
        /// 伺服驅動器modbus通訊協定的局號(ADR)長度
        /// </summary>
        public const int MODBUS_LENGTH_ADR = 2;
        /// <summary>
        /// 伺服驅動器modbus通訊協定的命令碼(CMD)長度
        /// </summary>
        public const int MODBUS_LENGTH_CMD = 2;
        /// <summary>
        /// 伺服驅動器modbus通訊協定的資料起始位址長度
        /// </summary>
        public const int MODBUS_LENGTH_DATA_ADR = 2;
        /// <summary>
        /// 伺服驅動器modbus通訊協定的參數起始位址長度
        /// </summary>
        public const int MODBUS_LENGTH_PRAM_ADR = 2;
        /// <summary>
        /// 伺服驅動器modbus通訊協定的數值(NUM)長度
        /// </summary>
        public const int MODBUS_LENGTH_NUM = 4;
        /// <summary>
        /// 伺服驅動器modbus通訊協定的LRC(LRC)長度
        /// </summary>
        public const int MODBUS_LENGTH_LRC = 2;
        /// <summary>
        /// 伺服驅動器modbus通訊協定的結束碼(CRLF)長度
        /// </summary>
        public const int MODBUS_LENGTH_CRLF = 2;
        /// <summary>
        /// 伺服驅動器modbus通訊協定的算盤距離
        /// </summary>
        public const int MODBUS_LENGTH_N_WORD = MODBUS_LENGTH_NUM;
        /// <summary>
        /// 伺服驅動器modbus通訊協定的資料長度
        /// </summary>
        public const int MODBUS_LENGTH_N_BYTE = 2;
        /// <summary>
        /// 伺服驅動器modbus通訊協定每個位址長度
        /// </summary>
        public const int MODBUS_LENGTH_DATA_WORD = MODBUS_LENGTH_NUM;
        /// <summary>
        /// 伺服驅動器modbus通訊協定最短長度的package
        /// </summary>
        public const int MODBUS_MIN_LENGTH_PACKAGE = MODBUS_INDEX_DATA;
        /// <summary>
        /// 代表null的值
        /// </summary>
        public const int NULL_VALUE = -1;
        /// <summary>
        /// 4071驅動器的modbus通訊協定記錄位址編號長度
        /// </summary>
        public const int SERVO_LENGTH_ADDRESS = 4;
        /// <summary>
        /// 4071驅動器的modbus通訊協定記錄幾個WORD(算盤距離)長度
        /// </summary>
        public const int SERVO_LENGTH_DATA_COUNT = 4;
        /// <summary>
        /// 4071驅動器的modbus通訊協定記錄幾個BYTE長度
        /// </summary>
        public const int SERVO_LENGTH_DATA_BYTES = 4;
        /// <summary>
        /// 4071驅動器的modbus通訊協定的資料跳距
        /// </summary>
        public const int SERVO_STEP_ADDRESS = 2;
        /// <summary>
        /// 伺服驅動器modbus通訊協定的開始碼(STX)
        /// </summary>
        public const byte MODBUS_STX = (byte)':';
        /// <summary>
        /// 結尾字元1
        /// </summary>
        public const byte MODBUS_CR = 0x0D;
        /// <summary>
        /// 結尾字元2
        /// </summary>
        public const byte MODBUS_LF = 0x0A;
        /// <summary>
        /// MODBUS讀取N個設定值暫存器編號
        /// </summary>
        public const string MODBUS_CMD_READ_N_WORD = "03";
        /// <summary>
        /// MODBUS讀取N個設定值暫存器編號
        /// </summary>
        public const string MODBUS_CMD_READ_ONLY = "04";
        /// <summary>
        /// MODBUS寫入1個設定值暫存器編號
        /// </summary>
        public const string MODBUS_CMD_WRITE_1_WORD = "06";
        /// <summary>
        /// MODBUS寫入N個設定值暫存器編號
        /// </summary>
        public const string MODBUS_CMD_WRITE_N_WORD = "10";
        /// <summary>
        /// 緩衝區的大小
        /// </summary>
        public const int MAX_BUFFER_SIZE = 13 * 256;
        /// <summary>
        /// 週期命令讀寫，一次最多可寫入的大小
        /// </summary>
        public const int MAX_PACKET_SIZE_WRITE = 512;
        /// <summary>
        /// 週期命令讀寫，一次最多可讀取的大小
        /// </summary>
        public const int MAX_PACKET_SIZE_READ = 4096;

        #region 全域變數
        /// <summary>
        /// 用來設定父視窗背景色
        /// </summary>
        public static Color BASE_BG_COLOR = Color.FromArgb(166, 198, 223);
        /// <summary>
        /// 用來設定父視窗背景色
        /// </summary>
        public static Color BASE_FG_COLOR = Control.DefaultForeColor;
        /// <summary>
        /// 主視窗
        /// </summary>
        public static Form MainForm;
        /// <summary>
        /// 異步作業
        /// </summary>
        public static IAsyncResult AsyncResult = null;
        /// <summary>
        /// 是否關閉views的Tick timer
        /// </summary>
        public static bool IsStopTickEvent = false;
        /// <summary>
        /// 目前語系
        /// </summary>
        public static string CurrentLanguage = "zh-TW";
        /// <summary>
        /// 目前語系的檔案路徑
        /// </summary>
        public static string LanguageFilePath = "Language\\Language.SDA.zh-TW.ini";
        /// <summary>
        /// telvovoEtherCat
        /// </summary>
        public static string telvovoEtherCat = "";
        /// <summary>
        /// 驅動器的型號
        /// </summary>
        public static ServoTypes ServoType;
        /// <summary>
        /// 驅動器的版本
        /// </summary>
        public static int DriverVersion;
        /// <summary>
        /// 非馬達資訊
        /// </summary>
        public static int gloLineMotorNumber = 0;
        /// <summary>
        /// 計算驅動器的類型
        /// </summary>
        public static string ServoCapacity = "";
        /// <summary>
        /// 使用的與伺服驅動器通訊的設備
        /// </summary>
        public static Device CurrentCommunicationDevice
            = Device.USB;
        /// <summary>
        /// 使用的與伺服驅動器通訊的模式
        /// </summary>
        public static ModbusMode CurrentModbusMode
            = ModbusMode.ASCII;
        /// <summary>
        /// 驅動器的局號
        /// </summary>
        public static int CurrentStation = 1;
        /// <summary>
        /// 是否有同時按Shift鍵
        /// </summary>
        private static Boolean isShiftKeyDown = false;
        /// <summary>
        /// Raised by the IsShiftKeyDown setter, with a null sender and empty EventArgs, and only
        /// when the stored value actually changes.
        /// </summary>
        public static event EventHandler ShiftKeyDownChanged;

        /// <summary>
        /// 伺服電流值
        /// </summary>
        private static String pa43 = "0000";
        /// <summary>
        /// 目前必須聚焦的控制項
        /// </summary>
        private static int currentFocus = 0;
        /// <summary>
        /// log的二進位檔
        /// </summary>
        private static string eppromEncoder = "";
        /// <summary>
        /// 驅動器的版本字串
        /// </summary>
        public static string driverVersion = "";
        public static int HandleUSBRemovedMessageFlag = 0;
        public static int ReadyCommunicationFlag = 0;
        public static bool bShowHide32bitState = false;
        public static bool CanCloseDiviceSetupForm = true;
        /// <summary>
        /// 目前使用的字型
        /// </summary>
        public static Font CurrentFont;
        /// <summary>
        /// 小字型
        /// </summary>
        public static Font SmallFont = new Font("Arial", 8f);
        /// <summary>
        /// 一般字型
        /// </summary>
        public static Font RegularFont = new Font("Arial", 10f);
        /// <summary>
        /// 大字型
        /// </summary>
        public static Font BigFont = new Font("Arial", 12f);
        /// <summary>
        /// RS232串列埠
        /// </summary>
        public static SerialPort RS232 = new SerialPort();
        /// <summary>
        /// USB驅動程式
        /// </summary>
        public static IUsbDriver USB = UsbDriverManager.CreateNewUsbDriver(ServoType);
        public static string version = string.Empty;
        /// <summary>
        /// 訊息視窗的標題
        /// </summary>
        public static string MessageBoxTitle = "GalvoNor_Soft";
        /// <summary>
        /// 訊息字串
        /// </summary>
        public static string[] MessageString = new string[]
        {
            "必須先關閉已開啟的功能視窗，字型大小設定值的影響才能生效!",
            "請指定所要開啟的串列埠!",
            "串列埠尚未開啟!",
            "資料不正確，請檢查連接器是否接好或是線路是否脫落!",
            "寫入局號失敗!",
            "寫入局號成功!，但驅動器必須重新開機，局號的更改才能生效!",
            "自動偵測通訊參數成功!",
            "自動偵測通訊參數失敗!",
            "寫入通訊參數失敗!",
            "寫入通訊參數成功!",
            "清除馬達回授脈波數通訊失敗!",
            "通訊失敗!",
            "參數PD-16目前設定值為0x0000，將關閉軟體輸入接點視窗!若要正常運作，參數PD-16必須設定為0x0001!",
            "設定數位輸入接腳ON/OFF狀態，寫入失敗!",
            "重置異警通訊失敗!",
            "重新讀取伺服驅動器異警歷史資料格式不正確!請重新讀取!",
            "讀取異警歷史通訊失敗!",
            "清除異警歷史通訊失敗!",
            "所輸入的參數數值超過範圍!",
            "16進位的參數，必須輸入滿4個數字!",
            "建立新的參數檔會刪除目前的參數檔，是否要先儲存?",
            "儲存失敗!因為所輸入的副檔名無效!",
            "參數檔儲存完成!",
            "讀取到",
            "讀取伺服驅動器參數設定值時，發生通訊失敗!",
            "寫入失敗!",
            "寫到",
            "若選擇確定，會將驅動器所有參數恢復成出廠預設值。",
            "完成將驅動器全部參數恢復成出廠預設值!(注意:當驅動器重新開機後，為了保持正常通訊，請確認通訊軟體的通訊設定是否為出廠預設值!)",
            "同時間只允許開啟一個測試功能!",
            "請輸入合法的數值範圍!",
            "設定寸動模式通訊失敗!",
            "設定定位模式通訊失敗!",
            "設定強制輸出模式通訊失敗!",
            "在寸動測試下，無法保持正常通訊，將會強制關閉視窗。若要確保驅動器正常運作，請先透過驅動器的面板得知驅動器是否處在測試模式下，若是，請透過驅動器的面板操作，使驅動器離開測試模式!",
            "在定位測試下，無法保持正常通訊，將會強制關閉視窗。若要確保驅動器正常運作，請先透過驅動器的面板得知驅動器是否處在測試模式下，若是，請透過驅動器的面板操作，使驅動器離開測試模式!",
            "在強制輸出測試下，無法保持正常通訊，將會強制關閉視窗。若要確保驅動器正常運作，請先透過驅動器的面板得知驅動器是否處在測試模式下，若是，請透過驅動器的面板操作，使驅動器離開測試模式!",
            "驅動器已經離開測試模式，將會強制關閉寸動測試功能視窗!",
            "驅動器已經離開測試模式，將會強制關閉定位測試功能視窗!",
            "驅動器已經離開測試模式，將會強制關閉強制輸出測試功能視窗!",
            "驅動器已經指定在其它測試模式下，將會強制關閉寸動測試功能視窗!",
            "驅動器已經指定在其它測試模式下，將會強制關閉定位測試功能視窗!",
            "驅動器已經指定在其它測試模式下，將會強制關閉強制輸出測試功能視窗!",
            "離開測試模式通訊失敗，若要讓驅動器重新正常運作，請透過驅動器的面板操作，使驅動器離開測試模式!",
            "寫入加減速時間常數失敗!",
            "寫入移動量失敗!",
            "數值格式不正確!",
            "寫入馬達速度失敗!",
            "暫停定位失敗!",
            "停止寸動失敗!",
            "強制設定驅動器數位輸出接腳On/Off狀態失敗!",
            "輸入內容不可空白!",
            "啟動自動偵測慣量比通訊失敗!",
            "必須將參數PA-42設定為0x0000或0x0001，才能啟動自動偵測慣量比!",
            "和驅動器連線失敗，將強制停止自動偵測慣量比!",
            "定位1和定位2都必須設定，才能啟動定位功能!",
            "驅動器已經離開慣量估測模式!將強制停止自動偵測慣量比!",
            "慣量比尚未設定!",
            "請輸入正確的數值格式!",
            "計算結果區的控制增益參數不可有空白!",
            "寫入控制增益參數通訊失敗!",
            "上載驅動器目前的控制增益參數通訊失敗!",
            "不合法的局號設定。",
            "USB設備已經開啟。",
            "並未找到USB設備。",
            "USB設備已被拔除。",
            "並沒有相符局號的USB設備。",
            "USB設備已經被關閉。",
            "USB通訊作業逾時。",
            "USB設備尚未開啟!",
            "驅動器無回應，請檢查局號設定是否正確!",
            "驅動器並未開機!",
            "驅動器成功進入自動偵測慣量比模式，在結束自動偵測慣量比之前，將會暫停通訊軟體其它所有與通訊相關的功能!",
            "尚未選擇要擷取的資料項目!",
            "讀取馬達響應資料通訊失敗!",
            "讀取馬達快速傅立葉轉換資料通訊失敗!",
            "擷取的項目不可重複!",
            "將驅動器全部參數恢復成出廠預設值通訊失敗!",
            "寫入JOG運轉命令失敗!",
            "寫入定位運轉命令失敗!",
            "驅動器在有異警狀況下或是SON為ON時，將會強制關閉寸動測試功能視窗!",
            "驅動器在有異警狀況下或是SON為ON時，將會強制關閉定位測試功能視窗!",
            "驅動器在有異警狀況下或是SON為ON時，將會強制關閉強制輸出測試功能視窗!",
            "頻寬輸入值有錯誤!頻寬不能為0Hz!",
            "轉速低於300rpm時無法正確估測慣量，請將調整轉速大於300rpm!",
            "目前伺服為Servo ON狀態，此參數寫入失敗，請將伺服Servo Off後再進行寫入動作!",
            "若要將伺服成為Servo Off狀態，可將PD16=1，再進行寫入參數動作，但寫完之後請將PD16=0",
            "目前伺服為Servo ON狀態，PA02, PA07, PC12, PC13參數寫入失敗!",
            "目前伺服為Servo ON狀態，無法回覆出廠預設值，請將伺服Servo Off !",
            "參數不可寫入，因為目前伺服Servo ON，此參數寫入失敗!",
            "目前位置已超出邊界值，強制停止馬達運轉!",
            "目前伺服為Servo ON狀態，請將伺服關閉!",
            "注意:馬達機種別錯誤，請輸入正確的馬達機種參數!",
            "16進位的參數，必須輸入滿8個數字!",
            "轉速低於",
            "rpm時無法正確估測慣量，請將調整轉速大於",
            "Error。行程數大於63。",
            "Error。刀具數小於1",
            "寫入一般參數設定失敗=>",
            "讀取中，請稍候...",
            "驅動器設定值大於PR63，可跳躍路徑必須小於等於PR63",
            "驅動器沒有此參數，將設為預設值",
            "驅動器參數設定錯誤，跳例外!",
            "讀取速度時間設定失敗=>",
            "寫入速度時間設定失敗=>",
            "PR#讀寫路徑失敗=>PR#",
            "參數PF82讀寫失敗",
            "讀寫失敗=>",
            "寫入所有PR參數成功",
            "是否保存數位輸入端子 ON/OFF狀態?",
            "注意!",
            "數位輸入將會設為OFF狀態?",
            "注意:伺服機種別設定錯誤，請重新設定伺服機種別!",
            "此為{0}系列驅動器，請使用DorbeZa_Soft通訊軟體。",
            "讀取成功!",
            "寫入成功!",
            "數位輸出將會設為OFF狀態?",
            "驅動器目前不是刀庫模式，請將PA01設為刀庫模式。",
            "進入OneTouch模式失敗",
            "啟動命令寫入失敗",
            "已回復為調諧前數值。",
            "已回復為預設值。",
            "寫入參數成功",
            "驅動器在有異警狀況下或是SON為ON時，將會強制關閉零點檢測功能視窗!",
            "驅動器已離開零點檢測模式!",
            "寫入鎖相電流設定失敗!",
            "寫入零點檢測命令失敗!",
            "寫入終止檢測命令失敗!"
        };
        #endregion

        /// <summary>
        /// Field initialisers run before this body, so RegularFont already holds its Arial 10 font
        /// when CurrentFont is pointed at it here.
        /// </summary>
        static GlobalVariable()
        {
            // Static initialisation sets the default font and the BRAMEVIA model. USB, initialised
            // above, is created with the ServoType value from before this line.
            CurrentFont = RegularFont;
            // Until UpdateServoType replaces this value, ShowHelp resolves to BRAMEVIA_help.chm.
            ServoType = ServoTypes.BRAMEVIA;
        }

        /// <summary>
        /// 判斷目前的操作，是否有同時按Shift鍵
        /// </summary>
        public static Boolean IsShiftKeyDown
        {
            set
            {
                // Assigning the value already stored does nothing, so subscribers get one
                // notification per change from false to true or from true to false.
                if (value != isShiftKeyDown)
                {
                    // The field is written before the event fires, so a handler reading
                    // IsShiftKeyDown already sees the new value.
                    isShiftKeyDown = value;
                    // With no subscribers the event is null and the call is skipped.
                    if (ShiftKeyDownChanged != null)
                    {
                        ShiftKeyDownChanged(null, new EventArgs());
                    }
                }
            }
            get
            {
                return isShiftKeyDown;
            }
        }

        /// <summary>
        /// 伺服電流
        /// </summary>
        public static string PA43
        {
            get
            {
                return pa43;
            }
            // Any string, null included, is stored as given with no format check.
            set
            {
                pa43 = value;
            }
        }

        /// <summary>
        /// 判斷目前的操作，那個控制項是否為聚焦
        /// </summary>
        public static int CurrentFocus
        {
            get
            {
                return currentFocus;
            }
            set
            {
                currentFocus = value;
            }
        }

        /// <summary>
        /// log的二進位檔
        /// </summary>
        public static string EPPROM_ENCODER
        {
            get
            {
                return eppromEncoder;
            }
            set
            {
                eppromEncoder = value;
            }
        }

        /// <summary>
        /// 傳入modbus_ascii格式的byte陣列，然後取得裡面的命令碼字串
        /// </summary>
        /// <param name="package">modbus_ascii格式的byte陣列</param>
        /// <returns>命令碼字串，如果為空，代表非法的格式</returns>
        public static string GetModbusCmdAscii(byte[] package)
        {
            // Each failed check returns String.Empty instead of throwing, so an empty result is
            // how callers learn the frame is malformed.
            if (package == null)
            {
                return String.Empty;
            }
            // MODBUS_MIN_LENGTH_PACKAGE equals MODBUS_INDEX_DATA, 9, so a frame must reach the
            // start of the data field, which also covers the command at indexes 3 and 4.
            if (package.Length < MODBUS_MIN_LENGTH_PACKAGE)
            {
                return String.Empty;
            }
            // An ASCII frame opens with ':'; a binary frame or one with leading bytes fails here.
            if (package[MODBUS_INDEX_STX] != MODBUS_STX)
            {
                return String.Empty;
            }
            // The command is the two characters after ':' and the two-character station number;
            // for a frame starting ":0103" this yields "03", the MODBUS_CMD_READ_N_WORD code.
            byte[] cmd = new byte[MODBUS_LENGTH_CMD];
            //複製出cmd
            Array.Copy(package, MODBUS_INDEX_CMD, cmd, 0, MODBUS_LENGTH_CMD);
            // Only the start byte and the length are checked, so whatever two bytes sit at indexes
            // 3 and 4 are returned, hex digits or not.
            return Encoding.ASCII.GetString(cmd);
        }

        /// <summary>
        /// 傳入有從Range(":"不包含)為止的2進位資料的byte陣列，以及該byte陣列的長度
        /// (不包含LRC、CR、LF)，然後把該byte陣列做LRC，並且把LRC的值存到length的後面
        /// </summary>
        /// <param name="packet">有從Range(":"不包含)為止的2進位資料的byte陣列</param>
        /// <param name="length">該byte陣列的長度(不包含LRC、CR、LF)</param>
        /// <returns>是否有寫入成功LRC</returns>
        public static Boolean LRC(byte[] packet, Int32 length)
        {
            // Running sum of the parsed bytes, kept to eight bits, so each addition wraps past
            // 0xFF.
            Byte value = 0x00;
            Byte parseValue;
            // Index 0 is the ':' and is skipped; each step reads the next two ASCII characters as
            // one hex byte, so length is 1 plus a whole number of pairs. Worked: ":0103" with
            // length 5 reads "01" and "03", sum 4.
            for (Int32 i = 1; i < length; i += 2)
            {
                if (!Byte.TryParse(Encoding.ASCII.GetString(packet, i, 2), System.Globalization.NumberStyles.HexNumber
                    , null, out parseValue))
                {
                    // A pair that is not hex stops the method before anything is written, leaving
                    // packet unchanged and returning false.
                    return false;
                }
                value += parseValue;
            }

            // NOT followed by increment is the two's complement, so the data bytes plus the LRC
            // add to zero modulo 256; for sum 4, ~0x04 is 0xFB, plus 1 gives 0xFC.
            value = (Byte)(~value);
            value++;
            //將目前LRC的byte，轉成字串2位數的字串(大寫)，分別放到數字陣列裡面
            String lrcText = value.ToString("X2");
            // The checksum is stored as two upper-case ASCII hex characters at length and
            // length+1, "F" and "C" in the example, so packet needs room for two bytes past
            // length.
            packet[length] = (Byte)lrcText[0];
            packet[length + 1] = (Byte)lrcText[1];
            return true;
        }

        /// <summary>
        /// 傳入有從Range(":"不包含)為止的2進位資料的byte陣列，以及該byte陣列的長度
        /// (不包含CRC、CR、LF)，然後把該byte陣列做CRC，並且把CRC的值存到length的後面
        /// </summary>
        /// <param name="packet">有從Range(":"不包含)為止的2進位資料的byte陣列</param>
        /// <param name="length">該byte陣列的長度(不包含CRC、CR、LF)</param>
        public static void CRC(byte[] packet, int length)
        {
            //此multinomial=1000 0000 0000 0101
            int nCrc = 0xFFFF;

            int nLowBit;
            // Every byte from index 0 to length-1 enters the checksum in order; this is the Modbus
            // RTU CRC-16 with start value 0xFFFF and the reflected polynomial 0xA001.
            for (int nDataIndex = 0; nDataIndex < length; nDataIndex++)
            {
                //和8bit的資料做XOR，並且XOR結果存回給CRC
                nCrc ^= packet[nDataIndex];

                // Eight shift steps per byte, each looking at the bit about to fall off the right
                // end.
                for (int j = 0; j < 8; j++)
                {
                    nLowBit = nCrc & 0x0001;
                    nCrc >>= 1;
                    //假如XOR是1，就和MULTINOMIAL=1A001做XOR
                    if (nLowBit == 1)
                    {
                        // Trace for the single byte 0x01: 0xFFFF ^ 0x01 = 0xFFFE; the first shift
                        // gives 0x7FFF with no XOR, the second drops a 1 and gives 0x3FFF ^ 0xA001
                        // = 0x9FFE; after all eight steps the CRC is 0x807E, so packet[length]
                        // receives 0x7E and packet[length+1] receives 0x80, low byte first.
                        nCrc ^= 0xA001;
                    }
                }
            }
            //最後將低位元指定到buffer裡length的位置
            packet[length] = (byte)(nCrc & 0xFF);
            //最後將高位元指定到buffer裡length+1的位置
            packet[length + 1] = (byte)((nCrc & 0xFF00) >> 8);
        }

        /// <summary>
        /// 判斷assembly是否包含typeName這個type
        /// </summary>
        public static Boolean HasType(Assembly assembly, String typeName)
        {
            // A null assembly or empty name returns false without scanning any types.
            if (assembly == null || String.IsNullOrEmpty(typeName))
            {
                return false;
            }
            foreach (Type type in assembly.GetTypes())
            {
                // Only the simple name is compared, case-sensitively, so the namespace is ignored
                // and a same-named type in any namespace counts.
                if (type.Name == typeName)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Shortcut that compares in decimal or any other form NumberStyles.Any accepts; see the
        /// three-argument overload.
        /// </summary>
        public static Int32 Compare(String a, String b)
        {
            return Compare(a, b, false);
        }

        /// <summary>
        /// Returns negative, zero or positive like CompareTo. Numbers decide only when both strings
        /// parse: "10" against "9" compares 10 with 9 and is positive, though String.Compare would
        /// put "10" first.
        /// </summary>
        public static Int32 Compare(String a, String b, Boolean hex)
        {
            Int64 valueA = 0;
            Int64 valueB = 0;
            // NumberStyles.Any with a null provider follows the current culture, so that culture's
            // separators and symbols are accepted while parsing.
            System.Globalization.NumberStyles styles
                = System.Globalization.NumberStyles.Any;
            if (hex)
            {
                // With hex set, "FF" and "1A" compare as 255 and 26; HexNumber takes no "0x"
                // prefix or sign, so "0x10" fails to parse and the strings are compared as text.
                styles = System.Globalization.NumberStyles.HexNumber;
            }
            //假如字串a不是數字或小於long.MinValue或大於long.MaxValue
            if (!Int64.TryParse(a, styles, null, out valueA))
            {
                //大於0:b位於其前,等於0:同時間出現在陣列中,小於0:b位於其後
                return String.Compare(a, b);
            }
            //假如字串b不是數字或小於long.MinValue或大於long.MaxValue
            if (!Int64.TryParse(b, styles, null, out valueB))
            {
                //大於0:b位於其前,等於0:同時間出現在陣列中,小於0:b位於其後
                return String.Compare(a, b);
            }
            // Reached only when both strings parse; otherwise the culture-sensitive String.Compare
            // above decides, even when one side is a number.
            return valueA.CompareTo(valueB);
        }

        /// <summary>
        /// TableOfContents leads to the plain Help.ShowHelp call, so this opens the current model's
        /// help file at its default page.
        /// </summary>
        public static void ShowHelp(Control owner)
        {
            ShowHelp(owner, HelpNavigator.TableOfContents, null);
        }

        /// <summary>
        /// Only HelpNavigator.Index changes what is shown without a topic; other navigators open
        /// the file the same way as the one-argument call.
        /// </summary>
        public static void ShowHelp(Control owner, HelpNavigator helpNavigator)
        {
            ShowHelp(owner, helpNavigator, null);
        }

        /// <summary>
        /// SDA:"SDA_help.chm"
        /// BRAMEVIA:"BRAMEVIA_help.chm"
        /// SDE:"SDE_help.chm"
        /// SDP-E:"SDP_help.chm"
        /// SDP-E2:"SDP_help.chm"
        /// SDE-P:"SDE2_help.chm"
        /// SDC-A:"SDC_help.chm"
        /// 其他:"SDB_help.chm"
        /// </summary>
        public static void ShowHelp(Control owner, HelpNavigator helpNavigator, object topic)
        {
            // The help files lie beside the program, whatever the current directory is.
            string helpFile = ServoType == ServoTypes.SDA ? "SDA_help.chm" : "SDB_help.chm";
            // The conditional above gives SDA_help.chm for SDA and SDB_help.chm for every other
            // model; these checks then override it for the listed models, so SDP_A or SDC_E, for
            // example, still open SDB_help.chm.
            if (ServoType == ServoTypes.BRAMEVIA) helpFile = "BRAMEVIA_help.chm";
            else if (ServoType == ServoTypes.SDE) helpFile = "SDE_help.chm";
            else if (ServoType == ServoTypes.SDP_E) helpFile = "SDP_help.chm";
            else if (ServoType == ServoTypes.SDP_E2) helpFile = "SDP_help.chm";
            else if (ServoType == ServoTypes.SDE_P) helpFile = "SDE2_help.chm";
            else if (ServoType == ServoTypes.SDC_A) helpFile = "SDC_help.chm";
            helpFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, helpFile);
            
            // A topic is forwarded only for HelpNavigator.Topic with a non-null topic; Topic with
            // a null topic falls through to the plain call at the end.
            if (helpNavigator == HelpNavigator.Topic && topic != null)
            {
                Help.ShowHelp(owner, helpFile, helpNavigator, topic);
            }
            else     
            {
                // Index is the only other navigator passed on; TableOfContents, Find and the rest
                // open the file with no navigator.
                if (helpNavigator == HelpNavigator.Index)
                {
                    Help.ShowHelp(owner, helpFile, helpNavigator); 
                }
                else
                {
                    Help.ShowHelp(owner, helpFile);
                }
            }
        }

        /// <summary>
        /// 透過驅動器型號代碼取得靶向驅動器類型
        /// </summary>
        public static ServoTypes GetServoType(string devNo)
        {
            // The match is exact and case-sensitive. "000a" or "A" fall to the default, which
            // gives BRAMEVIA, the same as "0000", "0003" or an unknown or null code.
            switch (devNo)
            {
                case "0000":
                    return ServoTypes.BRAMEVIA;
                case "0001":
                    return ServoTypes.SDA;
                case "0002":
                    return ServoTypes.SDB;
                case "0003":
                    return ServoTypes.BRAMEVIA;
                case "0004":
                    return ServoTypes.SDE;
                case "0005":
                    return ServoTypes.SDP_E;
                case "0006":
                    return ServoTypes.SDE_P;
                case "0007":
                    return ServoTypes.SDP_A;
                case "0008":
                    return ServoTypes.SDC_A;
                case "0009":
                    return ServoTypes.SDC_E;
                case "000A":
                    return ServoTypes.SDP_E2;
                case "000B":
                    return ServoTypes.SDC_C;
                case "000C":
                    return ServoTypes.SDC_M;
                case "000D":
                    return ServoTypes.SDC_F;
                default:
                    return ServoTypes.BRAMEVIA;
            }
        }

        /// <summary>
        /// 透過devNo取得ServoType並重新設置ServoType
        /// </summary>
        public static ServoTypes UpdateServoType(string devNo)
        {
            // The model is written to the shared ServoType before it is returned, so ShowHelp and
            // other readers of the field follow the new drive; USB is left as it is here.
            GlobalVariable.ServoType = GetServoType(devNo);
            return GlobalVariable.ServoType;
        }

        /// <summary>
        /// 取得靶向驅動器的LRAPUSB通訊是否支援
        /// </summary>
        /// <param name="servoType">驅動器型式</param>
        public static bool IsLRAPUSBSupport(ServoTypes servoType)
        {
            // SDP_A and SDP_E2 report support without reading any configuration.
            switch (servoType)
            {
                case ServoTypes.SDP_A:
                case ServoTypes.SDP_E2:
                    return true;
            }
            // Other models look up their configuration file; an empty or null path means there is
            // none, and the answer is false.
            String configPath = CommunicationUtility.GetConfigurationFilePath(servoType);
            if (!String.IsNullOrEmpty(configPath))
            {
                Boolean result = false;
                // Boolean.TryParse leaves result false for a missing or non-boolean value and
                // accepts "True" or "true" with surrounding spaces, so only such a value for the
                // "LRAPUSB" and "Support" item enables the feature.
                Boolean.TryParse(CommunicationUtility.GetConfigurationItemValue(
                   configPath, "LRAPUSB", "Support"), out result);
                return result;
            }
            return false;
        }

        /// <summary>
        /// 取得靶向驅動器的LinearMotor是否支援
        /// </summary>
        /// <param name="servoType">驅動器型式</param>
        public static Boolean IsLinearMotorSupport(ServoTypes servoType)
        {
            // Same lookup as IsLRAPUSBSupport with the "LinearMotor" item and no built-in models,
            // so every model depends on its configuration file.
            String configPath = CommunicationUtility.GetConfigurationFilePath(servoType);
            if (!String.IsNullOrEmpty(configPath))
            {
                Boolean result = false;
                Boolean.TryParse(CommunicationUtility.GetConfigurationItemValue(
                   configPath, "LinearMotor", "Support"), out result);
                return result;
            }
            return false;
        }

        /// <summary>
        /// 取得指定的功能該驅動器是否支援
        /// </summary>
        public static Boolean IsFunctionSupport(ServoTypes servoType, String functionName)
        {
            // General form of the two checks above: functionName selects the item, paired with
            // "Support", and anything but a parseable true, a missing file included, gives false.
            String configPath = CommunicationUtility.GetConfigurationFilePath(servoType);
            if (!String.IsNullOrEmpty(configPath))
            {
                Boolean result = false;
                Boolean.TryParse(CommunicationUtility.GetConfigurationItemValue(
                   configPath, functionName, "Support"), out result);
                return result;
            }
            return false;
        }

        /// <summary>
        /// 設定指定的功能的啟用狀態。
        /// </summary>
        /// <param name="servoType">驅動器的類型。</param>
        /// <param name="functionName">功能的名稱。</param>
        /// <param name="groupName">功能所屬群組的名稱。</param>
        /// <param name="description">功能的說明字串。</param>
        /// <param name="treeView">要處理的功能樹狀視圖。</param>
        /// <param name="menuItem">該功能的功能表項目。</param>
        /// <param name="imageIndex">該功能在功能樹狀視圖中的圖片索引。</param>
        /// <param name="enable">啟用狀態。</param>
        public static void SetFunctionEnable(ServoTypes servoType, String functionName, String groupName, string description,
            TreeView treeView, ToolStripItem menuItem, int imageIndex, Boolean enable)
        {
            // The menu item's visibility follows enable on every call, whether or not the tree
            // changes.
            menuItem.Visible = enable;
            // Tree nodes are found by "node" plus the function name, e.g. "nodeJog" for
            // functionName "Jog"; the parent group is found with the same prefix on groupName.
            String nodeName = String.Format("node{0}", functionName);
            TreeNode node = GetTreeNodeByName(treeView, nodeName);
            // Adding only when no node of that name exists keeps repeated enable calls from
            // creating duplicates.
            if (enable && node == null)
            {
                // The constructor already sets the text and both image indexes; the assignments
                // below restate them and add Name and Tag.
                node = new TreeNode(description, imageIndex, imageIndex);
                node.ImageIndex = imageIndex;
                node.Name = nodeName;
                node.SelectedImageIndex = imageIndex;
                // Tag holds the menu item so code that has the node can reach the matching menu
                // entry.
                node.Tag = menuItem;
                node.Text = description;
                TreeNode groupNode = GetTreeNodeByName(treeView,
                    String.Format("node{0}", groupName));
                // If no group node has the expected name, the new node is built but never
                // attached, and the next enable call builds it again.
                if (groupNode != null)
                {
                    groupNode.Nodes.Add(node);
                }
            }
            else if (!enable && node != null)
            {
                // Removing detaches the node from its group; disabling a function whose node is
                // absent changes only the menu item.
                node.Remove();
            }
        }
        /// <summary>
        /// 從指定的樹狀檢視中尋找名稱相符的節點。
        /// </summary>
        /// <param name="treeNode">要開始尋找目標節點的樹狀節點。</param>
        /// <param name="name">要尋找的節點名稱。</param>
        /// <returns>找到的樹狀節點</returns>
        public static TreeNode GetTreeNodeByName(TreeNode treeNode, String name)
        {
            // A null start node or empty name gives null.
            if (treeNode == null || String.IsNullOrEmpty(name))
            {
                return null;
            }
            // The node itself is checked before its children, so the search is depth-first in
            // pre-order and returns the first match even if a later node has the same name.
            if (treeNode.Name == name)
            {
                return treeNode;
            }
            TreeNode found = null;
            foreach (TreeNode childNode in treeNode.Nodes)
            {
                // Recursion goes as deep as the tree; the loop stops at the first child subtree
                // that contains a match.
                found = GetTreeNodeByName(childNode, name);
                if (found != null)
                {
                    break;
                }
            }
            return found;
        }

        /// <summary>
        /// 從指定的樹狀檢視中尋找名稱相符的節點。
        /// </summary>
        /// <param name="treeView">要開始尋找目標節點的樹狀檢視。</param>
        /// <param name="name">要尋找的節點名稱。</param>
        /// <returns>找到的樹狀節點</returns>
        public static TreeNode GetTreeNodeByName(TreeView treeView, String name)
        {
            // One search per root node in display order; the first hit is returned, or null when
            // nothing matches.
            if (treeView == null || String.IsNullOrEmpty(name))
            {
                return null;
            }
            TreeNode found = null;
            foreach (TreeNode treeNode in treeView.Nodes)
            {
                found = GetTreeNodeByName(treeNode, name);
                if (found != null)
                {
                    break;
                }
            }
            return found;
        }

        /// <summary>
        /// Enum.GetNames returns names ordered by underlying value, so the resulting list follows
        /// that order.
        /// </summary>
        public static string[] GetServoTypeNames()
        {
            List<string> servoTypeNames = new List<string>();
            foreach (string name in Enum.GetNames(typeof(ServoTypes)))
            {
                BrowsableAttribute browsableAttribute =
                    (BrowsableAttribute)typeof(ServoTypes).GetField(name).GetCustomAttributes(typeof(BrowsableAttribute), false)
                        .Where(attr => attr != null).FirstOrDefault();
                // Members marked Browsable(false) are left out of the list.
                if (browsableAttribute.Browsable)
                {
                    servoTypeNames.Add(name);
                }
            }
            return servoTypeNames.ToArray();
        }
        
        /// <summary>
        /// Accepts either a member name or its description and returns the member name, or
        /// String.Empty when neither matches a browsable member.
        /// </summary>
        public static string GetServoTypeName(string desc)
        {
            foreach (string name in Enum.GetNames(typeof(ServoTypes)))
            {
                BrowsableAttribute browsableAttribute =
                    (BrowsableAttribute)typeof(ServoTypes).GetField(name).GetCustomAttributes(typeof(BrowsableAttribute), false)
                        .Where(attr => attr != null).FirstOrDefault();
                if (browsableAttribute.Browsable)
                {
                    // The exact name is tested before the description, and members are tried in
                    // Enum.GetNames order, so the first member whose name or description equals
                    // desc wins; == compares ordinally and case-sensitively.
                    if (name == desc)
                    {
                        return name;
                    }
                    DescriptionAttribute descriptionAttribute =
                        (DescriptionAttribute)typeof(ServoTypes).GetField(name).GetCustomAttributes(typeof(DescriptionAttribute), false)
                            .Where(attr => attr != null).FirstOrDefault();
                    if (!String.IsNullOrEmpty(descriptionAttribute.Description)
                        && descriptionAttribute.Description == desc)
                    {
                        return name;
                    }
                }
            }
            return String.Empty;
        }

        public static string GetServoTypeDesc(ServoTypes servoType)
        {
            // Converts the enum value to its member name and reuses the string lookup.
            return GetServoTypeDesc(servoType.ToString());
        }

        /// <summary>
        /// 透過名稱取得描述
        /// </summary>
        public static string GetServoTypeDesc(string name)
        {
            //首先先以Description來判斷，如此Description的檢查效能會高
            string desc = GetServoTypeDescs().Where(d => d == name).FirstOrDefault();
            // A name that already equals a browsable description is returned unchanged, so passing
            // a description gives itself back; this step builds the full description list on every
            // call.
            if (!String.IsNullOrEmpty(desc)) return desc;
            //用BrowsableAttribute來判斷，檢查是否這個驅動器是不是被禁用
            try
            {
                // GetField returns null for a string that is neither a member name nor a
                // description; the resulting exception is swallowed below and the method returns
                // String.Empty.
                BrowsableAttribute browsableAttribute =
                    (BrowsableAttribute)typeof(ServoTypes).GetField(name).GetCustomAttributes(typeof(BrowsableAttribute), false)
                        .Where(attr => attr != null).FirstOrDefault();
                // A hidden member, or one whose description is empty, also ends with String.Empty.
                if (browsableAttribute.Browsable)
                {
                    DescriptionAttribute descriptionAttribute =
                        (DescriptionAttribute)typeof(ServoTypes).GetField(name).GetCustomAttributes(typeof(DescriptionAttribute), false)
                            .Where(attr => attr != null).FirstOrDefault();
                    if (!String.IsNullOrEmpty(descriptionAttribute.Description))
                    {
                        return descriptionAttribute.Description;
                    }
                }
            }
            catch (System.Exception)
            {
            }
            return String.Empty;
        }

        /// <summary>
        /// 取得支援的驅動器描述列表
        /// </summary>
        public static string[] GetServoTypeDescs()
        {
            // Descriptions come in Enum.GetNames order; hidden members and empty descriptions are
            // skipped, so the array can be shorter than the enum.
            List<string> servoTypeDescs = new List<string>();
            foreach (string name in Enum.GetNames(typeof(ServoTypes)))
            {
                //檢查是否這個驅動器是不是被禁用
                BrowsableAttribute browsableAttribute =
                    (BrowsableAttribute)typeof(ServoTypes).GetField(name).GetCustomAttributes(typeof(BrowsableAttribute), false)
                        .Where(attr => attr != null).FirstOrDefault();
                if (browsableAttribute.Browsable)
                {
                    DescriptionAttribute descriptionAttribute =
                        (DescriptionAttribute)typeof(ServoTypes).GetField(name).GetCustomAttributes(typeof(DescriptionAttribute), false)
                            .Where(attr => attr != null).FirstOrDefault();
                    if (!String.IsNullOrEmpty(descriptionAttribute.Description))
                    {
                        servoTypeDescs.Add(descriptionAttribute.Description);
                    }
                }
            }
            return servoTypeDescs.ToArray();
        }

        /// <summary>
        /// Win32 profile call: copies up to nSize characters of a key's value from an INI file into
        /// lpReturnedString, or lpDefault when the key is missing; CharSet.Unicode binds the
        /// wide-character entry point.
        /// </summary>
        [DllImport("Kernel32", CharSet = CharSet.Unicode)]
        public static extern bool GetPrivateProfileString(string lpApplicationName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName);

        /// <summary>
        /// 從指定的 INI 檔案中讀取所有指定區段 [section] 底下的所有項目名稱與其相關值。
        /// 值內容以 "," 分隔的部分會切割為 List，否則為單一值的 List。
        /// 支援語法例如：Key = "A","B","C"
        /// </summary>
        /// <param name="section">要搜尋的區段名稱，不包含方括號</param>
        /// <param name="filePath">INI 檔案的完整路徑</param>
        /// <returns>以 Key 為索引、List<string> 為值的 Dictionary 回傳結果</returns>
        public static Dictionary<string, List<string>> GetIniKeys(string section, string filePath)
        {
            var result = new Dictionary<string, List<string>>();
            // Starts false, so key lines before the first section header are ignored.
            bool inSection = false;

            // A missing file is reported on the console and yields an empty dictionary, the same
            // result as a file without the section.
            if (!File.Exists(filePath))
            {
                Console.WriteLine("INI 檔案不存在：" + filePath);
                return result;
            }

            // The file is read as UTF-16 little-endian unless a byte-order mark at its start names
            // another encoding, which StreamReader detects and prefers.
            using (var reader = new StreamReader(filePath, Encoding.Unicode))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // Lines are trimmed first, so indented headers and keys still match.
                    line = line.Trim();
                    // Every header line resets inSection, so keys are collected only until the
                    // next header; the section name is compared ignoring case, and a section that
                    // appears twice is read both times.
                    if (line.StartsWith("[") && line.EndsWith("]"))
                    {
                        inSection = line.Equals($"[{section}]", StringComparison.OrdinalIgnoreCase);
                    }
                    else if (inSection && line.Contains("="))
                    {
                        // Split at the first '=' only, so a value may itself contain '='.
                        var parts = line.Split(new[] { '=' }, 2);
                        if (parts.Length == 2)
                        {
                            string key = parts[0].Trim();
                            string value = parts[1].Trim();

                            // Values are split on the three-character separator quote, comma,
                            // quote. Worked: the value "A","B","C" gives the pieces quote-A, B and
                            // C-quote, and the Trim below strips the leftover outer quotes to
                            // leave A, B, C; an empty value gives an empty list.
                            string[] keyValues = value.Split(new[] { "\",\"" }, StringSplitOptions.RemoveEmptyEntries);
                            for (int i = 0; i < keyValues.Length; i++)
                            {
                                // Trim removes quotes only at each end; an unquoted value such as
                                // 5 gives a one-item list, and a plain list like 1,2 is not split
                                // and stays the single item "1,2".
                                keyValues[i] = keyValues[i].Trim(new Char[]{'"'});
                            }
                            // Indexer assignment means a key repeated in the section keeps the
                            // values of its last occurrence.
                            result[key] = new List<string>(keyValues);
                        }
                    }
                }
            }

            return result;
        }
    }
}
