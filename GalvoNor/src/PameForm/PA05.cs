/*
 * Shows a parameter form built on GalvoNorNumPameForm. Its top panel is a two-row, four-column
 * table: fixed headings sit in the first row, and OnShown fills the second row with the name,
 * initial value, range and unit taken from the base class properties.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalvoNor.PameForm
{
    /// <summary>
    /// Parameter form whose info table shows the name, initial value, range and unit the caller
    /// sets; no value range or default is set.
    /// </summary>
    public class PA05 : GalvoNorNumPameForm
    {
        private Panel panelinf;
        private TableLayoutPanel tableLayoutPanelinf;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label9;
        private Label label20;
        private Label label6;
        private IContainer components = null;

        public PA05()
        {
            InitializeComponent();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // These run after base.OnShown has returned. The designer text "PA05" in label10 is
            // overwritten by PameName each time the form is shown.
            label10.Text = PameName;
            label9.Text = PameInitialValue;                                         // 初值
            label20.Text = PameRange;                                               // 範圍
            label6.Text = PameUnits;                                                // 單位
        }

        private void PA05_Load(object sender, EventArgs e)
        {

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
            this.panelinf = new Panel();
            this.tableLayoutPanelinf = new TableLayoutPanel();
            this.label14 = new Label();
            this.label13 = new Label();
            this.label12 = new Label();
            this.label11 = new Label();
            this.label10 = new Label();
            this.label9 = new Label();
            this.label20 = new Label();
            this.label6 = new Label();
            this.panelinf.SuspendLayout();
            this.tableLayoutPanelinf.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelinf
            // 
            this.panelinf.BackColor = Color.LightGray;
            this.panelinf.Controls.Add(this.tableLayoutPanelinf);
            this.panelinf.Location = new Point(12, 12);
            this.panelinf.Name = "panelinf";
            this.panelinf.Size = new Size(560, 60);
            this.panelinf.TabIndex = 0;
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
            this.tableLayoutPanelinf.Controls.Add(this.label10, 0, 1);
            this.tableLayoutPanelinf.Controls.Add(this.label9, 1, 1);
            this.tableLayoutPanelinf.Controls.Add(this.label20, 2, 1);
            this.tableLayoutPanelinf.Controls.Add(this.label6, 3, 1);
            this.tableLayoutPanelinf.Location = new Point(3, 3);
            this.tableLayoutPanelinf.Name = "tableLayoutPanelinf";
            this.tableLayoutPanelinf.RowCount = 2;
            this.tableLayoutPanelinf.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelinf.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelinf.Size = new Size(554, 54);
            this.tableLayoutPanelinf.TabIndex = 0;
            // 
            // label14
            // 
            this.label14.Dock = DockStyle.Fill;
            this.label14.Font = new Font("微軟正黑體", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            this.label14.Name = "label14";
            this.label14.TabIndex = 0;
            this.label14.Text = "參數名稱";
            this.label14.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.Dock = DockStyle.Fill;
            this.label13.Font = new Font("微軟正黑體", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            this.label13.Name = "label13";
            this.label13.TabIndex = 1;
            this.label13.Text = "初值";
            this.label13.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.Dock = DockStyle.Fill;
            this.label12.Font = new Font("微軟正黑體", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            this.label12.Name = "label12";
            this.label12.TabIndex = 2;
            this.label12.Text = "範圍";
            this.label12.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.Dock = DockStyle.Fill;
            this.label11.Font = new Font("微軟正黑體", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            this.label11.Name = "label11";
            this.label11.TabIndex = 3;
            this.label11.Text = "單位";
            this.label11.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.Dock = DockStyle.Fill;
            this.label10.Font = new Font("Cambria", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label10.Name = "label10";
            this.label10.TabIndex = 4;
            this.label10.Text = "PA05";
            this.label10.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.Dock = DockStyle.Fill;
            this.label9.Font = new Font("Cambria", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.Name = "label9";
            this.label9.TabIndex = 5;
            this.label9.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.Dock = DockStyle.Fill;
            this.label20.Font = new Font("Cambria", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label20.Name = "label20";
            this.label20.TabIndex = 6;
            this.label20.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Dock = DockStyle.Fill;
            this.label6.Font = new Font("Cambria", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Name = "label6";
            this.label6.TabIndex = 7;
            this.label6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // PA05
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(584, 379);
            this.Controls.Add(this.panelinf);
            this.Name = "PA05";
            this.Text = "PA05";
            this.Load += new EventHandler(this.PA05_Load);
            this.panelinf.ResumeLayout(false);
            this.tableLayoutPanelinf.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
