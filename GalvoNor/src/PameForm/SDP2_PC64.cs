/*
 * Builds a WinForms dialog for one integer servo parameter shown as PC64. It combines its own
 * labels and panels with the numeric input box, the Ok, Cancel and Write buttons and the legend
 * labels that the base class GalvoNorNumPameForm provides. InitializeComponent lays out an
 * information table, a legend row and an input box, and wires the paint and load events. When the
 * form loads, the input range is set to Int32.MinValue + 1 through Int32.MaxValue and the value is
 * reset to 0. Three CellPaint handlers draw a SlateGray grid around every cell of the three table
 * panels.
 */
namespace GalvoNor.PameForm
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    /// <summary>
    /// 設定「PC64」引數之 Pame Form 類別。
    /// </summary>
    public class SDP2_PC64 : GalvoNorNumPameForm
    {
        #region GUI 控制成員變數宣告區
        /// <summary>
        /// A one-column table with a 30-pixel title row (label2) and a row holding panel1, which
        /// contains the inherited numericUpDownval.
        /// </summary>
        private TableLayoutPanel tableLayoutPanelBOX;
        private Label label2;

        private Panel panel1;
        private Label label1;

        /// <summary>
        /// A LightGray container that stacks the information table (tableLayoutPanelinf) above the
        /// three-column legend row (tableLayoutPanel3th).
        /// </summary>
        private Panel panelinf;
        private TableLayoutPanel tableLayoutPanel3th;
        private TableLayoutPanel tableLayoutPanelinf;
        private Label label9;
        private Label label6;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        /// <summary>
        /// Holds the range text label20, with the small 6.75-point "31" labels placed above it at x
        /// = 53 and x = 103, so the range reads with raised exponents.
        /// </summary>
        private Panel panel2;
        private Label label10;
        private Label label7;
        private Label label20;
        private Label label8;
        #endregion

        #region 資料成員變數宣告區
        #endregion

        #region GUI 建構子及解構子宣告區
        /// <summary>
        /// 解構「SDP2_PC64」物件內部成員變數及衍生父類別之資源。
        /// <para>當物件再也不被使用時將被呼叫 !!!</para>
        /// </summary>
        /// <param name="disposing">disposing</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when Dispose is called explicitly (disposing is true)
            // and it exists; the constructor never assigns it, so it stays null here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Runs after this form's own components are released, so the base form and its
            // controls are cleaned up last.
            base.Dispose(disposing);
        }

        /// <summary>
        /// 啟始化「SDP2_PC64」各項 GUI UI 及委派配置。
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
            this.label9 = new Label();
            this.label6 = new Label();
            this.label11 = new Label();
            this.label12 = new Label();
            this.label13 = new Label();
            this.label14 = new Label();
            this.panel2 = new Panel();
            this.label10 = new Label();
            this.label7 = new Label();
            this.label20 = new Label();
            this.label8 = new Label();

            this.tableLayoutPanelBOX.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownval)).BeginInit();

            this.panelinf.SuspendLayout();
            this.tableLayoutPanel3th.SuspendLayout();
            this.tableLayoutPanelinf.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();

            // 
            // SDP2_PC64_buttonOk
            // 
            this.buttonOk.Location = new Point(221, 280);
            this.buttonOk.Margin = new Padding(10);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new Size(75, 23);
            this.buttonOk.TabIndex = 64;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;

            // 
            // SDP2_PC64_buttonCancel
            // 
            this.buttonCancel.Location = new Point(126, 280);
            this.buttonCancel.Margin = new Padding(10);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 63;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;

            // 
            // SDP2_PC64_tableLayoutPanelBOX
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
            this.tableLayoutPanelBOX.TabIndex = 61;
            this.tableLayoutPanelBOX.CellPaint += new TableLayoutCellPaintEventHandler(this.tableLayoutPanelBOX_CellPaint);

            // 
            // SDP2_PC64_label2
            // 
            this.label2.Anchor = AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.BackColor = SystemColors.GradientActiveCaption;
            this.label2.Font = new Font("新細明體", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            this.label2.Location = new Point(166, 7);
            this.label2.Name = "label2";
            this.label2.Size = new Size(227, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "     E-CAM：Master軸位置     ";

            // 
            // SDP2_PC64_panel1
            // 
            this.panel1.Controls.Add(this.numericUpDownval);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new Point(3, 33);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(554, 95);
            this.panel1.TabIndex = 1;

            // 
            // SDP2_PC64_numericUpDownval
            //
            this.numericUpDownval.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownval.Location = new Point(200, 25);
            this.numericUpDownval.Name = "numericUpDownval";
            this.numericUpDownval.Size = new Size(215, 26);
            this.numericUpDownval.TabIndex = 17;
            this.numericUpDownval.TextAlign = HorizontalAlignment.Center;

            // 
            // SDP2_PC64_label1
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
            // SDP2_PC64_panelinf
            // 
            this.panelinf.BackColor = Color.LightGray;
            this.panelinf.Controls.Add(this.tableLayoutPanel3th);
            this.panelinf.Controls.Add(this.tableLayoutPanelinf);
            this.panelinf.Location = new Point(12, 12);
            this.panelinf.Name = "panelinf";
            this.panelinf.Size = new Size(560, 92);
            this.panelinf.TabIndex = 60;

            // 
            // SDP2_PC64_tableLayoutPanel3th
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
            // SDP2_PC64_label5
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
            // SDP2_PC64_label4
            // 
            this.label4.Anchor = AnchorStyles.None;
            this.label4.AutoSize = true;
            this.label4.Font = new Font("微軟正黑體", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            this.label4.ForeColor = Color.DarkGoldenrod;
            this.label4.Location = new Point(171, 6);
            this.label4.Name = "label4";
            this.label4.Size = new Size(182, 15);
            this.label4.TabIndex = 1;
            this.label4.Text = "■ 斷電後此參數不記憶設定之內容值";

            // 
            // SDP2_PC64_label3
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
            // SDP2_PC64_tableLayoutPanelinf
            // 
            this.tableLayoutPanelinf.ColumnCount = 4;
            this.tableLayoutPanelinf.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutPanelinf.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutPanelinf.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanelinf.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanelinf.Controls.Add(this.label8, 3, 1);
            this.tableLayoutPanelinf.Controls.Add(this.label9, 1, 1);
            this.tableLayoutPanelinf.Controls.Add(this.label6, 0, 1);
            this.tableLayoutPanelinf.Controls.Add(this.label11, 3, 0);
            this.tableLayoutPanelinf.Controls.Add(this.label12, 2, 0);
            this.tableLayoutPanelinf.Controls.Add(this.label13, 1, 0);
            this.tableLayoutPanelinf.Controls.Add(this.label14, 0, 0);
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
            // SDP2_PC64_label9
            // 
            this.label9.Anchor = AnchorStyles.None;
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Cambria", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new Point(157, 32);
            this.label9.Name = "label9";
            this.label9.Size = new Size(16, 17);
            this.label9.TabIndex = 12;
            this.label9.Text = "0";

            // 
            // SDP2_PC64_label6
            // 
            this.label6.Anchor = AnchorStyles.None;
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Cambria", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(33, 32);
            this.label6.Name = "label6";
            this.label6.Size = new Size(44, 17);
            this.label6.TabIndex = 7;
            this.label6.Text = "PC64";
            
            // 
            // SDP2_PC64_label11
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
            // SDP2_PC64_label12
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
            // SDP2_PC64_label13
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
            // SDP2_PC64_label14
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
            // SDP2_PC64_panel2
            // 
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Location = new Point(223, 30);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(160, 21);
            this.panel2.TabIndex = 11;

            // 
            // SDP2_PC64_label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Cambria", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new Point(53, 2);
            this.label10.Margin = new Padding(0);
            this.label10.Name = "label10";
            this.label10.Size = new Size(15, 11);
            this.label10.TabIndex = 2;
            this.label10.Text = "31";

            // 
            // SDP2_PC64_label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Cambria", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(103, 2);
            this.label7.Margin = new Padding(0);
            this.label7.Name = "label7";
            this.label7.Size = new Size(15, 11);
            this.label7.TabIndex = 1;
            this.label7.Text = "31";

            // 
            // SDP2_PC64_label20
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
            // SDP2_PC64_buttonWrite
            // 
            this.buttonWrite.Image = Properties.Resources.writeintobotton;
            this.buttonWrite.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonWrite.Location = new Point(427, 280);
            this.buttonWrite.Margin = new Padding(10);
            this.buttonWrite.Name = "buttonWrite";
            this.buttonWrite.Size = new Size(105, 23);
            this.buttonWrite.TabIndex = 62;
            this.buttonWrite.Text = "Write to Servo";
            this.buttonWrite.TextAlign = ContentAlignment.MiddleRight;
            this.buttonWrite.UseVisualStyleBackColor = true;

            this.label8.Anchor = AnchorStyles.None;
            this.label8.AutoSize = true;
            this.label8.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new Point(405, 31);
            this.label8.Name = "label8";
            this.label8.Size = new Size(129, 19);
            this.label8.TabIndex = 13;
            this.label8.Text = "同主動軸脈波單位";

            // SDP2_PC64
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(584, 322);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonWrite);
            this.Controls.Add(this.tableLayoutPanelBOX);
            this.Controls.Add(this.panelinf);
            this.Name = "SDP2_PC64";
            this.Text = "參數修改小幫手";
            this.Load += new EventHandler(this.SDP2_PC64_Load);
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
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 儲存「SDP2_PC64」物件內部使用到「Component」屬性值之成員變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 公有管理功能成員方法宣告區
        /// <summary>
        /// 建構「SDP2_PC64」物件一組新的實例。
        /// <para>一個進入廣域空間中的物件</para>
        /// </summary>
        public SDP2_PC64()
        {
            // All layout and event wiring happen here; SDP2_PC64_Load runs later, when the form is
            // first shown.
            this.InitializeComponent();
        }
        #endregion

        #region 擴充(GUI 事件)功能成員方法宣告區
        /// <summary>
        /// 當「SDP2_PC64」表單作為主視窗被呼叫起來時
        /// 程式一開始所要做的事、或是一些初始化動作。
        /// <para>包含前端 GUI 的初始化動作</para>
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void SDP2_PC64_Load(object sender, EventArgs e)
        {
            // 設定 numericUpDownval 參數
            this.numericUpDownval.Minimum = Int32.MinValue + 1;
            // The range matches the bounds printed in label20.
            this.numericUpDownval.Maximum = Int32.MaxValue;

            // Setting the range first ensures 0 is inside it, so the displayed start value matches
            // the 0 shown as the initial value (label9).
            this.numericUpDownval.Value = 0;
        }

        /// <summary>
        /// 「tableLayoutPanelinf」面板 GUI 事件之副程式。
        /// <para>繪製 Rectangl 事件</para>
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void tableLayoutPanelinf_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            // Reads RowCount and ColumnCount from the panel that raised the event, so the last row
            // and last column are detected per panel.
            TableLayoutPanel tableLayoutPanelinf = sender as TableLayoutPanel;

            Rectangle r = e.CellBounds;

            using (Pen borderPen = new Pen(Color.SlateGray))
            {
                borderPen.Alignment = PenAlignment.Center;
                borderPen.Width = 1;
                borderPen.DashStyle = DashStyle.Solid;

                // DrawRectangle puts the bottom edge at Y + Height, one pixel below the cell.
                // Shrinking only the last row keeps that edge visible. Inner cells share the edge
                // with the next row's top line.
                if (e.Row == (tableLayoutPanelinf.RowCount - 1))
                {
                    r.Height -= 1;
                }

                // Example: a last-column cell at X = 400, Width = 154 would draw its right edge at
                // 554, outside the 554-wide panel; after shrinking, it is drawn at 553.
                if (e.Column == (tableLayoutPanelinf.ColumnCount - 1))
                {
                    r.Width -= 1;
                }

                e.Graphics.DrawRectangle(borderPen, r);
            }
        }

        /// <summary>
        /// 「tableLayoutPanel3th」面板 GUI 事件之副程式。
        /// <para>繪製 Rectangl 事件</para>
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void tableLayoutPanel3th_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            TableLayoutPanel tableLayoutPanel3th = sender as TableLayoutPanel;

            Rectangle r = e.CellBounds;

            using (Pen borderPen = new Pen(Color.SlateGray))
            {
                borderPen.Alignment = PenAlignment.Center;
                borderPen.Width = 1;
                borderPen.DashStyle = DashStyle.Solid;

                if (e.Row == (tableLayoutPanel3th.RowCount - 1))
                {
                    r.Height -= 1;
                }

                if (e.Column == (tableLayoutPanel3th.ColumnCount - 1))
                {
                    r.Width -= 1;
                }

                e.Graphics.DrawRectangle(borderPen, r);
            }
        }

        /// <summary>
        /// 「tableLayoutPanelBOX」面板 GUI 事件之副程式。
        /// <para>繪製 Rectangl 事件</para>
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void tableLayoutPanelBOX_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            TableLayoutPanel tableLayoutPanelBOX = sender as TableLayoutPanel;

            Rectangle r = e.CellBounds;

            using (Pen borderPen = new Pen(Color.SlateGray))
            {
                borderPen.Alignment = PenAlignment.Center;
                borderPen.Width = 1;
                borderPen.DashStyle = DashStyle.Solid;

                if (e.Row == (tableLayoutPanelBOX.RowCount - 1))
                {
                    r.Height -= 1;
                }

                if (e.Column == (tableLayoutPanelBOX.ColumnCount - 1))
                {
                    r.Width -= 1;
                }

                e.Graphics.DrawRectangle(borderPen, r);
            }
        }
        #endregion
    }
}
