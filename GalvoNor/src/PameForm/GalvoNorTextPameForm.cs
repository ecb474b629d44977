using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalvoNor.PameForm
{
    /// <summary>
    /// 以文字欄（textBoxval）編輯參數的參數修改小幫手；數值結尾為 h 的是16進位
    /// </summary>
    public class GalvoNorTextPameForm : GalvoNorPameForm
    {
        protected TextBox textBoxval;
        private IContainer components = null;

        public GalvoNorTextPameForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 文字欄的值
        /// </summary>
        public override string PameValue
        {
            get { return textBoxval.Text; }
        }

        /// <summary>
        /// 勾選 parent 底下（含子控制項）名稱為 names 的選項按鈕
        /// </summary>
        protected void SetRadioButtonChecked(Control parent, string[] names)
        {
            foreach (string name in names)
            {
                foreach (Control control in parent.Controls.Find(name, true))
                {
                    RadioButton radioButton = control as RadioButton;
                    if (radioButton != null)
                    {
                        radioButton.Checked = true;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textBoxval = new TextBox();
            this.SuspendLayout();
            // 
            // textBoxval
            // 
            this.textBoxval.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxval.Location = new Point(200, 150);
            this.textBoxval.Name = "textBoxval";
            this.textBoxval.Size = new Size(200, 26);
            this.textBoxval.TabIndex = 6;
            // 
            // GalvoNorTextPameForm
            // 
            this.ClientSize = new Size(584, 322);
            this.Controls.Add(this.textBoxval);
            this.Name = "GalvoNorTextPameForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
