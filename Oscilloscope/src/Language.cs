/*
 * Walks a control tree and replaces each control's text and tooltip with values read from an INI
 * file section. A control whose Tag holds a string uses that string as the key for its Text. A
 * control that already has a non-empty tooltip and a name uses "TS" plus its name as the tooltip
 * key. One buffer is reused for every lookup at a given level.
 */
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Oscilloscope {
    static class Language {
        /// <summary>
        /// Win32 INI reader: copies the value of a key in a section into the buffer, or lpDefault
        /// when the key is missing; values longer than nSize - 1 characters come back truncated.
        /// </summary>
        [DllImport("Kernel32", CharSet = CharSet.Unicode)]
        public static extern bool GetPrivateProfileString(
            string lpApplicationName,           // points to section name
            string lpKeyName,                   // points to key name
            string lpDefault,                   // points to default string
            StringBuilder lpReturnedString,     // points to destination buffer
            int nSize,                          // size of destination buffer
            string lpFileName                   // points to initialization filename
            );
        /// <summary>
        /// 页面控件多语言
        /// </summary>
        /// <param name="filePath">资源的路径</param>
        /// <param name="applicationName">菜单名</param>
        /// <param name="ctrlParent">要多语言化的控件</param>
        /// <param name="toolTip">工具栏提示,若无参数，则传NULL</param>
        public static void ControlOnLanguage(string filePath, string applicationName, Control ctrlParent, ToolTip toolTip) {
            //  以下是控件多语言化操作
            StringBuilder returnString = new StringBuilder(256);
            string text;

            // Only direct children are iterated here; nested controls are reached through the
            // recursive call below, each level with its own buffer.
            foreach (Control ctrl in ctrlParent.Controls) {
                //工具提示，ctrl.tag属性存储了资源文件中的Key
                text = ctrl.Tag as string;
                if (text != null) {
                    // A key absent from the section yields the empty default, so the control's
                    // Text is blanked rather than kept.
                    GetPrivateProfileString(applicationName, text, "", returnString, returnString.Capacity, filePath);
                    ctrl.Text = returnString.ToString();
                    returnString.Remove(0, returnString.Length);
                }

                if (toolTip != null) {
                    text = toolTip.GetToolTip(ctrl);
                    if (text != null && text != "") {
                        // For example, a control named btnStart reads the key TSbtnStart, while an
                        // unnamed control keeps its original tooltip.
                        if (ctrl.Name != "") {
                            GetPrivateProfileString(applicationName, "TS" + ctrl.Name, "", returnString, returnString.Capacity, filePath);
                            toolTip.SetToolTip(ctrl, returnString.ToString());
                            returnString.Remove(0, returnString.Length);
                        }
                    }
                }

                //对ctrl的每个子控件进行多语言化处理
                if (ctrl.Controls.Count != 0)
                    ControlOnLanguage(filePath, applicationName, ctrl, toolTip);
            }
        }
    }
}
