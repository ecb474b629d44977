using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace GalvoNor.PameForm
{
    /// <summary>
    /// 參數修改小幫手的共用表單：Ok、Cancel、Write to Servo 按鈕，三個說明標籤，
    /// 以及呼叫端在顯示前設定的參數名稱、初值、範圍、單位、說明。
    /// </summary>
    public class GalvoNorPameForm : Form
    {
        protected Button buttonOk;
        protected Button buttonCancel;
        protected Button buttonWrite;
        protected Label label3;
        protected Label label4;
        protected Label label5;
        private System.ComponentModel.IContainer components = null;

        private string pameName = string.Empty;
        private string pameInitialValue = string.Empty;
        private string pameRange = string.Empty;
        private string pameUnits = string.Empty;
        private string pameDescription = string.Empty;

        public GalvoNorPameForm()
        {
            InitializeComponent();
        }

        #region 參數的屬性
        /// <summary>
        /// 參數名稱（例：PA14）
        /// </summary>
        public virtual string PameName
        {
            get { return pameName; }
            set { pameName = value; }
        }
        /// <summary>
        /// 參數初值
        /// </summary>
        public virtual string PameInitialValue
        {
            get { return pameInitialValue; }
            set { pameInitialValue = value; }
        }
        /// <summary>
        /// 參數範圍
        /// </summary>
        public virtual string PameRange
        {
            get { return pameRange; }
            set { pameRange = value; }
        }
        /// <summary>
        /// 參數單位
        /// </summary>
        public virtual string PameUnits
        {
            get { return pameUnits; }
            set { pameUnits = value; }
        }
        /// <summary>
        /// 參數說明
        /// </summary>
        public virtual string PameDescription
        {
            get { return pameDescription; }
            set { pameDescription = value; }
        }
        /// <summary>
        /// 編輯後的參數值（結尾為 h 的是16進位，其餘是10進位）
        /// </summary>
        public virtual string PameValue
        {
            get { return string.Empty; }
        }
        #endregion

        /// <summary>
        /// 寫入驅動器：PA14 → 群組 0x0A、命令 14，數值以 Communication.DataType 的長度轉成16進位字串
        /// </summary>
        private void buttonWrite_Click(object sender, EventArgs e)
        {
            int group = Convert.ToInt32(PameName.Substring(1, 1), 16);
            int command = Int32.Parse(PameName.Substring(2));
            string text = PameValue.Trim();
            long value = text.EndsWith("h", StringComparison.OrdinalIgnoreCase)
                ? Convert.ToInt64(text.Substring(0, text.Length - 1), 16)
                : Int64.Parse(text);
            string hex = UsbConnect_DD.Communication.DataType == typeof(Int32)
                ? ((Int32)value).ToString("X8")
                : ((Int16)value).ToString("X4");
            byte[] data = Encoding.ASCII.GetBytes(hex);
            string errMsg;
            if (UsbConnect_DD.Communication.USB_PCToDSP(group, command, ref data, 0, data.Length, out errMsg))
            {
                label3.Text = GlobalVariable.MessageString[115];    // 寫入成功!
            }
            else
            {
                label3.Text = errMsg;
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
            this.buttonOk = new Button();
            this.buttonCancel = new Button();
            this.buttonWrite = new Button();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = DialogResult.OK;
            this.buttonOk.Location = new Point(221, 280);
            this.buttonOk.Margin = new Padding(10);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new Size(75, 23);
            this.buttonOk.TabIndex = 2;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(126, 280);
            this.buttonCancel.Margin = new Padding(10);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonWrite
            // 
            this.buttonWrite.Image = GalvoNor.Properties.Resources.writeintobotton;
            this.buttonWrite.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonWrite.Location = new Point(427, 280);
            this.buttonWrite.Margin = new Padding(10);
            this.buttonWrite.Name = "buttonWrite";
            this.buttonWrite.Size = new Size(105, 23);
            this.buttonWrite.TabIndex = 0;
            this.buttonWrite.Text = "Write to Servo";
            this.buttonWrite.TextAlign = ContentAlignment.MiddleRight;
            this.buttonWrite.UseVisualStyleBackColor = true;
            this.buttonWrite.Click += new EventHandler(this.buttonWrite_Click);
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.None;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("微軟正黑體", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.label3.ForeColor = Color.Silver;
            this.label3.Location = new Point(21, 80);
            this.label3.Name = "label3";
            this.label3.Size = new Size(147, 15);
            this.label3.TabIndex = 3;
            this.label3.Text = "* 代表必須重開機參數才有效";
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.None;
            this.label4.AutoSize = true;
            this.label4.Font = new Font("微軟正黑體", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.label4.ForeColor = Color.Silver;
            this.label4.Location = new Point(183, 80);
            this.label4.Name = "label4";
            this.label4.Size = new Size(182, 15);
            this.label4.TabIndex = 4;
            this.label4.Text = "■ 斷電後此參數不記憶設定之內容值";
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.None;
            this.label5.AutoSize = true;
            this.label5.Font = new Font("微軟正黑體", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            this.label5.ForeColor = Color.Silver;
            this.label5.Location = new Point(383, 80);
            this.label5.Name = "label5";
            this.label5.Size = new Size(171, 15);
            this.label5.TabIndex = 5;
            this.label5.Text = "▲ 代表參數Servo On 時無法設定";
            // 
            // GalvoNorPameForm
            // 
            this.ClientSize = new Size(584, 322);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.buttonWrite);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GalvoNorPameForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "參數修改小幫手";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
