using System.Windows.Forms;

namespace GalvoNor
{
    /// <summary>
    /// 主視窗
    /// </summary>
    public class MainForm : Form
    {
        public MainForm()
        {
            Text = GlobalVariable.MessageBoxTitle;
        }
    }
}
