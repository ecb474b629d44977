using System;
using System.Drawing;
using System.Windows.Forms;
using App.Listing;
using Layout;

namespace Nodes
{
	/// <summary>
	/// The tile that shows one StorableItem inside an item list. The item is kept in Tag.
	/// </summary>
	internal class ItemNode : ButtonBase
	{
		private bool hovering;
		private bool pressed;

		public ItemNode()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.Selectable, false);
			TextImageRelation = TextImageRelation.ImageBeforeText;
			HoverForeColor = SystemColors.ControlText;
			HoverBackColor = SystemColors.GradientInactiveCaption;
			BorderColor = SystemColors.ActiveBorder;
			ImageSize = new Size(22, 22);
			ShowImage = true;
			ShowText = true;
			SelectedForeColor = SystemColors.HighlightText;
			SelectedBackColor = SystemColors.Highlight;
			SelectedFont = Control.DefaultFont;
		}

		internal StorableItem Item
		{
			get { return Tag as StorableItem; }
			set { Tag = value; }
		}

		internal Color HoverForeColor { get; set; }
		internal Color HoverBackColor { get; set; }
		internal Color BorderColor { get; set; }
		internal int BorderWidth { get; set; }
		internal Size ImageSize { get; set; }
		internal Padding ImageMargin { get; set; }
		internal Padding TextMargin { get; set; }
		internal bool ShowImage { get; set; }
		internal bool ShowText { get; set; }
		internal string Description { get; set; }
		internal bool IsSelected { get; set; }
		internal Color SelectedForeColor { get; set; }
		internal Color SelectedBackColor { get; set; }
		internal Font SelectedFont { get; set; }

		protected override void OnMouseEnter(EventArgs e)
		{
			hovering = true;
			Invalidate();
			base.OnMouseEnter(e);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			hovering = false;
			pressed = false;
			Invalidate();
			base.OnMouseLeave(e);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			pressed = true;
			Invalidate();
			base.OnMouseDown(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			pressed = false;
			Invalidate();
			base.OnMouseUp(e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			// Pressed and hover looks come from the list's shared appearance and the tile's own
			// hover colours; a selected tile keeps the colours its list gave it.
			ItemListView list = Parent == null ? null : Parent.Parent as ItemListView;
			BannerStyleInfo appearance = list == null ? null : list.GetAppearance();
			Color back = BackColor;
			Color fore = ForeColor;
			Font font = Font;
			if (pressed && appearance != null)
			{
				back = appearance.ItemMouseDownBackColor;
				fore = appearance.ItemMouseDownForeColor;
				font = appearance.ItemMouseDownFont ?? font;
			}
			else if (hovering)
			{
				back = HoverBackColor;
				fore = HoverForeColor;
				if (appearance != null)
					font = appearance.ItemMouseOverFont ?? font;
			}
			if (!Enabled)
				fore = SystemColors.GrayText;

			Graphics g = e.Graphics;
			Color fill = back.A == 0 && Parent != null ? Parent.BackColor : back;
			using (SolidBrush brush = new SolidBrush(fill))
				g.FillRectangle(brush, ClientRectangle);

			Rectangle inner = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
			int x = inner.Left;
			if (ShowImage && Image != null)
			{
				Rectangle imageRect = new Rectangle(inner.Left + ImageMargin.Left, inner.Top + (inner.Height - ImageSize.Height) / 2, ImageSize.Width, ImageSize.Height);
				if (TextImageRelation != TextImageRelation.ImageBeforeText || !ShowText)
					imageRect.X = inner.Left + (inner.Width - ImageSize.Width) / 2;
				g.DrawImage(Image, imageRect);
				x = imageRect.Right + ImageMargin.Right;
			}
			if (ShowText && !string.IsNullOrEmpty(Text))
			{
				Rectangle textRect = new Rectangle(x + TextMargin.Left, inner.Top + TextMargin.Top, inner.Right - x - TextMargin.Horizontal, inner.Height - TextMargin.Vertical);
				TextRenderer.DrawText(g, Text, font, textRect, fore, GetTextFlags(TextAlign));
			}
			if (BorderWidth > 0)
			{
				using (Pen pen = new Pen(BorderColor, BorderWidth))
					g.DrawRectangle(pen, BorderWidth / 2, BorderWidth / 2, Width - BorderWidth, Height - BorderWidth);
			}
		}

		private static TextFormatFlags GetTextFlags(ContentAlignment align)
		{
			TextFormatFlags flags = TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
			if ((align & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0)
				flags |= TextFormatFlags.HorizontalCenter;
			else if ((align & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0)
				flags |= TextFormatFlags.Right;
			if ((align & (ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight)) != 0)
				flags |= TextFormatFlags.VerticalCenter;
			else if ((align & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0)
				flags |= TextFormatFlags.Bottom;
			return flags;
		}
	}
}
