/*
 * A parameter-edit dialog that shows a header grid for PC07 (name, initial value, range, unit) and
 * a box holding the inherited numericUpDownval and Ok, Cancel and Write buttons.
 * InitializeComponent builds every control and wires the handlers, then the Load handler sets the
 * editor's range and start value. The three CellPaint handlers each draw a 1-pixel SlateGray frame
 * around every table cell.
 */
namespace GalvoNor.PameForm
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Drawing.Drawing2D;

    public class SDP2_PC07 : GalvoNorNumPameForm
    {
        private TableLayoutPanel tableLayoutPanelBOX;
        private Label label2;
        private Panel panel1;
        private Label label1;
        private Panel panelinf;
        private TableLayoutPanel tableLayoutPanelinf;
        private Label label6;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label10;
        private Label label9;
        private Label label8;
        private TableLayoutPanel tableLayoutPanel3th;
        private IContainer components = null;

        public SDP2_PC07()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// label10 and label9 show this range and start value as fixed text, so change them
        /// together. Maximum must be raised before Value is set: with the default Maximum of 100,
        /// assigning 1000 would throw ArgumentOutOfRangeException.
        /// </summary>
        private void SDP2_PC07_Load(object sender, EventArgs e)
        {
            //setting numericUpDown range
            this.numericUpDownval.Minimum = -6000;
            this.numericUpDownval.Maximum = 6000;
            this.numericUpDownval.Value = 1000;
        }

        /// <summary>
        /// A 1-pixel DrawRectangle covers Width+1 by Height+1 pixels. A last-column cell at x=0
        /// with width 100 would draw its right edge at x=100, past the panel's last pixel 99, so
        /// the last row and column shrink by one. Inner edges overlap their neighbours' instead.
        /// </summary>
        private void tableLayoutPanelinf_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            TableLayoutPanel tlpinf = sender as TableLayoutPanel;

            Rectangle rectinf = e.CellBounds;
            using (Pen pen = new Pen(Color.SlateGray, 1.0f))
            {
                pen.Alignment = PenAlignment.Center;
                pen.DashStyle = DashStyle.Solid;

                if (e.Row == tlpinf.RowCount - 1)
                {
                    rectinf.Height -= 1;
                }

                if (e.Column == tlpinf.ColumnCount - 1)
                {
                    rectinf.Width -= 1;
                }

                e.Graphics.DrawRectangle(pen, rectinf);
            }
        }

        /// <summary>
        /// Same framing rule, applied to the footnote row.
        /// </summary>
        private void tableLayoutPanel3th_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            TableLayoutPanel panel = sender as TableLayoutPanel;

            Rectangle bounds = e.CellBounds;
            using (Pen pen = new Pen(Color.SlateGray, 1.0f))
            {
                pen.Alignment = PenAlignment.Center;
                pen.DashStyle = DashStyle.Solid;

                if (e.Row == panel.RowCount - 1)
                {
                    bounds.Height -= 1;
                }

                if (e.Column == panel.ColumnCount - 1)
                {
                    bounds.Width -= 1;
                }

                e.Graphics.DrawRectangle(pen, bounds);
            }
        }

        /// <summary>
        /// Same framing rule, applied to the value box rows.
        /// </summary>
        private void tableLayoutPanelBOX_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            TableLayoutPanel panel = sender as TableLayoutPanel;

            Rectangle bounds = e.CellBounds;
            using (Pen pen = new Pen(Color.SlateGray, 1.0f))
            {
                pen.Alignment = PenAlignment.Center;
                pen.DashStyle = DashStyle.Solid;

                if (e.Row == panel.RowCount - 1)
                {
                    bounds.Height -= 1;
                }

                if (e.Column == panel.ColumnCount - 1)
                {
                    bounds.Width -= 1;
                }

                e.Graphics.DrawRectangle(pen, bounds);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "InitializeComponent"
        /// <summary>
        /// Containers stay suspended and numericUpDownval stays in BeginInit until every property
        /// is set, so each lays out once.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanelBOX = new TableLayoutPanel();
            this.label2 = new Label();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.panelinf = new Panel();
            this.tableLayoutPanelinf = new TableLayoutPanel();
            this.label6 = new Label();
            this.label11 = new Label();
            this.label12 = new Label();
            this.label13 = new Label();
            this.label14 = new Label();
            this.label10 = new Label();
            this.label9 = new Label();
            this.label8 = new Label();
            this.tableLayoutPanel3th = new TableLayoutPanel();
            this.tableLayoutPanelBOX.SuspendLayout();
            this.panel1.SuspendLayout();
            this.numericUpDownval.BeginInit();
            this.panelinf.SuspendLayout();
            this.tableLayoutPanelinf.SuspendLayout();
            this.tableLayoutPanel3th.SuspendLayout();
            base.SuspendLayout();
            this.buttonOk.Location = new Point(0xdd, 280);
            this.buttonOk.Margin = new Padding(10);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new Size(0x4b, 0x17);
            this.buttonOk.TabIndex = 0xfe;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonCancel.Location = new Point(0x7e, 280);
            this.buttonCancel.Margin = new Padding(10);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(0x4b, 0x17);
            this.buttonCancel.TabIndex = 0xfd;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.tableLayoutPanelBOX.ColumnCount = 1;
            this.tableLayoutPanelBOX.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanelBOX.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanelBOX.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanelBOX.Location = new Point(12, 120);
            this.tableLayoutPanelBOX.Name = "tableLayoutPanelBOX";
            this.tableLayoutPanelBOX.RowCount = 2;
            this.tableLayoutPanelBOX.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            this.tableLayoutPanelBOX.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanelBOX.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tableLayoutPanelBOX.Size = new Size(560, 0x84);
            this.tableLayoutPanelBOX.TabIndex = 0xfb;
            this.tableLayoutPanelBOX.CellPaint += new TableLayoutCellPaintEventHandler(this.tableLayoutPanelBOX_CellPaint);
            this.label2.Anchor = AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.BackColor = SystemColors.GradientActiveCaption;
            this.label2.Font = new Font("新細明體", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x88);
            this.label2.Location = new Point(0xa8, 7);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0xe0, 0x10);
            this.label2.TabIndex = 0;
            this.label2.Text = "     內部速度命令3(限制3)     ";
            this.panel1.Controls.Add(this.numericUpDownval);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new Point(3, 0x21);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x22a, 0x5f);
            this.panel1.TabIndex = 1;
            this.numericUpDownval.Font = new Font("Cambria", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.numericUpDownval.Location = new Point(200, 0x19);
            this.numericUpDownval.Name = "numericUpDownval";
            this.numericUpDownval.Size = new Size(0xd7, 0x1a);
            this.numericUpDownval.TabIndex = 0x11;
            this.numericUpDownval.TextAlign = HorizontalAlignment.Center;
            this.label1.Anchor = AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Cambria", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(0x93, 0x20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x2e, 0x13);
            this.label1.TabIndex = 0x10;
            this.label1.Text = "value";
            this.panelinf.BackColor = Color.LightGray;
            this.panelinf.Controls.Add(this.tableLayoutPanelinf);
            this.panelinf.Controls.Add(this.tableLayoutPanel3th);
            this.panelinf.Location = new Point(12, 12);
            this.panelinf.Name = "panelinf";
            this.panelinf.Size = new Size(560, 0x5c);
            this.panelinf.TabIndex = 250;
            this.tableLayoutPanelinf.ColumnCount = 4;
            this.tableLayoutPanelinf.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
            this.tableLayoutPanelinf.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
            this.tableLayoutPanelinf.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30f));
            this.tableLayoutPanelinf.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30f));
            this.tableLayoutPanelinf.Controls.Add(this.label6, 0, 1);
            this.tableLayoutPanelinf.Controls.Add(this.label11, 3, 0);
            this.tableLayoutPanelinf.Controls.Add(this.label12, 2, 0);
            this.tableLayoutPanelinf.Controls.Add(this.label13, 1, 0);
            this.tableLayoutPanelinf.Controls.Add(this.label14, 0, 0);
            this.tableLayoutPanelinf.Controls.Add(this.label10, 2, 1);
            this.tableLayoutPanelinf.Controls.Add(this.label9, 1, 1);
            this.tableLayoutPanelinf.Controls.Add(this.label8, 3, 1);
            this.tableLayoutPanelinf.Location = new Point(3, 3);
            this.tableLayoutPanelinf.Name = "tableLayoutPanelinf";
            this.tableLayoutPanelinf.RowCount = 2;
            this.tableLayoutPanelinf.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            this.tableLayoutPanelinf.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            this.tableLayoutPanelinf.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tableLayoutPanelinf.Size = new Size(0x226, 0x36);
            this.tableLayoutPanelinf.TabIndex = 3;
            this.tableLayoutPanelinf.CellPaint += new TableLayoutCellPaintEventHandler(this.tableLayoutPanelinf_CellPaint);
            this.label6.Anchor = AnchorStyles.None;
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Cambria", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label6.Location = new Point(0x21, 0x20);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x2c, 0x11);
            this.label6.TabIndex = 7;
            this.label6.Text = "PC07";
            this.label11.Anchor = AnchorStyles.None;
            this.label11.AutoSize = true;
            this.label11.Font = new Font("微軟正黑體", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0x88);
            this.label11.Location = new Point(450, 4);
            this.label11.Name = "label11";
            this.label11.Size = new Size(0x27, 0x13);
            this.label11.TabIndex = 3;
            this.label11.Text = "單位";
            this.label12.Anchor = AnchorStyles.None;
            this.label12.AutoSize = true;
            this.label12.Font = new Font("微軟正黑體", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0x88);
            this.label12.Location = new Point(0x11b, 4);
            this.label12.Name = "label12";
            this.label12.Size = new Size(0x27, 0x13);
            this.label12.TabIndex = 2;
            this.label12.Text = "範圍";
            this.label13.Anchor = AnchorStyles.None;
            this.label13.AutoSize = true;
            this.label13.Font = new Font("微軟正黑體", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0x88);
            this.label13.Location = new Point(0x91, 4);
            this.label13.Name = "label13";
            this.label13.Size = new Size(0x27, 0x13);
            this.label13.TabIndex = 1;
            this.label13.Text = "初值";
            this.label14.Anchor = AnchorStyles.None;
            this.label14.AutoSize = true;
            this.label14.Font = new Font("微軟正黑體", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0x88);
            this.label14.Location = new Point(20, 4);
            this.label14.Name = "label14";
            this.label14.Size = new Size(0x45, 0x13);
            this.label14.TabIndex = 0;
            this.label14.Text = "參數名稱";
            this.label10.Anchor = AnchorStyles.None;
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Cambria", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label10.Location = new Point(0x103, 0x20);
            this.label10.Name = "label10";
            this.label10.Size = new Size(0x58, 0x11);
            this.label10.TabIndex = 4;
            this.label10.Text = "-6000~6000";
            this.label9.Anchor = AnchorStyles.None;
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Cambria", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label9.Location = new Point(0x91, 0x20);
            this.label9.Name = "label9";
            this.label9.Size = new Size(40, 0x11);
            this.label9.TabIndex = 5;
            this.label9.Text = "1000";
            this.label8.Anchor = AnchorStyles.None;
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Cambria", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label8.Location = new Point(0x1b1, 0x20);
            this.label8.Margin = new Padding(1, 0, 1, 0);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x4a, 0x11);
            this.label8.TabIndex = 8;
            this.label8.Text = "rpm,mm/s";
            this.tableLayoutPanel3th.ColumnCount = 3;
            this.tableLayoutPanel3th.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30f));
            this.tableLayoutPanel3th.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35f));
            this.tableLayoutPanel3th.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35f));
            this.tableLayoutPanel3th.Controls.Add(this.label5, 2, 0);
            this.tableLayoutPanel3th.Controls.Add(this.label4, 1, 0);
            this.tableLayoutPanel3th.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel3th.Location = new Point(3, 0x3e);
            this.tableLayoutPanel3th.Name = "tableLayoutPanel3th";
            this.tableLayoutPanel3th.RowCount = 1;
            this.tableLayoutPanel3th.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel3th.Size = new Size(0x226, 0x1b);
            this.tableLayoutPanel3th.TabIndex = 2;
            this.tableLayoutPanel3th.CellPaint += new TableLayoutCellPaintEventHandler(this.tableLayoutPanel3th_CellPaint);
            this.label5.Anchor = AnchorStyles.None;
            this.label5.AutoSize = true;
            this.label5.Font = new Font("微軟正黑體", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0x88);
            this.label5.ForeColor = Color.Silver;
            this.label5.Location = new Point(0x173, 6);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0xab, 15);
            this.label5.TabIndex = 2;
            this.label5.Text = "▲ 代表參數Servo On 時無法設定";
            this.label4.Anchor = AnchorStyles.None;
            this.label4.AutoSize = true;
            this.label4.Font = new Font("微軟正黑體", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0x88);
            this.label4.ForeColor = Color.Silver;
            this.label4.Location = new Point(0xab, 6);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0xb6, 15);
            this.label4.TabIndex = 1;
            this.label4.Text = "■ 斷電後此參數不記憶設定之內容值";
            this.label3.Anchor = AnchorStyles.None;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("微軟正黑體", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0x88);
            this.label3.ForeColor = Color.Silver;
            this.label3.Location = new Point(9, 6);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x93, 15);
            this.label3.TabIndex = 0;
            this.label3.Text = "* 代表必須重開機參數才有效";
            this.buttonWrite.Image = Properties.Resources.writeintobotton;
            this.buttonWrite.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonWrite.Location = new Point(0x1ab, 280);
            this.buttonWrite.Margin = new Padding(10);
            this.buttonWrite.Name = "buttonWrite";
            this.buttonWrite.Size = new Size(0x69, 0x17);
            this.buttonWrite.TabIndex = 0xfc;
            this.buttonWrite.Text = "Write to Servo";
            this.buttonWrite.TextAlign = ContentAlignment.MiddleRight;
            this.buttonWrite.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x248, 0x142);
            base.Controls.Add(this.buttonOk);
            base.Controls.Add(this.buttonCancel);
            base.Controls.Add(this.buttonWrite);
            base.Controls.Add(this.tableLayoutPanelBOX);
            base.Controls.Add(this.panelinf);
            base.Name = "SDP2_PC07";
            this.Text = "參數修改小幫手";
            base.Load += new EventHandler(this.SDP2_PC07_Load);
            this.tableLayoutPanelBOX.ResumeLayout(false);
            this.tableLayoutPanelBOX.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.numericUpDownval.EndInit();
            this.panelinf.ResumeLayout(false);
            this.tableLayoutPanelinf.ResumeLayout(false);
            this.tableLayoutPanelinf.PerformLayout();
            this.tableLayoutPanel3th.ResumeLayout(false);
            this.tableLayoutPanel3th.PerformLayout();
            base.ResumeLayout(false);
        }
        #endregion
    }
}
