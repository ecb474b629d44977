using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalvoNor.PameForm
{
    /// <summary>
    /// 以數值欄（numericUpDownval）編輯參數的參數修改小幫手
    /// </summary>
    public class GalvoNorNumPameForm : GalvoNorPameForm
    {
        protected NumericUpDown numericUpDownval;
        private IContainer components = null;

        public GalvoNorNumPameForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 數值欄的值（10進位）
        /// </summary>
        public override string PameValue
        {
            get { return numericUpDownval.Value.ToString(); }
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
            this.numericUpDownval = new NumericUpDown();
            ((ISupportInitialize)(this.numericUpDownval)).BeginInit();
            this.SuspendLayout();
            // 
            // numericUpDownval
            // 
            this.numericUpDownval.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownval.Location = new Point(200, 150);
            this.numericUpDownval.Name = "numericUpDownval";
            this.numericUpDownval.Size = new Size(215, 26);
            this.numericUpDownval.TabIndex = 6;
            this.numericUpDownval.TextAlign = HorizontalAlignment.Center;
            // 
            // GalvoNorNumPameForm
            // 
            this.ClientSize = new Size(584, 322);
            this.Controls.Add(this.numericUpDownval);
            this.Name = "GalvoNorNumPameForm";
            ((ISupportInitialize)(this.numericUpDownval)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
