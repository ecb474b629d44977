/*
 * Builds a dialog that edits a single integer parameter through the numericUpDownval control
 * inherited from GalvoNorNumPameForm, together with its Ok, Cancel and Write buttons.
 * InitializeComponent places those inherited controls and adds an information header and a value
 * box. The Load handler then fixes the allowed range. All three bordered tables share one
 * cell-paint routine that outlines each cell in slate gray.
 */
using GalvoNor.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GalvoNor.PameForm
{
  public class SDP2_PC34 : GalvoNorNumPameForm
  {
    private IContainer components;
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
    private Label label9;
    private Label label8;
    private Panel panel2;
    private Label label7;
    private Label label20;
    private TableLayoutPanel tableLayoutPanel3th;

    public SDP2_PC34()
    {
      this.InitializeComponent();
    }

    private void SDP2_PC34_Load(object sender, EventArgs e)
    {
      // The upper bound 67108864 is 2^26, which matches the header text "1~2" with a small raised
      // "26" label beside it. The range set here is applied at load time, after
      // InitializeComponent has finished.
      this.numericUpDownval.Minimum = new Decimal(1);
      this.numericUpDownval.Maximum = new Decimal(67108864);
      // Value is set only after both bounds exist, so 1 is guaranteed to lie inside the range.
      this.numericUpDownval.Value = new Decimal(1);
    }

    /// <summary>
    /// The same body serves all three tables: each cell outlines itself, so neighbouring cells
    /// share overlapping edge lines.
    /// </summary>
    private void tableLayoutPanelinf_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
    {
      TableLayoutPanel tableLayoutPanel = sender as TableLayoutPanel;
      Rectangle cellBounds = e.CellBounds;
      using (Pen pen = new Pen(Color.SlateGray))
      {
        pen.Alignment = PenAlignment.Center;
        pen.DashStyle = DashStyle.Solid;
        // DrawRectangle covers width+1 by height+1 pixels. For a last-column cell at x=0 with
        // width 554, the right edge would fall on x=554, just outside the panel, so shrinking the
        // rectangle by one pixel keeps the right and bottom border lines visible.
        if (e.Row == tableLayoutPanel.RowCount - 1)
          --cellBounds.Height;
        if (e.Column == tableLayoutPanel.ColumnCount - 1)
          --cellBounds.Width;
        e.Graphics.DrawRectangle(pen, cellBounds);
      }
    }

    private void tableLayoutPanel3th_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
    {
      TableLayoutPanel tableLayoutPanel = sender as TableLayoutPanel;
      Rectangle cellBounds = e.CellBounds;
      using (Pen pen = new Pen(Color.SlateGray))
      {
        pen.Alignment = PenAlignment.Center;
        pen.DashStyle = DashStyle.Solid;
        if (e.Row == tableLayoutPanel.RowCount - 1)
          --cellBounds.Height;
        if (e.Column == tableLayoutPanel.ColumnCount - 1)
          --cellBounds.Width;
        e.Graphics.DrawRectangle(pen, cellBounds);
      }
    }

    private void tableLayoutPanelBOX_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
    {
      TableLayoutPanel tableLayoutPanel = sender as TableLayoutPanel;
      Rectangle cellBounds = e.CellBounds;
      using (Pen pen = new Pen(Color.SlateGray))
      {
        pen.Alignment = PenAlignment.Center;
        pen.DashStyle = DashStyle.Solid;
        if (e.Row == tableLayoutPanel.RowCount - 1)
          --cellBounds.Height;
        if (e.Column == tableLayoutPanel.ColumnCount - 1)
          --cellBounds.Width;
        e.Graphics.DrawRectangle(pen, cellBounds);
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Layout is suspended while the controls are configured and resumed at the end, so the panels
    /// are arranged once instead of after each individual property change.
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
      this.label9 = new Label();
      this.label8 = new Label();
      this.panel2 = new Panel();
      this.label7 = new Label();
      this.label20 = new Label();
      this.tableLayoutPanel3th = new TableLayoutPanel();
      this.tableLayoutPanelBOX.SuspendLayout();
      this.panel1.SuspendLayout();
      ((ISupportInitialize) this.numericUpDownval).BeginInit();
      this.panelinf.SuspendLayout();
      this.tableLayoutPanelinf.SuspendLayout();
      this.panel2.SuspendLayout();
      this.tableLayoutPanel3th.SuspendLayout();
      this.SuspendLayout();
      this.buttonOk.Location = new Point(221, 280);
      this.buttonOk.Margin = new Padding(10);
      this.buttonOk.Name = "buttonOk";
      this.buttonOk.Size = new Size(75, 23);
      this.buttonOk.TabIndex = 314;
      this.buttonOk.Text = "Ok";
      this.buttonOk.UseVisualStyleBackColor = true;
      this.buttonCancel.Location = new Point(126, 280);
      this.buttonCancel.Margin = new Padding(10);
      this.buttonCancel.Name = "buttonCancel";
      this.buttonCancel.Size = new Size(75, 23);
      this.buttonCancel.TabIndex = 313;
      this.buttonCancel.Text = "Cancel";
      this.buttonCancel.UseVisualStyleBackColor = true;
      this.buttonWrite.Image = Resources.writeintobotton;
      this.buttonWrite.ImageAlign = ContentAlignment.MiddleLeft;
      this.buttonWrite.Location = new Point(427, 280);
      this.buttonWrite.Margin = new Padding(10);
      this.buttonWrite.Name = "buttonWrite";
      this.buttonWrite.Size = new Size(105, 23);
      this.buttonWrite.TabIndex = 312;
      this.buttonWrite.Text = "Write to Servo";
      this.buttonWrite.TextAlign = ContentAlignment.MiddleRight;
      this.buttonWrite.UseVisualStyleBackColor = true;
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
      this.tableLayoutPanelBOX.Size = new Size(560, 132);
      this.tableLayoutPanelBOX.TabIndex = 311;
      this.tableLayoutPanelBOX.CellPaint += new TableLayoutCellPaintEventHandler(this.tableLayoutPanelBOX_CellPaint);
      this.label2.Anchor = AnchorStyles.None;
      this.label2.AutoSize = true;
      this.label2.BackColor = SystemColors.GradientActiveCaption;
      this.label2.Font = new Font("新細明體", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 136);
      this.label2.Location = new Point(166, 7);
      this.label2.Name = "label2";
      this.label2.Size = new Size(228, 16);
      this.label2.TabIndex = 0;
      this.label2.Text = "     第四組電子齒輪比分子     ";
      this.panel1.Controls.Add(this.numericUpDownval);
      this.panel1.Controls.Add(this.label1);
      this.panel1.Location = new Point(3, 33);
      this.panel1.Name = "panel1";
      this.panel1.Size = new Size(554, 95);
      this.panel1.TabIndex = 1;
      this.numericUpDownval.Font = new Font("Cambria", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.numericUpDownval.Location = new Point(200, 25);
      this.numericUpDownval.Name = "numericUpDownval";
      this.numericUpDownval.Size = new Size(215, 26);
      this.numericUpDownval.TabIndex = 17;
      this.numericUpDownval.TextAlign = HorizontalAlignment.Center;
      this.label1.Anchor = AnchorStyles.None;
      this.label1.AutoSize = true;
      this.label1.Font = new Font("Cambria", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.label1.Location = new Point(147, 32);
      this.label1.Name = "label1";
      this.label1.Size = new Size(46, 19);
      this.label1.TabIndex = 16;
      this.label1.Text = "value";
      this.panelinf.BackColor = Color.LightGray;
      this.panelinf.Controls.Add(this.tableLayoutPanelinf);
      this.panelinf.Controls.Add(this.tableLayoutPanel3th);
      this.panelinf.Location = new Point(12, 12);
      this.panelinf.Name = "panelinf";
      this.panelinf.Size = new Size(560, 92);
      this.panelinf.TabIndex = 310;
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
      this.tableLayoutPanelinf.Controls.Add(this.label9, 1, 1);
      this.tableLayoutPanelinf.Controls.Add(this.label8, 3, 1);
      this.tableLayoutPanelinf.Controls.Add(this.panel2, 2, 1);
      this.tableLayoutPanelinf.Location = new Point(3, 3);
      this.tableLayoutPanelinf.Name = "tableLayoutPanelinf";
      this.tableLayoutPanelinf.RowCount = 2;
      this.tableLayoutPanelinf.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
      this.tableLayoutPanelinf.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
      this.tableLayoutPanelinf.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
      this.tableLayoutPanelinf.Size = new Size(554, 54);
      this.tableLayoutPanelinf.TabIndex = 3;
      this.tableLayoutPanelinf.CellPaint += new TableLayoutCellPaintEventHandler(this.tableLayoutPanelinf_CellPaint);
      this.label6.Anchor = AnchorStyles.None;
      this.label6.AutoSize = true;
      this.label6.Font = new Font("Cambria", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.label6.Location = new Point(33, 32);
      this.label6.Name = "label6";
      this.label6.Size = new Size(44, 17);
      this.label6.TabIndex = 7;
      this.label6.Text = "PC34";
      this.label11.Anchor = AnchorStyles.None;
      this.label11.AutoSize = true;
      this.label11.Font = new Font("微軟正黑體", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 136);
      this.label11.Location = new Point(450, 4);
      this.label11.Name = "label11";
      this.label11.Size = new Size(39, 19);
      this.label11.TabIndex = 3;
      this.label11.Text = "單位";
      this.label12.Anchor = AnchorStyles.None;
      this.label12.AutoSize = true;
      this.label12.Font = new Font("微軟正黑體", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 136);
      this.label12.Location = new Point(283, 4);
      this.label12.Name = "label12";
      this.label12.Size = new Size(39, 19);
      this.label12.TabIndex = 2;
      this.label12.Text = "範圍";
      this.label13.Anchor = AnchorStyles.None;
      this.label13.AutoSize = true;
      this.label13.Font = new Font("微軟正黑體", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 136);
      this.label13.Location = new Point(145, 4);
      this.label13.Name = "label13";
      this.label13.Size = new Size(39, 19);
      this.label13.TabIndex = 1;
      this.label13.Text = "初值";
      this.label14.Anchor = AnchorStyles.None;
      this.label14.AutoSize = true;
      this.label14.Font = new Font("微軟正黑體", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 136);
      this.label14.Location = new Point(20, 4);
      this.label14.Name = "label14";
      this.label14.Size = new Size(69, 19);
      this.label14.TabIndex = 0;
      this.label14.Text = "參數名稱";
      this.label9.Anchor = AnchorStyles.None;
      this.label9.AutoSize = true;
      this.label9.Font = new Font("Cambria", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.label9.Location = new Point(157, 32);
      this.label9.Name = "label9";
      this.label9.Size = new Size(16, 17);
      this.label9.TabIndex = 5;
      this.label9.Text = "1";
      this.label8.Anchor = AnchorStyles.None;
      this.label8.AutoSize = true;
      this.label8.Font = new Font("Cambria", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.label8.Location = new Point(464, 32);
      this.label8.Margin = new Padding(1, 0, 1, 0);
      this.label8.Name = "label8";
      this.label8.Size = new Size(11, 17);
      this.label8.TabIndex = 8;
      this.label8.Text = " ";
      this.panel2.Controls.Add(this.label7);
      this.panel2.Controls.Add(this.label20);
      this.panel2.Location = new Point(223, 30);
      this.panel2.Name = "panel2";
      this.panel2.Size = new Size(160, 21);
      this.panel2.TabIndex = 11;
      this.label7.AutoSize = true;
      this.label7.Font = new Font("Cambria", 6.75f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.label7.Location = new Point(96, 0);
      this.label7.Margin = new Padding(0);
      this.label7.Name = "label7";
      this.label7.Size = new Size(15, 11);
      this.label7.TabIndex = 1;
      this.label7.Text = "26";
      this.label20.AutoSize = true;
      this.label20.Font = new Font("Cambria", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.label20.Location = new Point(66, 3);
      this.label20.Margin = new Padding(0);
      this.label20.Name = "label20";
      this.label20.Size = new Size(35, 17);
      this.label20.TabIndex = 0;
      this.label20.Text = "1~2";
      this.tableLayoutPanel3th.ColumnCount = 3;
      this.tableLayoutPanel3th.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30f));
      this.tableLayoutPanel3th.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35f));
      this.tableLayoutPanel3th.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35f));
      this.tableLayoutPanel3th.Controls.Add(this.label5, 2, 0);
      this.tableLayoutPanel3th.Controls.Add(this.label4, 1, 0);
      this.tableLayoutPanel3th.Controls.Add(this.label3, 0, 0);
      this.tableLayoutPanel3th.Location = new Point(3, 62);
      this.tableLayoutPanel3th.Name = "tableLayoutPanel3th";
      this.tableLayoutPanel3th.RowCount = 1;
      this.tableLayoutPanel3th.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
      this.tableLayoutPanel3th.Size = new Size(554, 27);
      this.tableLayoutPanel3th.TabIndex = 2;
      this.tableLayoutPanel3th.CellPaint += new TableLayoutCellPaintEventHandler(this.tableLayoutPanel3th_CellPaint);
      this.label5.Anchor = AnchorStyles.None;
      this.label5.AutoSize = true;
      this.label5.Font = new Font("微軟正黑體", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 136);
      this.label5.ForeColor = Color.Silver;
      this.label5.Location = new Point(371, 6);
      this.label5.Name = "label5";
      this.label5.Size = new Size(171, 15);
      this.label5.TabIndex = 2;
      this.label5.Text = "▲ 代表參數Servo On 時無法設定";
      this.label4.Anchor = AnchorStyles.None;
      this.label4.AutoSize = true;
      this.label4.Font = new Font("微軟正黑體", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 136);
      this.label4.ForeColor = Color.Silver;
      this.label4.Location = new Point(171, 6);
      this.label4.Name = "label4";
      this.label4.Size = new Size(182, 15);
      this.label4.TabIndex = 1;
      this.label4.Text = "■ 斷電後此參數不記憶設定之內容值";
      this.label3.Anchor = AnchorStyles.None;
      this.label3.AutoSize = true;
      this.label3.Font = new Font("微軟正黑體", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 136);
      this.label3.ForeColor = Color.Silver;
      this.label3.Location = new Point(9, 6);
      this.label3.Name = "label3";
      this.label3.Size = new Size(147, 15);
      this.label3.TabIndex = 0;
      this.label3.Text = "* 代表必須重開機參數才有效";
      this.AutoScaleDimensions = new SizeF(6f, 12f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(584, 322);
      this.Controls.Add(this.buttonOk);
      this.Controls.Add(this.buttonCancel);
      this.Controls.Add(this.buttonWrite);
      this.Controls.Add(this.tableLayoutPanelBOX);
      this.Controls.Add(this.panelinf);
      this.Name = "SDP2_PC34";
      this.Text = "參數修改小幫手";
      this.Load += new EventHandler(this.SDP2_PC34_Load);
      this.tableLayoutPanelBOX.ResumeLayout(false);
      this.tableLayoutPanelBOX.PerformLayout();
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      ((ISupportInitialize) this.numericUpDownval).EndInit();
      this.panelinf.ResumeLayout(false);
      this.tableLayoutPanelinf.ResumeLayout(false);
      this.tableLayoutPanelinf.PerformLayout();
      this.panel2.ResumeLayout(false);
      this.panel2.PerformLayout();
      this.tableLayoutPanel3th.ResumeLayout(false);
      this.tableLayoutPanel3th.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
