using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalvoNor.PameForm
{
    /// <summary>
    /// 檢出器輸出脈波數範例（由 SDP2_PA14 的「範例」按鈕開啟）
    /// </summary>
    public class SDP2_PA14_1 : Form
    {
        private Label label1;
        private Button buttonOk;
        private IContainer components = null;

        public SDP2_PA14_1()
        {
            InitializeComponent();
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
            this.label1 = new Label();
            this.buttonOk = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(24, 24);
            this.label1.Name = "label1";
            this.label1.Size = new Size(329, 36);
            this.label1.TabIndex = 0;
            this.label1.Text = "例：PA14 設定為 10000 (Pulse/rev) 時，\r\n馬達每旋轉一圈，驅動器對外輸出 10000 個脈波；\r\n馬達旋轉半圈時，輸出 5000 個脈波。";
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = DialogResult.OK;
            this.buttonOk.Location = new Point(163, 88);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new Size(75, 23);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // SDP2_PA14_1
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(400, 126);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SDP2_PA14_1";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "檢出器輸出脈波數範例";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
