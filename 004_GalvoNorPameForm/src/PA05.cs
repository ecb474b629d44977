using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static GalvoNor.AxisManager;

namespace GalvoNor.PameForm
{
    /// <summary>
    /// Parameter form with only an empty info table; no value range or default is set.
    /// </summary>
    public class PA05 : GalvoNorNumPameForm
    {
        private Panel panelinf;
        private TableLayoutPanel tableLayoutPanelinf;
        private IContainer components = null;

        public PA05()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Empty handler, so the spinner keeps the base form's range and value.
        /// </summary>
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
            this.panelinf.SuspendLayout();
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
            this.tableLayoutPanelinf.Location = new Point(3, 3);
            this.tableLayoutPanelinf.Name = "tableLayoutPanelinf";
            this.tableLayoutPanelinf.RowCount = 2;
            this.tableLayoutPanelinf.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelinf.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelinf.Size = new Size(554, 54);
            this.tableLayoutPanelinf.TabIndex = 0;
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
            this.ResumeLayout(false);
        }

    }
}
