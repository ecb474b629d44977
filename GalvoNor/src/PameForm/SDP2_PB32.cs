/*
 * Builds a parameter-editing dialog with one numeric field limited to 0 through 15, header tables
 * describing the parameter, and Ok, Cancel and write buttons. InitializeComponent creates and
 * places the controls and hooks up the Load and CellPaint handlers. The Load handler then sets the
 * field's range and value at run time. The three CellPaint handlers share the same logic and
 * outline every cell of their table in slate gray.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GalvoNor.PameForm
{
    public class SDP2_PB32 : GalvoNorNumPameForm
    {
        private TableLayoutPanel tableLayoutPanelBOX;
        private Label label2;
        private Panel panel1;
        private Label label1;
        private Panel panelinf;
        private TableLayoutPanel tableLayoutPanel3th;
        private TableLayoutPanel tableLayoutPanelinf;
        private Label label6;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label10;
        private Label label9;
        private System.ComponentModel.IContainer components = null;

        public SDP2_PB32()
        {
            InitializeComponent();
        }

        private void SDP2_PB32_Load(object sender, EventArgs e)
        {
            // Value is assigned only after the range is set, because NumericUpDown throws when
            // Value lies outside Minimum..Maximum; the 0 to 15 range matches the text shown in
            // label10.
            numericUpDownval.Minimum = 0;
            numericUpDownval.Maximum = 15;
            numericUpDownval.Value = 0;
         
        }

        private void tableLayoutPanelinf_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            // The cast assumes this handler is attached only to a TableLayoutPanel's CellPaint
            // event; any other sender would give null and fail on RowCount below.
            TableLayoutPanel layoutPanel = sender as TableLayoutPanel;

            Rectangle r = e.CellBounds;
            using (Pen cellBorderPen = new Pen(Color.SlateGray, 1))
            {
                cellBorderPen.Alignment = PenAlignment.Center;
                cellBorderPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                // DrawRectangle covers Width+1 by Height+1 pixels, so the last row and column
                // would push their bottom and right edges one pixel past the panel and be clipped.
                // For a 554-wide panel, an edge at x=554 would fall off, while x=553 stays
                // visible.
                if (e.Row == layoutPanel.RowCount - 1)
                    r.Height -= 1;//這段是調整 row 的最後一列高及寬
                if (e.Column == layoutPanel.ColumnCount - 1)
                    r.Width -= 1;
                e.Graphics.DrawRectangle(cellBorderPen, r);//用e.Graphics.DrawRectangle()功能 去把layoutPanel 每一格畫出邊框
            }
        }

        /// <summary>
        /// Same drawing as tableLayoutPanelinf_CellPaint, applied to the three-column legend row.
        /// </summary>
        private void tableLayoutPanel3th_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            TableLayoutPanel layoutPanel = sender as TableLayoutPanel;

            Rectangle r = e.CellBounds;
            using (Pen cellBorderPen = new Pen(Color.SlateGray, 1))
            {
                cellBorderPen.Alignment = PenAlignment.Center;
                cellBorderPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                if (e.Row == layoutPanel.RowCount - 1)
                    r.Height -= 1;//這段是調整 row 的最後一列高及寬
                if (e.Column == layoutPanel.ColumnCount - 1)
                    r.Width -= 1;
                e.Graphics.DrawRectangle(cellBorderPen, r);//用e.Graphics.DrawRectangle()功能 去把layoutPanel 每一格畫出邊框
            }
        }

        /// <summary>
        /// Same drawing again, applied to the box that holds the title and the value editor.
        /// </summary>
        private void tableLayoutPanelBOX_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            TableLayoutPanel layoutPanel = sender as TableLayoutPanel;

            Rectangle r = e.CellBounds;
            using(Pen cellBorderPen = new Pen(Color.SlateGray, 1))             {
                cellBorderPen.Alignment = PenAlignment.Center;
                cellBorderPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                if (e.Row == layoutPanel.RowCount - 1)
                    r.Height -= 1;//這段是調整 row 的最後一列高及寬
                if (e.Column == layoutPanel.ColumnCount - 1)
                    r.Width -= 1;
                e.Graphics.DrawRectangle(cellBorderPen, r);//用e.Graphics.DrawRectangle()功能 去把layoutPanel 每一格畫出邊框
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

        /// <summary>
        /// Layout is suspended while the controls are configured and resumed at the end, so the
        /// layout pass runs once. BeginInit and EndInit bracket the numeric field's settings.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanelBOX = new TableLayoutPanel();
            this.label2 = new Label();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.panelinf = new Panel();
            this.tableLayoutPanel3th = new TableLayoutPanel();
            this.tableLayoutPanelinf = new TableLayoutPanel();
            this.label6 = new Label();
            this.label11 = new Label();
            this.label12 = new Label();
            this.label13 = new Label();
            this.label14 = new Label();
            this.label10 = new Label();
            this.label9 = new Label();
            this.tableLayoutPanelBOX.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownval)).BeginInit();
            this.panelinf.SuspendLayout();
            this.tableLayoutPanel3th.SuspendLayout();
            this.tableLayoutPanelinf.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new Point(221, 280);
            this.buttonOk.Margin = new Padding(10);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new Size(75, 23);
            this.buttonOk.TabIndex = 169;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new Point(126, 280);
            this.buttonCancel.Margin = new Padding(10);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 168;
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
            this.buttonWrite.TabIndex = 167;
            this.buttonWrite.Text = "Write to Servo";
            this.buttonWrite.TextAlign = ContentAlignment.MiddleRight;
            this.buttonWrite.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelBOX
            // 
            this.tableLayoutPanelBOX.ColumnCount = 1;
            this.tableLayoutPanelBOX.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelBOX.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanelBOX.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanelBOX.Location = new Point(12, 120);
            this.tableLayoutPanelBOX.Name = "tableLayoutPanelBOX";
            this.tableLayoutPanelBOX.RowCount = 2;
            this.tableLayoutPanelBOX.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanelBOX.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelBOX.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanelBOX.Size = new Size(560, 132);
            this.tableLayoutPanelBOX.TabIndex = 166;
            this.tableLayoutPanelBOX.CellPaint += new TableLayoutCellPaintEventHandler(this.tableLayoutPanelBOX_CellPaint);
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.BackColor = SystemColors.GradientActiveCaption;
            this.label2.Font = new Font("新細明體", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            this.label2.Location = new Point(195, 7);
            this.label2.Name = "label2";
            this.label2.Size = new Size(169, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "     低頻抑振增益1     ";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.numericUpDownval);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new Point(3, 33);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(554, 95);
            this.panel1.TabIndex = 1;
            // 
            // numericUpDownval
            // 
            this.numericUpDownval.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownval.Location = new Point(200, 25);
            this.numericUpDownval.Name = "numericUpDownval";
            this.numericUpDownval.Size = new Size(215, 26);
            this.numericUpDownval.TabIndex = 17;
            this.numericUpDownval.TextAlign = HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Cambria", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(147, 32);
            this.label1.Name = "label1";
            this.label1.Size = new Size(46, 19);
            this.label1.TabIndex = 16;
            this.label1.Text = "value";
            // 
            // panelinf
            // 
            this.panelinf.BackColor = Color.LightGray;
            this.panelinf.Controls.Add(this.tableLayoutPanel3th);
            this.panelinf.Controls.Add(this.tableLayoutPanelinf);
            this.panelinf.Location = new Point(12, 12);
            this.panelinf.Name = "panelinf";
            this.panelinf.Size = new Size(560, 92);
            this.panelinf.TabIndex = 165;
            // 
            // tableLayoutPanel3th
            // 
            this.tableLayoutPanel3th.ColumnCount = 3;
            this.tableLayoutPanel3th.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanel3th.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35F));
            this.tableLayoutPanel3th.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35F));
            this.tableLayoutPanel3th.Controls.Add(this.label5, 2, 0);
            this.tableLayoutPanel3th.Controls.Add(this.label4, 1, 0);
            this.tableLayoutPanel3th.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel3th.Location = new Point(3, 62);
            this.tableLayoutPanel3th.Name = "tableLayoutPanel3th";
            this.tableLayoutPanel3th.RowCount = 1;
            this.tableLayoutPanel3th.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3th.Size = new Size(554, 27);
            this.tableLayoutPanel3th.TabIndex = 2;
            this.tableLayoutPanel3th.CellPaint += new TableLayoutCellPaintEventHandler(this.tableLayoutPanel3th_CellPaint);
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.None;
            this.label5.AutoSize = true;
            this.label5.Font = new Font("微軟正黑體", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            this.label5.ForeColor = Color.Silver;
            this.label5.Location = new Point(371, 6);
            this.label5.Name = "label5";
            this.label5.Size = new Size(171, 15);
            this.label5.TabIndex = 2;
            this.label5.Text = "▲ 代表參數Servo On 時無法設定";
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.None;
            this.label4.AutoSize = true;
            this.label4.Font = new Font("微軟正黑體", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.label4.ForeColor = Color.Silver;
            this.label4.Location = new Point(171, 6);
            this.label4.Name = "label4";
            this.label4.Size = new Size(182, 15);
            this.label4.TabIndex = 1;
            this.label4.Text = "■ 斷電後此參數不記憶設定之內容值";
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.None;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("微軟正黑體", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.label3.ForeColor = Color.Silver;
            this.label3.Location = new Point(9, 6);
            this.label3.Name = "label3";
            this.label3.Size = new Size(147, 15);
            this.label3.TabIndex = 0;
            this.label3.Text = "* 代表必須重開機參數才有效";
            // 
            // tableLayoutPanelinf
            // 
            this.tableLayoutPanelinf.ColumnCount = 4;
            this.tableLayoutPanelinf.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutPanelinf.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutPanelinf.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanelinf.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanelinf.Controls.Add(this.label6, 0, 1);
            this.tableLayoutPanelinf.Controls.Add(this.label11, 3, 0);
            this.tableLayoutPanelinf.Controls.Add(this.label12, 2, 0);
            this.tableLayoutPanelinf.Controls.Add(this.label13, 1, 0);
            this.tableLayoutPanelinf.Controls.Add(this.label14, 0, 0);
            this.tableLayoutPanelinf.Controls.Add(this.label10, 2, 1);
            this.tableLayoutPanelinf.Controls.Add(this.label9, 1, 1);
            this.tableLayoutPanelinf.Location = new Point(3, 3);
            this.tableLayoutPanelinf.Name = "tableLayoutPanelinf";
            this.tableLayoutPanelinf.RowCount = 2;
            this.tableLayoutPanelinf.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelinf.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelinf.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanelinf.Size = new Size(554, 54);
            this.tableLayoutPanelinf.TabIndex = 1;
            this.tableLayoutPanelinf.CellPaint += new TableLayoutCellPaintEventHandler(this.tableLayoutPanelinf_CellPaint);
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.None;
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Cambria", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(32, 32);
            this.label6.Name = "label6";
            this.label6.Size = new Size(45, 17);
            this.label6.TabIndex = 7;
            this.label6.Text = "PB32";
            // 
            // label11
            // 
            this.label11.Anchor = AnchorStyles.None;
            this.label11.AutoSize = true;
            this.label11.Font = new Font("微軟正黑體", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            this.label11.Location = new Point(450, 4);
            this.label11.Name = "label11";
            this.label11.Size = new Size(39, 19);
            this.label11.TabIndex = 3;
            this.label11.Text = "單位";
            // 
            // label12
            // 
            this.label12.Anchor = AnchorStyles.None;
            this.label12.AutoSize = true;
            this.label12.Font = new Font("微軟正黑體", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            this.label12.Location = new Point(283, 4);
            this.label12.Name = "label12";
            this.label12.Size = new Size(39, 19);
            this.label12.TabIndex = 2;
            this.label12.Text = "範圍";
            // 
            // label13
            // 
            this.label13.Anchor = AnchorStyles.None;
            this.label13.AutoSize = true;
            this.label13.Font = new Font("微軟正黑體", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            this.label13.Location = new Point(145, 4);
            this.label13.Name = "label13";
            this.label13.Size = new Size(39, 19);
            this.label13.TabIndex = 1;
            this.label13.Text = "初值";
            // 
            // label14
            // 
            this.label14.Anchor = AnchorStyles.None;
            this.label14.AutoSize = true;
            this.label14.Font = new Font("微軟正黑體", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            this.label14.Location = new Point(20, 4);
            this.label14.Name = "label14";
            this.label14.Size = new Size(69, 19);
            this.label14.TabIndex = 0;
            this.label14.Text = "參數名稱";
            // 
            // label10
            // 
            this.label10.Anchor = AnchorStyles.None;
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Cambria", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new Point(281, 32);
            this.label10.Name = "label10";
            this.label10.Size = new Size(43, 17);
            this.label10.TabIndex = 4;
            this.label10.Text = "0~15";
            // 
            // label9
            // 
            this.label9.Anchor = AnchorStyles.None;
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Cambria", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new Point(157, 32);
            this.label9.Name = "label9";
            this.label9.Size = new Size(16, 17);
            this.label9.TabIndex = 5;
            this.label9.Text = "0";
            // 
            // SDP2_PB32
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(584, 322);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonWrite);
            this.Controls.Add(this.tableLayoutPanelBOX);
            this.Controls.Add(this.panelinf);
            this.Name = "SDP2_PB32";
            this.Text = "參數修改小幫手";
            this.Load += new EventHandler(this.SDP2_PB32_Load);
            this.tableLayoutPanelBOX.ResumeLayout(false);
            this.tableLayoutPanelBOX.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownval)).EndInit();
            this.panelinf.ResumeLayout(false);
            this.tableLayoutPanel3th.ResumeLayout(false);
            this.tableLayoutPanel3th.PerformLayout();
            this.tableLayoutPanelinf.ResumeLayout(false);
            this.tableLayoutPanelinf.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
