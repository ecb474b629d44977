using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalvoNor.PameForm
{
    /// <summary>
    /// 參數 PE04 的參數修改小幫手；範圍 -2^31+1 ~ 2^31-1 以 label20 與上標 label9、label10 表示。
    /// </summary>
    public class SDP2_PE04 : GalvoNorNumPameForm
    {
        private TableLayoutPanel tableLayoutPanelBOX;
        protected Label label2;
        private Panel panel1;
        private Label label1;
        private Panel panelinf;
        private TableLayoutPanel tableLayoutPanel3th;
        private TableLayoutPanel tableLayoutPanelinf;
        protected Label label6;
        private Label label7;
        protected Label label8;
        protected Label label9;
        protected Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Panel panel2;
        protected Label label20;
        private IContainer components = null;

        public SDP2_PE04()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 顯示時填入參數名稱、初值、單位
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            label6.Text = PameName;
            label7.Text = PameInitialValue;                                         // 初值
            label8.Text = PameUnits;                                                // 單位
        }

        private void SDP2_PE04_Load(object sender, EventArgs e)
        {
            this.numericUpDownval.Minimum = Int32.MinValue + 1;
            this.numericUpDownval.Maximum = Int32.MaxValue;
            this.numericUpDownval.Value = 0;
        }

        /// <summary>
        /// 繪製表格邊框（三個表格共用）
        /// </summary>
        private void tableLayoutPanel_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            TableLayoutPanel tlp = sender as TableLayoutPanel;
            Rectangle bound = e.CellBounds;
            using (Pen p = new Pen(Color.SlateGray, 1))
            {
                p.Alignment = System.Drawing.Drawing2D.PenAlignment.Center;
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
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
            this.label7 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.label11 = new Label();
            this.label12 = new Label();
            this.label13 = new Label();
            this.label14 = new Label();
            this.panel2 = new Panel();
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
            // label5
            // 
            this.label5.Location = new Point(371, 6);
            this.label5.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.Location = new Point(171, 6);
            this.label4.TabIndex = 1;
            // 
            // label3
            // 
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
            this.tableLayoutPanelBOX.Size = new Size(560, 132);
            this.tableLayoutPanelBOX.TabIndex = 32;
            this.tableLayoutPanelBOX.CellPaint += new TableLayoutCellPaintEventHandler(this.tableLayoutPanel_CellPaint);
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.BackColor = SystemColors.GradientActiveCaption;
            this.label2.Font = new Font("新細明體", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            this.label2.Location = new Point(211, 7);
            this.label2.Name = "label2";
            this.label2.Size = new Size(138, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "     參數設定     ";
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
            this.tableLayoutPanel3th.CellPaint += new TableLayoutCellPaintEventHandler(this.tableLayoutPanel_CellPaint);
            // 
            // tableLayoutPanelinf
            // 
            this.tableLayoutPanelinf.ColumnCount = 4;
            this.tableLayoutPanelinf.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutPanelinf.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutPanelinf.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanelinf.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanelinf.Controls.Add(this.label14, 0, 0);
            this.tableLayoutPanelinf.Controls.Add(this.label13, 1, 0);
            this.tableLayoutPanelinf.Controls.Add(this.label12, 2, 0);
            this.tableLayoutPanelinf.Controls.Add(this.label11, 3, 0);
            this.tableLayoutPanelinf.Controls.Add(this.label6, 0, 1);
            this.tableLayoutPanelinf.Controls.Add(this.label7, 1, 1);
            this.tableLayoutPanelinf.Controls.Add(this.panel2, 2, 1);
            this.tableLayoutPanelinf.Controls.Add(this.label8, 3, 1);
            this.tableLayoutPanelinf.Location = new Point(3, 3);
            this.tableLayoutPanelinf.Name = "tableLayoutPanelinf";
            this.tableLayoutPanelinf.RowCount = 2;
            this.tableLayoutPanelinf.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelinf.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelinf.Size = new Size(554, 54);
            this.tableLayoutPanelinf.TabIndex = 1;
            this.tableLayoutPanelinf.CellPaint += new TableLayoutCellPaintEventHandler(this.tableLayoutPanel_CellPaint);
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
            // label6
            // 
            this.label6.Anchor = AnchorStyles.None;
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Cambria", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(33, 32);
            this.label6.Name = "label6";
            this.label6.Size = new Size(44, 17);
            this.label6.TabIndex = 4;
            this.label6.Text = "PE04";
            // 
            // label7
            // 
            this.label7.Anchor = AnchorStyles.None;
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Cambria", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(157, 32);
            this.label7.Name = "label7";
            this.label7.Size = new Size(16, 17);
            this.label7.TabIndex = 5;
            this.label7.Text = "0";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Location = new Point(223, 30);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(160, 21);
            this.panel2.TabIndex = 6;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Cambria", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new Point(103, 2);
            this.label10.Margin = new Padding(0);
            this.label10.Name = "label10";
            this.label10.Size = new Size(15, 11);
            this.label10.TabIndex = 2;
            this.label10.Text = "31";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Cambria", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new Point(53, 2);
            this.label9.Margin = new Padding(0);
            this.label9.Name = "label9";
            this.label9.Size = new Size(15, 11);
            this.label9.TabIndex = 1;
            this.label9.Text = "31";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new Font("Cambria", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new Point(37, 4);
            this.label20.Margin = new Padding(0);
            this.label20.Name = "label20";
            this.label20.Size = new Size(93, 17);
            this.label20.TabIndex = 0;
            this.label20.Text = "-2     +1~2   -1";
            // 
            // label8
            // 
            this.label8.Anchor = AnchorStyles.None;
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Cambria", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new Point(464, 32);
            this.label8.Name = "label8";
            this.label8.Size = new Size(11, 17);
            this.label8.TabIndex = 7;
            this.label8.Text = " ";
            // 
            // SDP2_PE04
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(584, 322);
            this.Controls.Add(this.tableLayoutPanelBOX);
            this.Controls.Add(this.panelinf);
            this.Name = "SDP2_PE04";
            this.Text = "參數修改小幫手";
            this.Load += new EventHandler(this.SDP2_PE04_Load);
            this.Controls.SetChildIndex(this.panelinf, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanelBOX, 0);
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
