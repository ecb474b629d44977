namespace GalvoNor.PameForm
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    /// <summary>
    /// Parameter-edit dialog for PC21. The info table shows the parameter's name, initial value,
    /// range and units, all taken from the base form. Four radio buttons, for -1, 0, 1 and 2, each
    /// write their value into the inherited textBoxval.
    /// </summary>
    public class SDP2_PC21 : GalvoNorTextPameForm
    {
        private TableLayoutPanel tableLayoutPanelBOX;
        private Label label2;
        private Panel panel1;
        private Label label1;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label20;
        private Panel panel2;
        private RadioButton radioButtonx2;
        private RadioButton radioButtonxm1;
        private RadioButton radioButtonx1;
        private RadioButton radioButtonx0;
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
        private Label label6;
        /// <summary>
        /// The current value as text: "0", "1", "-1" or "2" from the handlers. OnShown reuses it to
        /// hold a control-name suffix, where "-" becomes "m".
        /// </summary>
        private string x;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Also repositions the inherited textBoxval, buttons and label3 to label5, and moves
        /// textBoxval into panel1 so it sits beside the radio buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanelBOX = new TableLayoutPanel();
            this.label2 = new Label();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.label20 = new Label();
            this.panel2 = new Panel();
            this.radioButtonx2 = new RadioButton();
            this.radioButtonxm1 = new RadioButton();
            this.radioButtonx1 = new RadioButton();
            this.radioButtonx0 = new RadioButton();
            this.panelinf = new Panel();
            this.tableLayoutPanel3th = new TableLayoutPanel();
            this.tableLayoutPanelinf = new TableLayoutPanel();
            this.label8 = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.label11 = new Label();
            this.label12 = new Label();
            this.label13 = new Label();
            this.label14 = new Label();
            this.label6 = new Label();
            this.tableLayoutPanelBOX.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelinf.SuspendLayout();
            this.tableLayoutPanel3th.SuspendLayout();
            this.tableLayoutPanelinf.SuspendLayout();
            this.SuspendLayout();
            this.textBoxval.Location = new System.Drawing.Point(200, 3);
            this.textBoxval.TabIndex = 16;
            this.buttonOk.Location = new System.Drawing.Point(215, 311);
            this.buttonOk.TabIndex = 49;
            this.buttonCancel.Location = new System.Drawing.Point(120, 311);
            this.buttonCancel.TabIndex = 48;
            this.buttonWrite.Image = global::GalvoNor.Properties.Resources.writeintobotton;
            this.buttonWrite.Location = new System.Drawing.Point(421, 311);
            this.buttonWrite.TabIndex = 47;
            this.label5.Font = new System.Drawing.Font("微軟正黑體", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.label5.Location = new System.Drawing.Point(0x173, 6);
            this.label5.TabIndex = 2;
            this.label4.Font = new System.Drawing.Font("微軟正黑體", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.label4.Location = new System.Drawing.Point(0xab, 6);
            this.label4.TabIndex = 1;
            this.label3.Font = new System.Drawing.Font("微軟正黑體", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 136);
            this.label3.ForeColor = System.Drawing.Color.ForestGreen;
            this.label3.Location = new System.Drawing.Point(9, 6);
            this.label3.TabIndex = 0;
            this.tableLayoutPanelBOX.ColumnCount = 1;
            this.tableLayoutPanelBOX.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanelBOX.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanelBOX.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanelBOX.Location = new System.Drawing.Point(12, 120);
            this.tableLayoutPanelBOX.Name = "tableLayoutPanelBOX";
            this.tableLayoutPanelBOX.RowCount = 2;
            this.tableLayoutPanelBOX.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            this.tableLayoutPanelBOX.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanelBOX.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tableLayoutPanelBOX.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tableLayoutPanelBOX.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tableLayoutPanelBOX.Size = new System.Drawing.Size(560, 168);
            this.tableLayoutPanelBOX.TabIndex = 0x2e;
            this.tableLayoutPanelBOX.CellPaint += new TableLayoutCellPaintEventHandler(this.tableLayoutPanelBOX_CellPaint);
            this.label2.Anchor = AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.BackColor = SystemColors.GradientActiveCaption;
            this.label2.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 136);
            this.label2.Location = new System.Drawing.Point(200, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(160, 0x10);
            this.label2.TabIndex = 0;
            this.label2.Text = "     通訊模式設定     ";
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.textBoxval);
            this.panel1.Location = new System.Drawing.Point(3, 0x21);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(0x22a, 0x84);
            this.panel1.TabIndex = 1;
            this.panel1.Controls.SetChildIndex(this.textBoxval, 0);
            this.panel1.Controls.SetChildIndex(this.panel2, 0);
            this.panel1.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            this.label1.Anchor = AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label1.Location = new System.Drawing.Point(0x93, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x2e, 0x13);
            this.label1.TabIndex = 0x23;
            this.label1.Text = "value";
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel1.Controls.Add(this.label20, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0x16, 0x29);
            this.tableLayoutPanel1.Margin = new Padding(10, 3, 3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(0x117, 0x17);
            this.tableLayoutPanel1.TabIndex = 0x18;
            this.label20.AutoSize = true;
            this.label20.Dock = DockStyle.Fill;
            this.label20.Location = new System.Drawing.Point(3, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(0x111, 0x17);
            this.label20.TabIndex = 0x23;
            this.label20.Text = "x：通訊回覆延遲時間(變更參數重開機才有效)";
            this.label20.TextAlign = ContentAlignment.MiddleLeft;
            this.panel2.BorderStyle = BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.radioButtonx2);
            this.panel2.Controls.Add(this.radioButtonxm1);
            this.panel2.Controls.Add(this.radioButtonx1);
            this.panel2.Controls.Add(this.radioButtonx0);
            this.panel2.Location = new System.Drawing.Point(10, 0x38);
            this.panel2.Margin = new Padding(10);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(0x216, 0x3d);
            this.panel2.TabIndex = 0x16;
            this.radioButtonx2.AutoSize = true;
            this.radioButtonx2.Location = new System.Drawing.Point(0xe1, 0x22);
            this.radioButtonx2.Name = "radioButtonx2";
            this.radioButtonx2.Size = new System.Drawing.Size(0x78, 0x10);
            this.radioButtonx2.TabIndex = 3;
            this.radioButtonx2.Text = "2：延遲2ms後回覆";
            this.radioButtonx2.UseVisualStyleBackColor = true;
            this.radioButtonx2.CheckedChanged += new EventHandler(this.radioButtonx2_CheckedChanged);
            this.radioButtonxm1.AutoSize = true;
            this.radioButtonxm1.Location = new System.Drawing.Point(0xe1, 12);
            this.radioButtonxm1.Name = "radioButtonxm1";
            this.radioButtonxm1.Size = new System.Drawing.Size(0x6c, 0x10);
            this.radioButtonxm1.TabIndex = 2;
            this.radioButtonxm1.Text = "-1：原廠測試用 ";
            this.radioButtonxm1.UseVisualStyleBackColor = true;
            this.radioButtonxm1.CheckedChanged += new EventHandler(this.radioButtonxm1_CheckedChanged);
            this.radioButtonx1.AutoSize = true;
            this.radioButtonx1.Location = new System.Drawing.Point(0x12, 0x22);
            this.radioButtonx1.Name = "radioButtonx1";
            this.radioButtonx1.Size = new System.Drawing.Size(0x78, 0x10);
            this.radioButtonx1.TabIndex = 1;
            this.radioButtonx1.Text = "1：延遲1ms後回覆";
            this.radioButtonx1.UseVisualStyleBackColor = true;
            this.radioButtonx1.CheckedChanged += new EventHandler(this.radioButtonx1_CheckedChanged);
            this.radioButtonx0.AutoSize = true;
            this.radioButtonx0.Checked = true;
            this.radioButtonx0.Location = new System.Drawing.Point(0x12, 12);
            this.radioButtonx0.Name = "radioButtonx0";
            this.radioButtonx0.Size = new System.Drawing.Size(0x6c, 0x10);
            this.radioButtonx0.TabIndex = 0;
            this.radioButtonx0.TabStop = true;
            this.radioButtonx0.Text = "0：延遲1ms以內";
            this.radioButtonx0.UseVisualStyleBackColor = true;
            this.radioButtonx0.CheckedChanged += new EventHandler(this.radioButtonx0_CheckedChanged);
            this.panelinf.BackColor = Color.LightGray;
            this.panelinf.Controls.Add(this.tableLayoutPanel3th);
            this.panelinf.Controls.Add(this.tableLayoutPanelinf);
            this.panelinf.Location = new System.Drawing.Point(12, 12);
            this.panelinf.Name = "panelinf";
            this.panelinf.Size = new System.Drawing.Size(560, 0x5c);
            this.panelinf.TabIndex = 0x2d;
            this.tableLayoutPanel3th.ColumnCount = 3;
            this.tableLayoutPanel3th.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30f));
            this.tableLayoutPanel3th.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35f));
            this.tableLayoutPanel3th.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35f));
            this.tableLayoutPanel3th.Controls.Add(this.label5, 2, 0);
            this.tableLayoutPanel3th.Controls.Add(this.label4, 1, 0);
            this.tableLayoutPanel3th.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel3th.Location = new System.Drawing.Point(3, 0x3e);
            this.tableLayoutPanel3th.Name = "tableLayoutPanel3th";
            this.tableLayoutPanel3th.RowCount = 1;
            this.tableLayoutPanel3th.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel3th.Size = new System.Drawing.Size(0x22a, 0x1b);
            this.tableLayoutPanel3th.TabIndex = 2;
            this.tableLayoutPanel3th.CellPaint += new TableLayoutCellPaintEventHandler(this.tableLayoutPanel3th_CellPaint);
            this.tableLayoutPanelinf.ColumnCount = 4;
            this.tableLayoutPanelinf.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
            this.tableLayoutPanelinf.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
            this.tableLayoutPanelinf.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30f));
            this.tableLayoutPanelinf.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30f));
            this.tableLayoutPanelinf.Controls.Add(this.label8, 2, 1);
            this.tableLayoutPanelinf.Controls.Add(this.label9, 1, 1);
            this.tableLayoutPanelinf.Controls.Add(this.label10, 0, 1);
            this.tableLayoutPanelinf.Controls.Add(this.label11, 3, 0);
            this.tableLayoutPanelinf.Controls.Add(this.label12, 2, 0);
            this.tableLayoutPanelinf.Controls.Add(this.label13, 1, 0);
            this.tableLayoutPanelinf.Controls.Add(this.label14, 0, 0);
            this.tableLayoutPanelinf.Controls.Add(this.label6, 3, 1);
            this.tableLayoutPanelinf.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelinf.Name = "tableLayoutPanelinf";
            this.tableLayoutPanelinf.RowCount = 2;
            this.tableLayoutPanelinf.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            this.tableLayoutPanelinf.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            this.tableLayoutPanelinf.Size = new System.Drawing.Size(0x22a, 0x36);
            this.tableLayoutPanelinf.TabIndex = 1;
            this.tableLayoutPanelinf.CellPaint += new TableLayoutCellPaintEventHandler(this.tableLayoutPanelinf_CellPaint);
            this.label8.BackColor = Color.Transparent;
            this.label8.Dock = DockStyle.Fill;
            this.label8.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label8.Location = new System.Drawing.Point(0xdf, 0x1b);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(160, 0x1b);
            this.label8.TabIndex = 6;
            this.label8.Text = "-1~2";
            this.label8.TextAlign = ContentAlignment.MiddleCenter;
            this.label9.BackColor = Color.Transparent;
            this.label9.Dock = DockStyle.Fill;
            this.label9.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label9.Location = new System.Drawing.Point(0x71, 0x1b);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(0x68, 0x1b);
            this.label9.TabIndex = 5;
            this.label9.Text = "0";
            this.label9.TextAlign = ContentAlignment.MiddleCenter;
            this.label10.BackColor = Color.Transparent;
            this.label10.Dock = DockStyle.Fill;
            this.label10.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label10.Location = new System.Drawing.Point(3, 0x1b);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(0x68, 0x1b);
            this.label10.TabIndex = 4;
            this.label10.Text = "PC21";
            this.label10.TextAlign = ContentAlignment.MiddleCenter;
            this.label11.Anchor = AnchorStyles.None;
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 136);
            this.label11.Location = new System.Drawing.Point(450, 4);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(0x27, 0x13);
            this.label11.TabIndex = 3;
            this.label11.Text = "單位";
            this.label12.Anchor = AnchorStyles.None;
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 136);
            this.label12.Location = new System.Drawing.Point(0x11b, 4);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(0x27, 0x13);
            this.label12.TabIndex = 2;
            this.label12.Text = "範圍";
            this.label13.Anchor = AnchorStyles.None;
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 136);
            this.label13.Location = new System.Drawing.Point(0x91, 4);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(0x27, 0x13);
            this.label13.TabIndex = 1;
            this.label13.Text = "初值";
            this.label14.Anchor = AnchorStyles.None;
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 136);
            this.label14.Location = new System.Drawing.Point(20, 4);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(0x45, 0x13);
            this.label14.TabIndex = 0;
            this.label14.Text = "參數名稱";
            this.label6.BackColor = Color.Transparent;
            this.label6.Dock = DockStyle.Fill;
            this.label6.Location = new System.Drawing.Point(0x185, 0x1b);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0xa2, 0x1b);
            this.label6.TabIndex = 7;
            this.label6.Text = "label6";
            this.label6.TextAlign = ContentAlignment.MiddleCenter;
            base.AutoScaleDimensions = new SizeF(6F, 12F);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x248, 0x164);
            base.Controls.Add(this.tableLayoutPanelBOX);
            base.Controls.Add(this.panelinf);
            base.Name = "SDP2_PC21";
            this.Text = "參數修改小幫手";
            base.Load += new EventHandler(this.SDP2_PC21_Load);
            base.Controls.SetChildIndex(this.panelinf, 0);
            base.Controls.SetChildIndex(this.tableLayoutPanelBOX, 0);
            base.Controls.SetChildIndex(this.buttonWrite, 0);
            base.Controls.SetChildIndex(this.buttonCancel, 0);
            base.Controls.SetChildIndex(this.buttonOk, 0);
            this.tableLayoutPanelBOX.ResumeLayout(false);
            this.tableLayoutPanelBOX.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panelinf.ResumeLayout(false);
            this.tableLayoutPanel3th.ResumeLayout(false);
            this.tableLayoutPanel3th.PerformLayout();
            this.tableLayoutPanelinf.ResumeLayout(false);
            this.tableLayoutPanelinf.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;

        public SDP2_PC21()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs after the Load handler, so it reads textBoxval as it stands then. Example: "-1"
        /// becomes "m1" and targets "radioButtonxm1"; "2h" has its h trimmed and targets
        /// "radioButtonx2".
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            this.label10.Text = base.PameName;
            this.label9.Text = base.PameInitialValue;
            this.label8.Text = base.PameRange;
            this.label6.Text = base.PameUnits;
            this.x = this.textBoxval.Text.Trim(new char[] { 'h' }).Trim(new char[] { 'H' }).Replace("-", "m");
            base.SetRadioButtonChecked(this.panel1, new string[] { $"radioButtonx{this.x}" });
        }

        /// <summary>
        /// Matches radioButtonx0, which the designer checks by default. Select(0, 0) leaves the
        /// caret at the start with nothing selected.
        /// </summary>
        private void SDP2_PC21_Load(object sender, EventArgs e)
        {
            this.x = "0";
            this.textBoxval.Text = this.x;
            this.textBoxval.Select(0, 0);
        }

        /// <summary>
        /// Each of these handlers copies its button's value into both x and textBoxval.
        /// CheckedChanged also fires when a button loses its check, and these handlers do not test
        /// Checked.
        /// </summary>
        private void radioButtonx0_CheckedChanged(object sender, EventArgs e)
        {
            this.x = "0";
            this.textBoxval.Text = this.x;
        }

        private void radioButtonx1_CheckedChanged(object sender, EventArgs e)
        {
            this.x = "1";
            this.textBoxval.Text = this.x;
        }

        private void radioButtonxm1_CheckedChanged(object sender, EventArgs e)
        {
            this.x = "-1";
            this.textBoxval.Text = this.x;
        }

        private void radioButtonx2_CheckedChanged(object sender, EventArgs e)
        {
            this.x = "2";
            this.textBoxval.Text = this.x;
        }

        /// <summary>
        /// Outlines every cell in a 1-pixel SlateGray pen. DrawRectangle covers Width+1 by Height+1
        /// pixels, so cells in the last row or column shrink by one to keep the right and bottom
        /// lines inside the panel. Example: a 100-wide edge cell draws its right line at offset 99,
        /// not 100.
        /// </summary>
        private void tableLayoutPanel3th_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            TableLayoutPanel panel = sender as TableLayoutPanel;
            Rectangle cellBounds = e.CellBounds;
            using (Pen pen = new Pen(Color.SlateGray, 1f))
            {
                pen.Alignment = PenAlignment.Center;
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                if (e.Row == (panel.RowCount - 1))
                {
                    cellBounds.Height -= 1;
                }
                if (e.Column == (panel.ColumnCount - 1))
                {
                    cellBounds.Width -= 1;
                }
                e.Graphics.DrawRectangle(pen, cellBounds);
            }
        }

        /// <summary>
        /// Same border drawing as tableLayoutPanel3th_CellPaint, applied to the outer box table.
        /// </summary>
        private void tableLayoutPanelBOX_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            TableLayoutPanel panel = sender as TableLayoutPanel;
            Rectangle cellBounds = e.CellBounds;
            using (Pen pen = new Pen(Color.SlateGray, 1f))
            {
                pen.Alignment = PenAlignment.Center;
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                if (e.Row == (panel.RowCount - 1))
                {
                    cellBounds.Height -= 1;
                }
                if (e.Column == (panel.ColumnCount - 1))
                {
                    cellBounds.Width -= 1;
                }
                e.Graphics.DrawRectangle(pen, cellBounds);
            }
        }

        /// <summary>
        /// Same border drawing again, for the name, initial value, range and units table.
        /// </summary>
        private void tableLayoutPanelinf_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            TableLayoutPanel panel = sender as TableLayoutPanel;
            Rectangle cellBounds = e.CellBounds;
            using (Pen pen = new Pen(Color.SlateGray, 1f))
            {
                pen.Alignment = PenAlignment.Center;
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                if (e.Row == (panel.RowCount - 1))
                {
                    cellBounds.Height -= 1;
                }
                if (e.Column == (panel.ColumnCount - 1))
                {
                    cellBounds.Width -= 1;
                }
                e.Graphics.DrawRectangle(pen, cellBounds);
            }
        }
    }
}
