/*
 * Builds a dialog for editing the PD33 value: a numeric box that takes hex input, an info table
 * giving the parameter's name, initial value and range, and Ok, Cancel and Write to Servo buttons.
 * The constructor builds the layout through InitializeComponent. The Load handler then sets the
 * input's hex mode and its 0–255 limits. Three CellPaint handlers draw the grid borders of the two
 * info tables and of the input box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using GalvoNor.Properties;

namespace GalvoNor.PameForm
{
    /// <summary>
    /// Pd33
    /// </summary>
    public class SDP2_PD33 : GalvoNorNumPameForm
    {
        private IContainer components = null;

        private TableLayoutPanel tableLayoutPanelBOX;
        private Label label2;
        private Panel panel1;
        private Label label1;
        private Panel panelinf;
        private TableLayoutPanel tableLayoutPanel3th;
        private TableLayoutPanel tableLayoutPanelinf;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label8;
        private Label label9;
        private Label label7;
        private Label label6;
        private Label label10;

        /// <summary>
        /// SDP2_PD33
        /// </summary>
        public SDP2_PD33()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // The null check guards the container; base.Dispose runs in both cases so the form's
            // own controls are still released.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            tableLayoutPanelBOX = new TableLayoutPanel();
            label2 = new Label();
            panel1 = new Panel();
            label1 = new Label();
            panelinf = new Panel();
            tableLayoutPanel3th = new TableLayoutPanel();
            tableLayoutPanelinf = new TableLayoutPanel();
            label11 = new Label();
            label12 = new Label();
            label13 = new Label();
            label14 = new Label();
            label8 = new Label();
            label9 = new Label();
            label7 = new Label();
            label6 = new Label();
            label10 = new Label();
            tableLayoutPanelBOX.SuspendLayout();
            panel1.SuspendLayout();
            ((ISupportInitialize)numericUpDownval).BeginInit();
            panelinf.SuspendLayout();
            tableLayoutPanel3th.SuspendLayout();
            tableLayoutPanelinf.SuspendLayout();
            SuspendLayout();
            // buttonOk
            buttonOk.Location = new Point(221, 280);
            buttonOk.Margin = new Padding(10);
            buttonOk.Name = "buttonOk";
            buttonOk.Size = new Size(75, 23);
            buttonOk.TabIndex = 174;
            buttonOk.Text = "Ok";
            buttonOk.UseVisualStyleBackColor = true;
            // buttonCancel
            buttonCancel.Location = new Point(126, 280);
            buttonCancel.Margin = new Padding(10);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(75, 23);
            buttonCancel.TabIndex = 173;
            buttonCancel.Text = "Cancel";
            buttonCancel.UseVisualStyleBackColor = true;
            // buttonWrite
            buttonWrite.Image = Resources.writeintobotton;
            buttonWrite.ImageAlign = ContentAlignment.MiddleLeft;
            buttonWrite.Location = new Point(427, 280);
            buttonWrite.Margin = new Padding(10);
            buttonWrite.Name = "buttonWrite";
            buttonWrite.Size = new Size(105, 23);
            buttonWrite.TabIndex = 172;
            buttonWrite.Text = "Write to Servo";
            buttonWrite.TextAlign = ContentAlignment.MiddleRight;
            buttonWrite.UseVisualStyleBackColor = true;
            // tableLayoutPanelBOX
            tableLayoutPanelBOX.ColumnCount = 1;
            tableLayoutPanelBOX.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanelBOX.Controls.Add(label2, 0, 0);
            tableLayoutPanelBOX.Controls.Add(panel1, 0, 1);
            tableLayoutPanelBOX.Location = new Point(12, 120);
            tableLayoutPanelBOX.Name = "tableLayoutPanelBOX";
            tableLayoutPanelBOX.RowCount = 2;
            tableLayoutPanelBOX.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanelBOX.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanelBOX.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanelBOX.Size = new Size(560, 132);
            tableLayoutPanelBOX.TabIndex = 171;
            tableLayoutPanelBOX.CellPaint += new TableLayoutCellPaintEventHandler(tableLayoutPanelBOX_CellPaint);
            // label2
            label2.Anchor = AnchorStyles.None;
            label2.AutoSize = true;
            label2.BackColor = SystemColors.GradientActiveCaption;
            label2.Font = new Font("新細明體", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            label2.Location = new Point(196, 7);
            label2.Name = "label2";
            label2.Size = new Size(167, 16);
            label2.TabIndex = 0;
            label2.Text = "     軟體DO暫存器     ";
            // panel1
            panel1.Controls.Add(label10);
            panel1.Controls.Add(numericUpDownval);
            panel1.Controls.Add(label1);
            panel1.Location = new Point(3, 33);
            panel1.Name = "panel1";
            panel1.Size = new Size(554, 95);
            panel1.TabIndex = 1;
            // numericUpDownval
            numericUpDownval.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            numericUpDownval.Location = new Point(200, 25);
            numericUpDownval.Name = "numericUpDownval";
            numericUpDownval.Size = new Size(215, 26);
            numericUpDownval.TabIndex = 17;
            numericUpDownval.TextAlign = HorizontalAlignment.Center;
            // label1
            label1.Anchor = AnchorStyles.None;
            label1.AutoSize = true;
            label1.Font = new Font("Cambria", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new Point(147, 32);
            label1.Name = "label1";
            label1.Size = new Size(46, 19);
            label1.TabIndex = 16;
            label1.Text = "value";
            // panelinf
            panelinf.BackColor = Color.LightGray;
            panelinf.Controls.Add(tableLayoutPanel3th);
            panelinf.Controls.Add(tableLayoutPanelinf);
            panelinf.Location = new Point(12, 12);
            panelinf.Name = "panelinf";
            panelinf.Size = new Size(560, 92);
            panelinf.TabIndex = 170;
            // tableLayoutPanel3th
            tableLayoutPanel3th.ColumnCount = 3;
            tableLayoutPanel3th.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tableLayoutPanel3th.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35F));
            tableLayoutPanel3th.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35F));
            tableLayoutPanel3th.Controls.Add(label5, 2, 0);
            tableLayoutPanel3th.Controls.Add(label4, 1, 0);
            tableLayoutPanel3th.Controls.Add(label3, 0, 0);
            tableLayoutPanel3th.Location = new Point(3, 62);
            tableLayoutPanel3th.Name = "tableLayoutPanel3th";
            tableLayoutPanel3th.RowCount = 1;
            tableLayoutPanel3th.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel3th.Size = new Size(554, 27);
            tableLayoutPanel3th.TabIndex = 2;
            tableLayoutPanel3th.CellPaint += new TableLayoutCellPaintEventHandler(tableLayoutPanel3th_CellPaint);
            // label5
            label5.Anchor = AnchorStyles.None;
            label5.AutoSize = true;
            label5.Font = new Font("微軟正黑體", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            label5.ForeColor = Color.Silver;
            label5.Location = new Point(371, 6);
            label5.Name = "label5";
            label5.Size = new Size(171, 15);
            label5.TabIndex = 2;
            label5.Text = "▲ 代表參數Servo On 時無法設定";
            // label4
            label4.Anchor = AnchorStyles.None;
            label4.AutoSize = true;
            label4.Font = new Font("微軟正黑體", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label4.ForeColor = Color.Silver;
            label4.Location = new Point(171, 6);
            label4.Name = "label4";
            label4.Size = new Size(182, 15);
            label4.TabIndex = 1;
            label4.Text = "■ 斷電後此參數不記憶設定之內容值";
            // label3
            label3.Anchor = AnchorStyles.None;
            label3.AutoSize = true;
            label3.Font = new Font("微軟正黑體", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label3.ForeColor = Color.Silver;
            label3.Location = new Point(9, 6);
            label3.Name = "label3";
            label3.Size = new Size(147, 15);
            label3.TabIndex = 0;
            label3.Text = "* 代表必須重開機參數才有效";
            // tableLayoutPanelinf
            tableLayoutPanelinf.ColumnCount = 4;
            tableLayoutPanelinf.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanelinf.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanelinf.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tableLayoutPanelinf.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tableLayoutPanelinf.Controls.Add(label11, 3, 0);
            tableLayoutPanelinf.Controls.Add(label12, 2, 0);
            tableLayoutPanelinf.Controls.Add(label13, 1, 0);
            tableLayoutPanelinf.Controls.Add(label14, 0, 0);
            tableLayoutPanelinf.Controls.Add(label8, 3, 1);
            tableLayoutPanelinf.Controls.Add(label9, 2, 1);
            tableLayoutPanelinf.Controls.Add(label7, 1, 1);
            tableLayoutPanelinf.Controls.Add(label6, 0, 1);
            tableLayoutPanelinf.Location = new Point(3, 3);
            tableLayoutPanelinf.Name = "tableLayoutPanelinf";
            tableLayoutPanelinf.RowCount = 2;
            tableLayoutPanelinf.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanelinf.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanelinf.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanelinf.Size = new Size(554, 54);
            tableLayoutPanelinf.TabIndex = 1;
            tableLayoutPanelinf.CellPaint += new TableLayoutCellPaintEventHandler(tableLayoutPanelinf_CellPaint);
            // label11
            label11.Anchor = AnchorStyles.None;
            label11.AutoSize = true;
            label11.Font = new Font("微軟正黑體", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            label11.Location = new Point(450, 4);
            label11.Name = "label11";
            label11.Size = new Size(39, 19);
            label11.TabIndex = 3;
            label11.Text = "單位";
            // label12
            label12.Anchor = AnchorStyles.None;
            label12.AutoSize = true;
            label12.Font = new Font("微軟正黑體", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            label12.Location = new Point(283, 4);
            label12.Name = "label12";
            label12.Size = new Size(39, 19);
            label12.TabIndex = 2;
            label12.Text = "範圍";
            // label13
            label13.Anchor = AnchorStyles.None;
            label13.AutoSize = true;
            label13.Font = new Font("微軟正黑體", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            label13.Location = new Point(145, 4);
            label13.Name = "label13";
            label13.Size = new Size(39, 19);
            label13.TabIndex = 1;
            label13.Text = "初值";
            // label14
            label14.Anchor = AnchorStyles.None;
            label14.AutoSize = true;
            label14.Font = new Font("微軟正黑體", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            label14.Location = new Point(20, 4);
            label14.Name = "label14";
            label14.Size = new Size(69, 19);
            label14.TabIndex = 0;
            label14.Text = "參數名稱";
            // label8
            label8.Anchor = AnchorStyles.None;
            label8.AutoSize = true;
            label8.Font = new Font("Cambria", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label8.Location = new Point(464, 32);
            label8.Name = "label8";
            label8.Size = new Size(11, 17);
            label8.TabIndex = 6;
            label8.Text = " ";
            // label9
            label9.Anchor = AnchorStyles.None;
            label9.AutoSize = true;
            label9.Font = new Font("Cambria", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label9.Location = new Point(253, 32);
            label9.Name = "label9";
            label9.Size = new Size(99, 17);
            label9.TabIndex = 12;
            label9.Text = "0000h~00FFh";
            // label7
            label7.Anchor = AnchorStyles.None;
            label7.AutoSize = true;
            label7.Font = new Font("Cambria", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label7.Location = new Point(141, 32);
            label7.Name = "label7";
            label7.Size = new Size(48, 17);
            label7.TabIndex = 13;
            label7.Text = "0000h";
            // label6
            label6.Anchor = AnchorStyles.None;
            label6.AutoSize = true;
            label6.Font = new Font("Cambria", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label6.Location = new Point(32, 32);
            label6.Name = "label6";
            label6.Size = new Size(46, 17);
            label6.TabIndex = 7;
            label6.Text = "PD33";
            // label10
            label10.AutoSize = true;
            label10.Location = new Point(149, 64);
            label10.Name = "label10";
            label10.Size = new Size(293, 12);
            label10.TabIndex = 18;
            label10.Text = "此設定值的bit0~bit7分別可控制DO信號的S_DO0~S_DO7";
            // SDP2_PD33
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(584, 322);
            Controls.Add(buttonOk);
            Controls.Add(buttonCancel);
            Controls.Add(buttonWrite);
            Controls.Add(tableLayoutPanelBOX);
            Controls.Add(panelinf);
            Name = "SDP2_PD33";
            Text = "參數修改小幫手";
            Load += new EventHandler(SDP2_PD33_Load);
            tableLayoutPanelBOX.ResumeLayout(false);
            tableLayoutPanelBOX.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)numericUpDownval).EndInit();
            panelinf.ResumeLayout(false);
            tableLayoutPanel3th.ResumeLayout(false);
            tableLayoutPanel3th.PerformLayout();
            tableLayoutPanelinf.ResumeLayout(false);
            tableLayoutPanelinf.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Load
        /// </summary>
        private void SDP2_PD33_Load(object sender, EventArgs e)
        {
            // Hex display shows 255 as FF, which matches the "0000h~00FFh" text in label9; label10
            // ties bits 0–7 of this value to S_DO0–S_DO7.
            numericUpDownval.Hexadecimal = true;
            numericUpDownval.Minimum = 0;
            numericUpDownval.Maximum = 255;
            // Minimum and Maximum are set before Value because a Value outside the current range
            // throws ArgumentOutOfRangeException.
            numericUpDownval.Value = 0;
        }

        /// <summary>
        /// 繪製表格邊框
        /// </summary>
        private void tableLayoutPanelinf_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
             TableLayoutPanel panel = sender as TableLayoutPanel;
             Rectangle r = e.CellBounds;
             using (Pen p = new Pen(Color.SlateGray, 1))
             {
                 p.Alignment = System.Drawing.Drawing2D.PenAlignment.Center;
                 p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;

                 // DrawRectangle with a 1-px pen covers Width+1 pixels, so a last-column cell
                 // ending at x=554 in the 554-wide table would draw its right edge off-panel and
                 // lose it; shrinking by 1 keeps the outer border visible, and inner cells share
                 // edges with their neighbours.
                 if (e.Row == panel.RowCount - 1)
                 {
                     r.Height -= 1;
                 }
                 if (e.Column == panel.ColumnCount - 1)
                 {
                     r.Width -= 1;
                 }
                 e.Graphics.DrawRectangle(p, r);
             }
         }

        /// <summary>
        ///  繪製表格邊框
        /// </summary>
        private void tableLayoutPanel3th_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            // The same border rule as above, here for the single-row, three-column note strip.
            TableLayoutPanel panel = sender as TableLayoutPanel;
            Rectangle r = e.CellBounds;
            using (Pen p = new Pen(Color.SlateGray, 1))
            {
                p.Alignment = System.Drawing.Drawing2D.PenAlignment.Center;
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;

                if (e.Row == panel.RowCount - 1)
                {
                    r.Height -= 1;
                }
                if (e.Column == panel.ColumnCount - 1)
                {
                    r.Width -= 1;
                }
                e.Graphics.DrawRectangle(p, r);
            }
        }

        /// <summary>
        /// 繪製表格邊框
        /// </summary>
        private void tableLayoutPanelBOX_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            TableLayoutPanel panel = sender as TableLayoutPanel;
            Rectangle r = e.CellBounds;
            using (Pen p = new Pen(Color.SlateGray, 1))
            {
                p.Alignment = System.Drawing.Drawing2D.PenAlignment.Center;
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;

                // RowCount is 2, so the height trim applies to row 1, the row holding panel1.
                if (e.Row == panel.RowCount - 1)
                {
                    r.Height -= 1;
                }
                if (e.Column == panel.ColumnCount - 1)
                {
                    r.Width -= 1;
                }
                e.Graphics.DrawRectangle(p, r);
            }
        }
    }
}
