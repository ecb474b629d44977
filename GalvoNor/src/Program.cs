using System;
using System.Windows.Forms;

namespace GalvoNor
{
    static class Program
    {
        /// <summary>
        /// 應用程式的主要進入點
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            UsbConnect_DD.Communication.DataTypeSwitch(UsbConnect_DD.dataType.Int32);
            GlobalVariable.MainForm = new MainForm();
            Application.Run(GlobalVariable.MainForm);
        }
    }
}
