/*
 * Edits the PA14 value through the inherited numericUpDownval and its OK, Cancel and Write
 * buttons. Load fixes the input bounds and starting value. OnShown fills the info table from the
 * base properties, and the example button opens SDP2_PA14_1 modally. Three CellPaint handlers draw
 * SlateGray cell borders on the info, header and box tables.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalvoNor.PameForm
{
    public class SDP2_PA14 : GalvoNorNumPameForm
    {
        private TableLayoutPanel tableLayoutPanelBOX;
        private Label label2;
        private Panel panel1;
        private Label label7;
        private Panel panelinf;
        private TableLayoutPanel tableLayoutPanel3th;
        private TableLayoutPanel tableLayoutPanelinf;
        private Label label9;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label10;
        private Label label6;
        private Label label1;
        private Panel panel2;
        private Label label8;
        private Label label20;
        private Button button1;
        private IContainer components = null;

        public SDP2_PA14()
        {
            InitializeComponent();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // These replace the designer text, such as "PA14" and "4~2", with the base values each
            // time the form is shown.
            label10.Text = PameName;

            label9.Text = PameInitialValue;                                         // 初值
            label20.Text = PameRange;                                               // 範圍
            label6.Text = PameUnits;                                                // 單位（顯示）       2017 12 12
        }
        private void SDP2_PA14_Load(object sender, EventArgs e)
        {
            // Minimum and Maximum are set before Value so that 10000 already lies inside the
            // range; setting a NumericUpDown Value outside its range throws
            // ArgumentOutOfRangeException.
            this.numericUpDownval.Minimum = 4;
            this.numericUpDownval.Maximum = 4194304;
            this.numericUpDownval.Value = 10000;
            
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // 檢出器輸出脈波數範例
            SDP2_PA14_1 box = new SDP2_PA14_1();
            // ShowDialog blocks until the example box closes. A form shown modally is not disposed
            // on close, so it is disposed here.
            box.ShowDialog();
            box.Dispose();
        }

        private void tableLayoutPanelinf_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            TableLayoutPanel tlp = sender as TableLayoutPanel;
            Rectangle bound = e.CellBounds;
            using (Pen p = new Pen(Color.SlateGray, 1))
            {
                p.Alignment = System.Drawing.Drawing2D.PenAlignment.Center;
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                // DrawRectangle covers Width+1 by Height+1 pixels. In a last column of width 100
                // starting at x 0, the right edge would land at x 100, past the panel's edge, and
                // be clipped. Shrinking by one keeps the outer border visible.
                if (e.Row == tlp.RowCount - 1) bound.Height -= 1;
                if (e.Column == tlp.ColumnCount - 1) bound.Width -= 1;
                e.Graphics.DrawRectangle(p, bound);
            }
        }

        private void tableLayoutPanel3th_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            TableLayoutPanel tlp = sender as TableLayoutPanel;
            Rectangle bound = e.CellBounds;
            using (Pen p = new Pen(Color.SlateGray, 1))
            {
                p.Alignment = System.Drawing.Drawing2D.PenAlignment.Center;
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                // The same border logic, applied to the one-row, three-column header table.
                if (e.Row == tlp.RowCount - 1) bound.Height -= 1;
                if (e.Column == tlp.ColumnCount - 1) bound.Width -= 1;
                e.Graphics.DrawRectangle(p, bound);
            }
        }

        private void tableLayoutPanelBOX_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            TableLayoutPanel tlp = sender as TableLayoutPanel;
            Rectangle bound = e.CellBounds;
            using (Pen p = new Pen(Color.SlateGray, 1))
            {
                p.Alignment = System.Drawing.Drawing2D.PenAlignment.Center;
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                // RowCount is 2 here even though three RowStyles are added, so the bottom edge is
                // pulled in on row 1.
                if (e.Row == tlp.RowCount - 1) bound.Height -= 1;
                if (e.Column == tlp.ColumnCount - 1) bound.Width -= 1;
                e.Graphics.DrawRectangle(p, bound);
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
        /// This also places inherited controls, such as numericUpDownval, which is moved into
        /// panel1. The SetChildIndex calls set the z-order, with the last call ending up frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SDP2_PA14));
            this.tableLayoutPanelBOX = new TableLayoutPanel();
            this.label2 = new Label();
            this.panel1 = new Panel();
            this.button1 = new Button();
            this.label1 = new Label();
            this.label7 = new Label();
            this.panelinf = new Panel();
            this.tableLayoutPanel3th = new TableLayoutPanel();
            this.tableLayoutPanelinf = new TableLayoutPanel();
            this.label9 = new Label();
            this.label11 = new Label();
            this.label12 = new Label();
            this.label13 = new Label();
            this.label14 = new Label();
            this.label10 = new Label();
            this.label6 = new Label();
            this.panel2 = new Panel();
            this.label8 = new Label();
            this.label20 = new Label();
            ((ISupportInitialize)(this.numericUpDownval)).BeginInit();
            this.tableLayoutPanelBOX.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelinf.SuspendLayout();
            this.tableLayoutPanel3th.SuspendLayout();
            this.tableLayoutPanelinf.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // numericUpDownval
            // 
            this.numericUpDownval.Location = new Point(200, 25);
            this.numericUpDownval.TabIndex = 17;
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new Point(221, 390);
            this.buttonOk.TabIndex = 62;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new Point(126, 390);
            this.buttonCancel.TabIndex = 61;
            // 
            // buttonWrite
            // 
            this.buttonWrite.Image = GalvoNor.Properties.Resources.writeintobotton;
            this.buttonWrite.Location = new Point(427, 390);
            this.buttonWrite.TabIndex = 60;
            // 
            // label5
            // 
            this.label5.Font = new Font("微軟正黑體", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.label5.Location = new Point(371, 6);
            this.label5.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.Font = new Font("微軟正黑體", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.label4.Location = new Point(171, 6);
            this.label4.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Font = new Font("微軟正黑體", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            this.label3.ForeColor = Color.ForestGreen;
            this.label3.Location = new Point(9, 6);
            this.label3.TabIndex = 0;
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
            this.tableLayoutPanelBOX.Size = new Size(560, 240);
            this.tableLayoutPanelBOX.TabIndex = 32;
            this.tableLayoutPanelBOX.CellPaint += new TableLayoutCellPaintEventHandler(this.tableLayoutPanelBOX_CellPaint);
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.BackColor = SystemColors.GradientActiveCaption;
            this.label2.Font = new Font("新細明體", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            this.label2.Location = new Point(183, 7);
            this.label2.Name = "label2";
            this.label2.Size = new Size(194, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "     檢出器輸出脈波數     ";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.numericUpDownval);
            this.panel1.Location = new Point(3, 33);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(554, 203);
            this.panel1.TabIndex = 1;
            this.panel1.Controls.SetChildIndex(this.numericUpDownval, 0);
            this.panel1.Controls.SetChildIndex(this.label7, 0);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            this.panel1.Controls.SetChildIndex(this.button1, 0);
            // 
            // button1
            // 
            this.button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button1.FlatStyle = FlatStyle.Popup;
            this.button1.Location = new Point(404, 170);
            this.button1.Margin = new Padding(10);
            this.button1.Name = "button1";
            this.button1.Size = new Size(118, 23);
            this.button1.TabIndex = 36;
            this.button1.Text = "範例";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Cambria", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(147, 32);
            this.label1.Name = "label1";
            this.label1.Size = new Size(46, 19);
            this.label1.TabIndex = 22;
            this.label1.Text = "value";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(71, 64);
            this.label7.Name = "label7";
            this.label7.Size = new Size(451, 96);
            this.label7.TabIndex = 18;
            this.label7.Text = resources.GetString("label7.Text");
            // 
            // panelinf
            // 
            this.panelinf.BackColor = Color.LightGray;
            this.panelinf.Controls.Add(this.tableLayoutPanel3th);
            this.panelinf.Controls.Add(this.tableLayoutPanelinf);
            this.panelinf.Location = new Point(12, 12);
            this.panelinf.Name = "panelinf";
            this.panelinf.Size = new Size(560, 92);
            this.panelinf.TabIndex = 31;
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
            // tableLayoutPanelinf
            // 
            this.tableLayoutPanelinf.ColumnCount = 4;
            this.tableLayoutPanelinf.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutPanelinf.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutPanelinf.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanelinf.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanelinf.Controls.Add(this.label9, 1, 1);
            this.tableLayoutPanelinf.Controls.Add(this.label11, 3, 0);
            this.tableLayoutPanelinf.Controls.Add(this.label12, 2, 0);
            this.tableLayoutPanelinf.Controls.Add(this.label13, 1, 0);
            this.tableLayoutPanelinf.Controls.Add(this.label14, 0, 0);
            this.tableLayoutPanelinf.Controls.Add(this.label10, 0, 1);
            this.tableLayoutPanelinf.Controls.Add(this.label6, 3, 1);
            this.tableLayoutPanelinf.Controls.Add(this.panel2, 2, 1);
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
            // label9
            // 
            this.label9.Anchor = AnchorStyles.None;
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Cambria", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new Point(141, 32);
            this.label9.Name = "label9";
            this.label9.Size = new Size(48, 17);
            this.label9.TabIndex = 5;
            this.label9.Text = "10000";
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
            this.label10.Font = new Font("Cambria", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new Point(33, 32);
            this.label10.Name = "label10";
            this.label10.Size = new Size(44, 17);
            this.label10.TabIndex = 4;
            this.label10.Text = "PA14";
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.None;
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Cambria", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(435, 32);
            this.label6.Name = "label6";
            this.label6.Size = new Size(70, 17);
            this.label6.TabIndex = 7;
            this.label6.Text = "Pulse/rev";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Location = new Point(223, 30);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(160, 21);
            this.panel2.TabIndex = 10;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Cambria", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new Point(96, 0);
            this.label8.Margin = new Padding(0);
            this.label8.Name = "label8";
            this.label8.Size = new Size(15, 11);
            this.label8.TabIndex = 1;
            this.label8.Text = "24";
            this.label8.Visible = false;
            // 
            // label20
            // 
            this.label20.Dock = DockStyle.Fill;
            this.label20.Font = new Font("Cambria", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new Point(0, 0);
            this.label20.Margin = new Padding(0);
            this.label20.Name = "label20";
            this.label20.Size = new Size(160, 21);
            this.label20.TabIndex = 0;
            this.label20.Text = "4~2";
            this.label20.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // SDP2_PA14
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(584, 432);
            this.Controls.Add(this.tableLayoutPanelBOX);
            this.Controls.Add(this.panelinf);
            this.Name = "SDP2_PA14";
            this.Text = "參數修改小幫手";
            this.Load += new EventHandler(this.SDP2_PA14_Load);
            this.Controls.SetChildIndex(this.panelinf, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanelBOX, 0);
            this.Controls.SetChildIndex(this.buttonWrite, 0);
            this.Controls.SetChildIndex(this.buttonCancel, 0);
            this.Controls.SetChildIndex(this.buttonOk, 0);
            ((ISupportInitialize)(this.numericUpDownval)).EndInit();
            this.tableLayoutPanelBOX.ResumeLayout(false);
            this.tableLayoutPanelBOX.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelinf.ResumeLayout(false);
            this.tableLayoutPanel3th.ResumeLayout(false);
            this.tableLayoutPanel3th.PerformLayout();
            this.tableLayoutPanelinf.ResumeLayout(false);
            this.tableLayoutPanelinf.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
