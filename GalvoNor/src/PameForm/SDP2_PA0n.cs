/*
 * A parameter panel that maps its parameter text properties onto labels from SDP2_PE04: name to
 * label6, range to label20, units to label8 and description to label2. The constructor clears
 * label9 and label10 and restyles label20 so the range text fills its area at a smaller centred
 * font. Controls come from the base class; the local InitializeComponent only creates the
 * component container and sets font-based scaling.
 */
namespace GalvoNor.PameForm
{
    public class SDP2_PA0n : SDP2_PE04
    {
        #region 使用するオブジェクトなど
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 使用されるオブジェクトの
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call, then the base releases
            // its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        public SDP2_PA0n()
        {
            InitializeComponent();
            
            // Both labels start blank whatever text the base gave them.
            label9.Text = label10.Text = string.Empty;
            // AutoSize must be off, or the label keeps sizing to its text instead of filling its
            // parent under Dock Fill.
            label20.AutoSize = false;              // オートサイズをオフ
            label20.Dock = System.Windows.Forms.DockStyle.Fill;  // Labelの枠一杯までテキストを広げる
            // A new Font is built from the current family, so only the size changes to 9.5 points.
            label20.Font = new System.Drawing.Font(label20.Font.FontFamily, 9.5f); // フォントサイズを少し小さく設定
            label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; // 中央寄せ設定
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #region Propertyの定義
        /// <summary>
        /// パラメータ名のプロパティ
        /// </summary>
        public override string PameName
        {
            get { return label6.Text; }
            set { label6.Text = value; }
        }
        /// <summary>
        /// パラメータ範囲のプロパティ
        /// </summary>
        public override string PameRange
        {
            // Range text appears in the filled, centred label20 set up in the constructor.
            get { return label20.Text; }
            set { label20.Text = value; }
        }
        /// <summary>
        /// パラメータ単位のプロパティ
        /// </summary>
        public override string PameUnits
        {
            get { return label8.Text; }
            set { label8.Text = value; }
        }

        /// <summary>
        /// パラメータ説明のプロパティ
        /// </summary>
        public override string PameDescription
        {
            get { return label2.Text; }
            set { label2.Text = value; }
        }

        #endregion
    }
}
