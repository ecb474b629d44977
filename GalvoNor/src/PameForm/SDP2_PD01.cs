/*
 * Builds a parameter dialog for PD01 where four radio-button pairs, labelled x, y, z and u, each
 * pick a 0 or 1 digit, and shows the combined value as a four-digit hex string in a read-only text
 * box. Each handler writes one of the string fields x, y, z, u and rebuilds the text in u, z, y, x
 * order, so x is the rightmost digit. Load sets all four fields to "0" before any user choice, so
 * the box starts at 0000h. Four CellPaint handlers draw a one-pixel grid around the cells of their
 * table panels.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GalvoNor.PameForm
{
    partial class SDP2_PD01
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            
            // Only the designer container is released here, and only on an explicit Dispose
            // (disposing true), not from the finalizer; the base call then disposes the form and
            // its child controls.
            if ( disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanelBOX = new TableLayoutPanel();
            label2 = new Label();
            panel1 = new Panel();
            tableLayoutPanel4 = new TableLayoutPanel();
            label19 = new Label();
            panel5 = new Panel();
            radioButtonu1 = new RadioButton();
            radioButtonu0 = new RadioButton();
            tableLayoutPanel3 = new TableLayoutPanel();
            label18 = new Label();
            panel4 = new Panel();
            radioButtonz1 = new RadioButton();
            radioButtonz0 = new RadioButton();
            tableLayoutPanel1 = new TableLayoutPanel();
            label1 = new Label();
            panel2 = new Panel();
            radioButtony1 = new RadioButton();
            radioButtony0 = new RadioButton();
            tableLayoutPanel2 = new TableLayoutPanel();
            label20 = new Label();
            panel3 = new Panel();
            radioButtonx1 = new RadioButton();
            radioButtonx0 = new RadioButton();
            label6 = new Label();
            tableLayoutPanelxyz = new TableLayoutPanel();
            label17 = new Label();
            label16 = new Label();
            label15 = new Label();
            label7 = new Label();
            panelinf = new Panel();
            tableLayoutPanel3th = new TableLayoutPanel();
            tableLayoutPanelinf = new TableLayoutPanel();
            label8 = new Label();
            label9 = new Label();
            label10 = new Label();
            label11 = new Label();
            label12 = new Label();
            label13 = new Label();
            label14 = new Label();
            label21 = new Label();
            tableLayoutPanelBOX.SuspendLayout();
            panel1.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            panel5.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            panel4.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            panel2.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            panel3.SuspendLayout();
            tableLayoutPanelxyz.SuspendLayout();
            panelinf.SuspendLayout();
            tableLayoutPanel3th.SuspendLayout();
            tableLayoutPanelinf.SuspendLayout();
            SuspendLayout();
            // 
            // buttonOk
            // 
            buttonOk.Location = new Point(221, 568);
            buttonOk.Margin = new System.Windows.Forms.Padding(10);
            buttonOk.Name = "buttonOk";
            buttonOk.Size = new Size(75, 23);
            buttonOk.TabIndex = 30;
            buttonOk.Text = "Ok";
            buttonOk.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            buttonCancel.Location = new Point(126, 568);
            buttonCancel.Margin = new System.Windows.Forms.Padding(10);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(75, 23);
            buttonCancel.TabIndex = 29;
            buttonCancel.Text = "Cancel";
            buttonCancel.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelBOX
            // 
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
            tableLayoutPanelBOX.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanelBOX.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanelBOX.Size = new Size(560, 427);
            tableLayoutPanelBOX.TabIndex = 27;
            tableLayoutPanelBOX.CellPaint += tableLayoutPanelBOX_CellPaint;
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.None;
            label2.AutoSize = true;
            label2.BackColor = SystemColors.GradientActiveCaption;
            label2.Font = new Font("新細明體", 12F, FontStyle.Bold, GraphicsUnit.Point, 136);
            label2.Location = new Point(171, 7);
            label2.Name = "label2";
            label2.Size = new Size(218, 16);
            label2.TabIndex = 0;
            label2.Text = "     輸入訊號自動ON選擇     ";
            // 
            // panel1
            // 
            panel1.Controls.Add(label21);
            panel1.Controls.Add(tableLayoutPanel4);
            panel1.Controls.Add(panel5);
            panel1.Controls.Add(tableLayoutPanel3);
            panel1.Controls.Add(panel4);
            panel1.Controls.Add(tableLayoutPanel1);
            panel1.Controls.Add(panel2);
            panel1.Controls.Add(tableLayoutPanel2);
            panel1.Controls.Add(panel3);
            panel1.Controls.Add(label6);
            panel1.Controls.Add(tableLayoutPanelxyz);
            panel1.Controls.Add(textBoxval);
            panel1.Location = new Point(3, 33);
            panel1.Name = "panel1";
            panel1.Size = new Size(554, 391);
            panel1.TabIndex = 1;
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.ColumnCount = 1;
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel4.Controls.Add(label19, 0, 0);
            tableLayoutPanel4.Location = new Point(23, 293);
            tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 1;
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel4.Size = new Size(152, 23);
            tableLayoutPanel4.TabIndex = 42;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Dock = DockStyle.Fill;
            label19.Location = new Point(3, 0);
            label19.Name = "label19";
            label19.Size = new Size(146, 23);
            label19.TabIndex = 35;
            label19.Text = "u：";
            label19.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel5
            // 
            panel5.BorderStyle = BorderStyle.Fixed3D;
            panel5.Controls.Add(radioButtonu1);
            panel5.Controls.Add(radioButtonu0);
            panel5.Location = new Point(11, 306);
            panel5.Margin = new System.Windows.Forms.Padding(10);
            panel5.Name = "panel5";
            panel5.Size = new Size(531, 58);
            panel5.TabIndex = 41;
            // 
            // radioButtonu1
            // 
            radioButtonu1.AutoSize = true;
            radioButtonu1.Location = new Point(15, 34);
            radioButtonu1.Name = "radioButtonu1";
            radioButtonu1.Size = new Size(344, 16);
            radioButtonu1.TabIndex = 1;
            radioButtonu1.Text = "1：在驅動器中，EMG自動與SG短路，不需另外配線來控制。";
            radioButtonu1.UseVisualStyleBackColor = true;
            radioButtonu1.CheckedChanged += radioButtonu1_CheckedChanged;
            // 
            // radioButtonu0
            // 
            radioButtonu0.AutoSize = true;
            radioButtonu0.Checked = true;
            radioButtonu0.Location = new Point(15, 12);
            radioButtonu0.Name = "radioButtonu0";
            radioButtonu0.Size = new Size(296, 16);
            radioButtonu0.TabIndex = 0;
            radioButtonu0.TabStop = true;
            radioButtonu0.Text = "0：EMG與SG的開路、短路由驅動器外部線路控制。";
            radioButtonu0.UseVisualStyleBackColor = true;
            radioButtonu0.CheckedChanged += radioButtonu0_CheckedChanged;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 1;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel3.Controls.Add(label18, 0, 0);
            tableLayoutPanel3.Location = new Point(23, 222);
            tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 1;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel3.Size = new Size(152, 23);
            tableLayoutPanel3.TabIndex = 40;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Dock = DockStyle.Fill;
            label18.Location = new Point(3, 0);
            label18.Name = "label18";
            label18.Size = new Size(146, 23);
            label18.TabIndex = 35;
            label18.Text = "z：";
            label18.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel4
            // 
            panel4.BorderStyle = BorderStyle.Fixed3D;
            panel4.Controls.Add(radioButtonz1);
            panel4.Controls.Add(radioButtonz0);
            panel4.Location = new Point(11, 235);
            panel4.Margin = new System.Windows.Forms.Padding(10);
            panel4.Name = "panel4";
            panel4.Size = new Size(531, 58);
            panel4.TabIndex = 39;
            // 
            // radioButtonz1
            // 
            radioButtonz1.AutoSize = true;
            radioButtonz1.Location = new Point(15, 34);
            radioButtonz1.Name = "radioButtonz1";
            radioButtonz1.Size = new Size(340, 16);
            radioButtonz1.TabIndex = 1;
            radioButtonz1.Text = "1：在驅動器中，LSN自動與SG短路，不需另外配線來控制。";
            radioButtonz1.UseVisualStyleBackColor = true;
            radioButtonz1.CheckedChanged += radioButtonz1_CheckedChanged;
            // 
            // radioButtonz0
            // 
            radioButtonz0.AutoSize = true;
            radioButtonz0.Checked = true;
            radioButtonz0.Location = new Point(15, 12);
            radioButtonz0.Name = "radioButtonz0";
            radioButtonz0.Size = new Size(292, 16);
            radioButtonz0.TabIndex = 0;
            radioButtonz0.TabStop = true;
            radioButtonz0.Text = "0：LSN與SG的開路、短路由驅動器外部線路控制。";
            radioButtonz0.UseVisualStyleBackColor = true;
            radioButtonz0.CheckedChanged += radioButtonz0_CheckedChanged;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(label1, 0, 0);
            tableLayoutPanel1.Location = new Point(24, 151);
            tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Size = new Size(152, 23);
            tableLayoutPanel1.TabIndex = 38;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = DockStyle.Fill;
            label1.Location = new Point(3, 0);
            label1.Name = "label1";
            label1.Size = new Size(146, 23);
            label1.TabIndex = 35;
            label1.Text = "y：";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            panel2.BorderStyle = BorderStyle.Fixed3D;
            panel2.Controls.Add(radioButtony1);
            panel2.Controls.Add(radioButtony0);
            panel2.Location = new Point(12, 164);
            panel2.Margin = new System.Windows.Forms.Padding(10);
            panel2.Name = "panel2";
            panel2.Size = new Size(531, 58);
            panel2.TabIndex = 37;
            // 
            // radioButtony1
            // 
            radioButtony1.AutoSize = true;
            radioButtony1.Location = new Point(15, 34);
            radioButtony1.Name = "radioButtony1";
            radioButtony1.Size = new Size(338, 16);
            radioButtony1.TabIndex = 1;
            radioButtony1.Text = "1：在驅動器中，LSP自動與SG短路，不需另外配線來控制。";
            radioButtony1.UseVisualStyleBackColor = true;
            radioButtony1.CheckedChanged += radioButtony1_CheckedChanged;
            // 
            // radioButtony0
            // 
            radioButtony0.AutoSize = true;
            radioButtony0.Checked = true;
            radioButtony0.Location = new Point(15, 12);
            radioButtony0.Name = "radioButtony0";
            radioButtony0.Size = new Size(290, 16);
            radioButtony0.TabIndex = 0;
            radioButtony0.TabStop = true;
            radioButtony0.Text = "0：LSP與SG的開路、短路由驅動器外部線路控制。";
            radioButtony0.UseVisualStyleBackColor = true;
            radioButtony0.CheckedChanged += radioButtony0_CheckedChanged;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 1;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.Controls.Add(label20, 0, 0);
            tableLayoutPanel2.Location = new Point(23, 80);
            tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.Size = new Size(152, 23);
            tableLayoutPanel2.TabIndex = 36;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Dock = DockStyle.Fill;
            label20.Location = new Point(3, 0);
            label20.Name = "label20";
            label20.Size = new Size(146, 23);
            label20.TabIndex = 35;
            label20.Text = "x：";
            label20.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            panel3.BorderStyle = BorderStyle.Fixed3D;
            panel3.Controls.Add(radioButtonx1);
            panel3.Controls.Add(radioButtonx0);
            panel3.Location = new Point(11, 93);
            panel3.Margin = new System.Windows.Forms.Padding(10);
            panel3.Name = "panel3";
            panel3.Size = new Size(531, 58);
            panel3.TabIndex = 35;
            // 
            // radioButtonx1
            // 
            radioButtonx1.AutoSize = true;
            radioButtonx1.Location = new Point(15, 34);
            radioButtonx1.Name = "radioButtonx1";
            radioButtonx1.Size = new Size(341, 16);
            radioButtonx1.TabIndex = 1;
            radioButtonx1.Text = "1：在驅動器中，SON自動與SG短路，不需另外配線來控制。";
            radioButtonx1.UseVisualStyleBackColor = true;
            radioButtonx1.CheckedChanged += radioButtonx1_CheckedChanged;
            // 
            // radioButtonx0
            // 
            radioButtonx0.AutoSize = true;
            radioButtonx0.Checked = true;
            radioButtonx0.Location = new Point(15, 12);
            radioButtonx0.Name = "radioButtonx0";
            radioButtonx0.Size = new Size(293, 16);
            radioButtonx0.TabIndex = 0;
            radioButtonx0.TabStop = true;
            radioButtonx0.Text = "0：SON與SG的開路、短路由驅動器外部線路控制。";
            radioButtonx0.UseVisualStyleBackColor = true;
            radioButtonx0.CheckedChanged += radioButtonx0_CheckedChanged;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(10, 30);
            label6.Name = "label6";
            label6.Size = new Size(165, 12);
            label6.TabIndex = 21;
            label6.Text = "輸入訊號自動ON選擇設定值：";
            // 
            // tableLayoutPanelxyz
            // 
            tableLayoutPanelxyz.ColumnCount = 4;
            tableLayoutPanelxyz.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanelxyz.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanelxyz.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanelxyz.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanelxyz.Controls.Add(label17, 2, 0);
            tableLayoutPanelxyz.Controls.Add(label16, 3, 0);
            tableLayoutPanelxyz.Controls.Add(label15, 0, 0);
            tableLayoutPanelxyz.Controls.Add(label7, 1, 0);
            tableLayoutPanelxyz.Location = new Point(12, 45);
            tableLayoutPanelxyz.Name = "tableLayoutPanelxyz";
            tableLayoutPanelxyz.RowCount = 1;
            tableLayoutPanelxyz.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanelxyz.Size = new Size(122, 29);
            tableLayoutPanelxyz.TabIndex = 20;
            tableLayoutPanelxyz.CellPaint += tableLayoutPanelxyz_CellPaint;
            // 
            // label17
            // 
            label17.Anchor = AnchorStyles.None;
            label17.AutoSize = true;
            label17.Font = new Font("Cambria", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label17.Location = new Point(68, 7);
            label17.Name = "label17";
            label17.Size = new Size(14, 15);
            label17.TabIndex = 9;
            label17.Text = "y";
            // 
            // label16
            // 
            label16.Anchor = AnchorStyles.None;
            label16.AutoSize = true;
            label16.Font = new Font("Cambria", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label16.Location = new Point(99, 7);
            label16.Name = "label16";
            label16.Size = new Size(13, 15);
            label16.TabIndex = 8;
            label16.Text = "x";
            // 
            // label15
            // 
            label15.Anchor = AnchorStyles.None;
            label15.AutoSize = true;
            label15.Font = new Font("Cambria", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label15.Location = new Point(8, 7);
            label15.Name = "label15";
            label15.Size = new Size(14, 15);
            label15.TabIndex = 7;
            label15.Text = "u";
            // 
            // label7
            // 
            label7.Anchor = AnchorStyles.None;
            label7.AutoSize = true;
            label7.Font = new Font("Cambria", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label7.Location = new Point(38, 7);
            label7.Name = "label7";
            label7.Size = new Size(13, 15);
            label7.TabIndex = 6;
            label7.Text = "z";
            // 
            // textBoxval
            // 
            textBoxval.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            textBoxval.Location = new Point(200, 3);
            textBoxval.Name = "textBoxval";
            textBoxval.ReadOnly = true;
            textBoxval.Size = new Size(200, 26);
            textBoxval.TabIndex = 16;
            // 
            // panelinf
            // 
            panelinf.BackColor = Color.LightGray;
            panelinf.Controls.Add(tableLayoutPanel3th);
            panelinf.Controls.Add(tableLayoutPanelinf);
            panelinf.Location = new Point(12, 12);
            panelinf.Name = "panelinf";
            panelinf.Size = new Size(560, 92);
            panelinf.TabIndex = 26;
            // 
            // tableLayoutPanel3th
            // 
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
            tableLayoutPanel3th.CellPaint += tableLayoutPanel3th_CellPaint;
            // 
            // label5
            // 
            label5.Anchor = AnchorStyles.None;
            label5.AutoSize = true;
            label5.Font = new Font("微軟正黑體", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
            label5.ForeColor = Color.Silver;
            label5.Location = new Point(371, 6);
            label5.Name = "label5";
            label5.Size = new Size(171, 15);
            label5.TabIndex = 2;
            label5.Text = "▲ 代表參數Servo On 時無法設定";
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.None;
            label4.AutoSize = true;
            label4.Font = new Font("微軟正黑體", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
            label4.ForeColor = Color.Silver;
            label4.Location = new Point(171, 6);
            label4.Name = "label4";
            label4.Size = new Size(182, 15);
            label4.TabIndex = 1;
            label4.Text = "■ 斷電後此參數不記憶設定之內容值";
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.None;
            label3.AutoSize = true;
            label3.Font = new Font("微軟正黑體", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 136);
            label3.ForeColor = Color.ForestGreen;
            label3.Location = new Point(9, 6);
            label3.Name = "label3";
            label3.Size = new Size(147, 15);
            label3.TabIndex = 0;
            label3.Text = "* 代表必須重開機參數才有效";
            // 
            // tableLayoutPanelinf
            // 
            tableLayoutPanelinf.ColumnCount = 4;
            tableLayoutPanelinf.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanelinf.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanelinf.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tableLayoutPanelinf.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tableLayoutPanelinf.Controls.Add(label8, 2, 1);
            tableLayoutPanelinf.Controls.Add(label9, 1, 1);
            tableLayoutPanelinf.Controls.Add(label10, 0, 1);
            tableLayoutPanelinf.Controls.Add(label11, 3, 0);
            tableLayoutPanelinf.Controls.Add(label12, 2, 0);
            tableLayoutPanelinf.Controls.Add(label13, 1, 0);
            tableLayoutPanelinf.Controls.Add(label14, 0, 0);
            tableLayoutPanelinf.Location = new Point(3, 3);
            tableLayoutPanelinf.Name = "tableLayoutPanelinf";
            tableLayoutPanelinf.RowCount = 2;
            tableLayoutPanelinf.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanelinf.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanelinf.Size = new Size(554, 54);
            tableLayoutPanelinf.TabIndex = 1;
            tableLayoutPanelinf.CellPaint += tableLayoutPanelinf_CellPaint;
            // 
            // label8
            // 
            label8.Anchor = AnchorStyles.None;
            label8.AutoSize = true;
            label8.Font = new Font("Cambria", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label8.Location = new Point(253, 32);
            label8.Name = "label8";
            label8.Size = new Size(99, 17);
            label8.TabIndex = 6;
            label8.Text = "0000h~1111h";
            // 
            // label9
            // 
            label9.Anchor = AnchorStyles.None;
            label9.AutoSize = true;
            label9.Font = new Font("Cambria", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label9.Location = new Point(141, 32);
            label9.Name = "label9";
            label9.Size = new Size(48, 17);
            label9.TabIndex = 5;
            label9.Text = "0000h";
            // 
            // label10
            // 
            label10.Anchor = AnchorStyles.None;
            label10.AutoSize = true;
            label10.Font = new Font("Cambria", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label10.Location = new Point(32, 32);
            label10.Name = "label10";
            label10.Size = new Size(46, 17);
            label10.TabIndex = 4;
            label10.Text = "PD01";
            // 
            // label11
            // 
            label11.Anchor = AnchorStyles.None;
            label11.AutoSize = true;
            label11.Font = new Font("微軟正黑體", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 136);
            label11.Location = new Point(450, 4);
            label11.Name = "label11";
            label11.Size = new Size(39, 19);
            label11.TabIndex = 3;
            label11.Text = "單位";
            // 
            // label12
            // 
            label12.Anchor = AnchorStyles.None;
            label12.AutoSize = true;
            label12.Font = new Font("微軟正黑體", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 136);
            label12.Location = new Point(283, 4);
            label12.Name = "label12";
            label12.Size = new Size(39, 19);
            label12.TabIndex = 2;
            label12.Text = "範圍";
            // 
            // label13
            // 
            label13.Anchor = AnchorStyles.None;
            label13.AutoSize = true;
            label13.Font = new Font("微軟正黑體", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 136);
            label13.Location = new Point(145, 4);
            label13.Name = "label13";
            label13.Size = new Size(39, 19);
            label13.TabIndex = 1;
            label13.Text = "初值";
            // 
            // label14
            // 
            label14.Anchor = AnchorStyles.None;
            label14.AutoSize = true;
            label14.Font = new Font("微軟正黑體", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 136);
            label14.Location = new Point(20, 4);
            label14.Name = "label14";
            label14.Size = new Size(69, 19);
            label14.TabIndex = 0;
            label14.Text = "參數名稱";
            // 
            // label21
            // 
            label21.Anchor = AnchorStyles.None;
            label21.AutoSize = true;
            label21.Font = new Font("Cambria", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label21.Location = new Point(147, 10);
            label21.Name = "label21";
            label21.Size = new Size(46, 19);
            label21.TabIndex = 43;
            label21.Text = "value";
            // 
            // buttonWrite
            // 
            buttonWrite.Image = Properties.Resources.writeintobotton;
            buttonWrite.ImageAlign = ContentAlignment.MiddleLeft;
            buttonWrite.Location = new Point(427, 568);
            buttonWrite.Margin = new System.Windows.Forms.Padding(10);
            buttonWrite.Name = "buttonWrite";
            buttonWrite.Size = new Size(105, 23);
            buttonWrite.TabIndex = 28;
            buttonWrite.Text = "Write to Servo";
            buttonWrite.TextAlign = ContentAlignment.MiddleRight;
            buttonWrite.UseVisualStyleBackColor = true;
            // 
            // SDP2_PD01
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(584, 610);
            Controls.Add(buttonOk);
            Controls.Add(buttonCancel);
            Controls.Add(buttonWrite);
            Controls.Add(tableLayoutPanelBOX);
            Controls.Add(panelinf);
            Name = "SDP2_PD01";
            Text = "參數修改小幫手";
            Load += SDP2_PD01_Load;
            tableLayoutPanelBOX.ResumeLayout(false);
            tableLayoutPanelBOX.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            tableLayoutPanelxyz.ResumeLayout(false);
            tableLayoutPanelxyz.PerformLayout();
            panelinf.ResumeLayout(false);
            tableLayoutPanel3th.ResumeLayout(false);
            tableLayoutPanel3th.PerformLayout();
            tableLayoutPanelinf.ResumeLayout(false);
            tableLayoutPanelinf.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
        private TableLayoutPanel tableLayoutPanelBOX;
        private Label label2;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel4;
        private Label label19;
        private Panel panel5;
        private RadioButton radioButtonu1;
        private RadioButton radioButtonu0;
        private TableLayoutPanel tableLayoutPanel3;
        private Label label18;
        private Panel panel4;
        private RadioButton radioButtonz1;
        private RadioButton radioButtonz0;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private Panel panel2;
        private RadioButton radioButtony1;
        private RadioButton radioButtony0;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label20;
        private Panel panel3;
        private RadioButton radioButtonx1;
        private RadioButton radioButtonx0;
        private Label label6;
        private TableLayoutPanel tableLayoutPanelxyz;
        private Label label17;
        private Label label16;
        private Label label15;
        private Label label7;
        private Panel panelinf;
        private TableLayoutPanel tableLayoutPanel3th;
        private TableLayoutPanel tableLayoutPanelinf;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label21;
        /// <summary>
        /// Each field holds one digit, "0" or "1", and is shown in the order u, z, y, x; the fields
        /// start as null until Load assigns them.
        /// </summary>
        private string x,y,z,u;
    }
}

namespace GalvoNor.PameForm
{
    public partial class SDP2_PD01 : GalvoNorTextPameForm
    {
        public SDP2_PD01()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resets every digit to "0" to match the x0, y0, z0 and u0 buttons that
        /// InitializeComponent checks, so the box reads 0000h. Select(0,0) leaves the caret at the
        /// start with no text selected.
        /// </summary>
        private void SDP2_PD01_Load(object sender, System.EventArgs e)
        {
            x = "0";
            y = "0";
            z = "0";
            u = "0";
            textBoxval.Text = u+z+y+x+"h";
            textBoxval.Select(0,0);
        }

        /// <summary>
        /// The handlers never read Checked, so each one runs both when its button is checked and
        /// when it is unchecked. Both handlers of a pair write x, and the digit shown comes from
        /// whichever ran last. Example: with u=1, z=0, y=1, choosing x1 gives 1011h.
        /// </summary>
        private void radioButtonx0_CheckedChanged(object sender, System.EventArgs e)
        {
            x = "0";
            textBoxval.Text = u + z + y + x + "h";
        }

        private void radioButtonx1_CheckedChanged(object sender, System.EventArgs e)
        {
            x = "1";
            textBoxval.Text = u + z + y + x + "h";
        }

        private void radioButtony0_CheckedChanged(object sender, System.EventArgs e)
        {
            y = "0";
            textBoxval.Text = u + z + y + x + "h";
        }

        private void radioButtony1_CheckedChanged(object sender, System.EventArgs e)
        {
            y = "1";
            textBoxval.Text = u + z + y + x + "h";
        }

        /// <summary>
        /// z is the second digit from the left, so z1 with the others at 0 gives 0100h.
        /// </summary>
        private void radioButtonz0_CheckedChanged(object sender, System.EventArgs e)
        {
            z = "0";
            textBoxval.Text = u + z + y + x + "h";
        }

        private void radioButtonz1_CheckedChanged(object sender, System.EventArgs e)
        {
            z = "1";
            textBoxval.Text = u + z + y + x + "h";
        }

        /// <summary>
        /// u leads the string, so u1 alone gives 1000h.
        /// </summary>
        private void radioButtonu0_CheckedChanged(object sender, System.EventArgs e)
        {
            u = "0";
            textBoxval.Text = u + z + y + x + "h";
        }

        private void radioButtonu1_CheckedChanged(object sender, System.EventArgs e)
        {
            u = "1";
            textBoxval.Text = u + z + y + x + "h";
        }

        /// <summary>
        /// Draws a SlateGray one-pixel border around each cell. DrawRectangle covers Width+1 by
        /// Height+1 pixels, so cells in the last row and column are shrunk by one to keep their
        /// right and bottom edges inside the panel. For example, a last-column cell at X 400 with
        /// Width 154 would otherwise draw its right edge at 554, one past the last pixel (553) of a
        /// 554-wide panel.
        /// </summary>
        private void tableLayoutPanelinf_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            TableLayoutPanel panel = sender as TableLayoutPanel;
            // A new pen is created and disposed for every cell, because CellPaint fires once per
            // cell on each repaint.
            using (Pen cellLinePen = new Pen(Color.SlateGray, 1))
            {
                Rectangle rect = e.CellBounds;
                cellLinePen.Alignment = PenAlignment.Center;
                cellLinePen.DashStyle = DashStyle.Solid;
                if (e.Row == panel.RowCount - 1)
                    rect.Height -= 1;
                if (e.Column == panel.ColumnCount - 1)
                    rect.Width -= 1;

                e.Graphics.DrawRectangle(cellLinePen, rect);
            }
        }

        /// <summary>
        /// Same border drawing, applied to the one-row notes table under the header grid.
        /// </summary>
        private void tableLayoutPanel3th_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            TableLayoutPanel panel = sender as TableLayoutPanel;
            using (Pen cellLinePen = new Pen(Color.SlateGray, 1))
            {
                Rectangle rect = e.CellBounds;
                cellLinePen.Alignment = PenAlignment.Center;
                cellLinePen.DashStyle = DashStyle.Solid;
                if (e.Row == panel.RowCount - 1)
                    rect.Height -= 1;
                if (e.Column == panel.ColumnCount - 1)
                    rect.Width -= 1;

                e.Graphics.DrawRectangle(cellLinePen, rect);
            }
        }

        /// <summary>
        /// Same border drawing, applied to the outer frame around the title row and the options
        /// panel.
        /// </summary>
        private void tableLayoutPanelBOX_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            TableLayoutPanel panel = sender as TableLayoutPanel;
            using (Pen cellLinePen = new Pen(Color.SlateGray, 1))
            {
                Rectangle rect = e.CellBounds;
                cellLinePen.Alignment = PenAlignment.Center;
                cellLinePen.DashStyle = DashStyle.Solid;
                if (e.Row == panel.RowCount - 1)
                    rect.Height -= 1;
                if (e.Column == panel.ColumnCount - 1)
                    rect.Width -= 1;

                e.Graphics.DrawRectangle(cellLinePen, rect);
            }
        }

        /// <summary>
        /// Same border drawing but in black, framing the four u, z, y, x digit headings.
        /// </summary>
        private void tableLayoutPanelxyz_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            TableLayoutPanel panel = sender as TableLayoutPanel;
            using (Pen cellLinePen = new Pen(Color.Black, 1))
            {
                Rectangle rect = e.CellBounds;
                cellLinePen.Alignment = PenAlignment.Center;
                cellLinePen.DashStyle = DashStyle.Solid;
                if (e.Row == panel.RowCount - 1)
                    rect.Height -= 1;
                if (e.Column == panel.ColumnCount - 1)
                    rect.Width -= 1;

                e.Graphics.DrawRectangle(cellLinePen, rect);
            }
        }
    }
}
