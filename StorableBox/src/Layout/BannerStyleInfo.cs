using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using App.Listing;

namespace Layout
{
	/// <summary>
	/// The one style and state object that a StorableBox, its item lists and their tile panels
	/// share: appearance values, owner box, view style, exclusive and classless mode, selected
	/// item, registered and active lists, and the item events.
	/// </summary>
	internal class BannerStyleInfo
	{
		// Banner.
		private Color bannerBackColor = SystemColors.ActiveBorder;
		private Color bannerForeColor = SystemColors.ControlText;
		private Image bannerImage;
		private ImageLayout bannerImageLayout = ImageLayout.Tile;
		private Size bannerIconSize = new Size(22, 22);
		private GradientModes bannerGradientMode = GradientModes.Vertical;
		private Font bannerFont = Control.DefaultFont;
		private int bannerSize = 24;
		private Image collapseIndicatorImage;
		private Image expandIndicatorImage;
		private Size indicatorImageSize = new Size(9, 9);

		// Items.
		private Color foreColor = SystemColors.ControlText;
		private Size itemSize = new Size(24, 24);
		private int borderWidth;
		private Color borderColor = SystemColors.ActiveBorder;
		private Font mouseDownFont = Control.DefaultFont;
		private Font mouseOverFont = Control.DefaultFont;
		private Font selectedFont = Control.DefaultFont;
		private Color mouseOverBackColor = SystemColors.GradientInactiveCaption;
		private Color mouseOverForeColor = SystemColors.ControlText;
		private Color mouseDownBackColor = SystemColors.Highlight;
		private Color mouseDownForeColor = SystemColors.HighlightText;
		private Color selectedBackColor = SystemColors.Highlight;
		private Color selectedForeColor = SystemColors.HighlightText;
		private Color shadowColor = SystemColors.ControlDark;
		private Color disabledColor = SystemColors.GrayText;
		private ItemViewStyle viewStyle = ItemViewStyle.List;
		private Padding itemMargin = Padding.Empty;
		private Padding itemPadding = Padding.Empty;
		private Size minimumSize = Size.Empty;
		private Size itemImageSize = new Size(22, 22);
		private ContentAlignment imageAlign = ContentAlignment.MiddleLeft;
		private ContentAlignment textAlign = ContentAlignment.MiddleLeft;
		private TextImageRelation textImageRelation = TextImageRelation.ImageBeforeText;
		private Padding imageMargin = new Padding(2);
		private Padding textMargin = new Padding(2);
		private bool showImages = true;
		private bool showText = true;
		private bool autoSize;
		private bool isChecked;
		private int itemCount;
		private StorableDirection direction;

		// Behaviour and state.
		private bool exclusive = true;
		private bool classless;
		private int scrollSpeed = 10;
		private StorableBox owner;
		private StorableItem selectedItem;
		private List<ItemListView> lists = new List<ItemListView>();
		private ItemListView activeList;

		internal event EventHandler ItemClick;
		internal event EventHandler ItemMouseEnter;
		internal event EventHandler ItemMouseLeave;
		internal event MouseEventHandler ItemMouseDown;
		internal event MouseEventHandler ItemMouseMove;
		internal event MouseEventHandler ItemMouseUp;
		internal event EventHandler DragBegin;
		internal event EventHandler Dragging;
		internal event EventHandler DragEnd;

		internal void OnItemClick(object tile, EventArgs e) => ItemClick?.Invoke(tile, e);
		internal void OnItemMouseEnter(object tile, EventArgs e) => ItemMouseEnter?.Invoke(tile, e);
		internal void OnItemMouseLeave(object tile, EventArgs e) => ItemMouseLeave?.Invoke(tile, e);
		internal void OnItemMouseDown(object tile, MouseEventArgs e) => ItemMouseDown?.Invoke(tile, e);
		internal void OnItemMouseMove(object tile, MouseEventArgs e) => ItemMouseMove?.Invoke(tile, e);
		internal void OnItemMouseUp(object tile, MouseEventArgs e) => ItemMouseUp?.Invoke(tile, e);
		internal void OnDragBegin(object tile, EventArgs e) => DragBegin?.Invoke(tile, e);
		internal void OnDragging(object tile, EventArgs e) => Dragging?.Invoke(tile, e);
		internal void OnDragEnd(object tile, EventArgs e) => DragEnd?.Invoke(tile, e);

		internal StorableBox Owner { get { return owner; } set { owner = value; } }

		// Banner values.
		internal Color BannerBackColor { get { return bannerBackColor; } set { bannerBackColor = value; } }
		internal Color BannerForeColor { get { return bannerForeColor; } set { bannerForeColor = value; } }
		internal Image BannerImage { get { return bannerImage; } set { bannerImage = value; } }
		internal ImageLayout BannerImageLayout { get { return bannerImageLayout; } set { bannerImageLayout = value; } }
		internal Size BannerIconSize { get { return bannerIconSize; } set { bannerIconSize = value; } }
		internal GradientModes BannerGradientMode { get { return bannerGradientMode; } set { bannerGradientMode = value; } }
		internal Font BannerFont { get { return bannerFont; } set { bannerFont = value; } }
		internal int BannerSize { get { return bannerSize; } set { bannerSize = value; } }
		internal Image CollapseIndicatorImage { get { return collapseIndicatorImage; } set { collapseIndicatorImage = value; } }
		internal Image ExpandIndicatorImage { get { return expandIndicatorImage; } set { expandIndicatorImage = value; } }
		internal Size IndicatorImageSize { get { return indicatorImageSize; } set { indicatorImageSize = value; } }
		internal int ScrollSpeed { get { return scrollSpeed; } set { scrollSpeed = value; } }

		/// <summary>
		/// A collapsed list is as high as its banner.
		/// </summary>
		internal int CollapsedHeight => bannerSize;

		// Item values; several names read one value.
		internal ItemViewStyle ItemView { get { return viewStyle; } set { viewStyle = value; } }
		internal ItemViewStyle ViewStyle => viewStyle;
		internal ItemViewStyle GetViewStyle() => viewStyle;
		internal ItemViewStyle GetItemViewStyle() => viewStyle;
		internal void SetViewStyle(ItemViewStyle value) => viewStyle = value;

		internal Size ItemSize => itemSize;
		internal void SetItemSize(Size value) => itemSize = value;

		internal Padding ItemMargin => itemMargin;
		internal void SetItemMargin(Padding value) => itemMargin = value;

		internal Padding ItemPadding => itemPadding;
		internal Padding GetItemPadding() => itemPadding;

		internal int BorderWidth => borderWidth;
		internal int GetBorderWidth() => borderWidth;
		internal void SetBorderWidth(int value) => borderWidth = value;

		internal Color BorderColor => borderColor;
		internal Color GetBorderColor() => borderColor;
		internal void SetBorderColor(Color value) => borderColor = value;

		internal Color GetForeColor() => foreColor;
		internal void SetForeColor(Color value) => foreColor = value;

		internal Color GetBackColor() => bannerBackColor;
		internal void SetBackColor(Color value) => bannerBackColor = value;

		internal Color ItemMouseOverBackColor { get { return mouseOverBackColor; } set { mouseOverBackColor = value; } }
		internal Color HoverBackColor => mouseOverBackColor;
		internal Color GetHighlightColor() => mouseOverBackColor;
		internal void SetHighlightColor(Color value) => mouseOverBackColor = value;

		internal Color ItemMouseOverForeColor { get { return mouseOverForeColor; } set { mouseOverForeColor = value; } }
		internal Color HoverForeColor => mouseOverForeColor;

		internal Color ItemMouseDownBackColor { get { return mouseDownBackColor; } set { mouseDownBackColor = value; } }
		internal Color ItemMouseDownForeColor { get { return mouseDownForeColor; } set { mouseDownForeColor = value; } }

		internal Color ItemSelectedBackColor { get { return selectedBackColor; } set { selectedBackColor = value; } }
		internal Color SelectedBackColor => selectedBackColor;
		internal Color GetSelectionColor() => selectedBackColor;
		internal void SetSelectionColor(Color value) => selectedBackColor = value;

		internal Color ItemSelectedForeColor { get { return selectedForeColor; } set { selectedForeColor = value; } }
		internal Color SelectedForeColor => selectedForeColor;

		internal Color GetShadowColor() => shadowColor;
		internal void SetShadowColor(Color value) => shadowColor = value;
		internal Color GetDisabledColor() => disabledColor;
		internal void SetDisabledColor(Color value) => disabledColor = value;

		internal Font ItemSelectedFont { get { return selectedFont; } set { selectedFont = value; } }
		internal Font SelectedFont => selectedFont;

		internal Font ItemMouseDownFont { get { return mouseDownFont; } set { mouseDownFont = value; } }
		internal Font ItemMouseOverFont { get { return mouseOverFont; } set { mouseOverFont = value; } }

		internal object GetDataSource() => bannerFont;
		internal void SetFont(Font value) => bannerFont = value;
		internal object GetFontHolder() => mouseDownFont;
		internal void SetFontCache(Font value) => mouseDownFont = value;
		internal object GetFontCache() => mouseOverFont;
		internal void SetFontHandle(Font value) => mouseOverFont = value;

		internal Size GetPreferredSize() => indicatorImageSize;
		internal void SetMaximumSize(Size value) => indicatorImageSize = value;

		internal Size GetMinimumSize() => minimumSize;
		internal void SetMinimumSize(Size value) => minimumSize = value;

		internal Size ImageSize { get { return itemImageSize; } set { itemImageSize = value; } }

		internal ContentAlignment ImageAlign => imageAlign;
		internal void SetImageAlign(ContentAlignment value) => imageAlign = value;

		internal ContentAlignment TextAlign => textAlign;
		internal ContentAlignment GetTextAlign() => textAlign;
		internal void SetTextAlign(ContentAlignment value) => textAlign = value;

		internal TextImageRelation GetTextImageRelation() => textImageRelation;
		internal void SetTextImageRelation(TextImageRelation value) => textImageRelation = value;

		internal Padding ImageMargin => imageMargin;
		internal Padding TextMargin => textMargin;
		internal bool ShowImages => showImages;
		internal bool ShowText => showText;

		internal bool GetAutoSize() => autoSize;
		internal void SetAutoSize(bool value) => autoSize = value;

		internal int GetItemCount() => itemCount;
		internal void SetItemCount(int value) => itemCount = value;

		internal StorableDirection GetDirection() => direction;

		// Modes; several names read one value.
		internal bool IsExclusive { get { return exclusive; } set { exclusive = value; } }
		internal bool GetChecked() => isChecked;
		internal void SetChecked(bool value) => isChecked = value;

		internal bool IsClassless { get { return classless; } set { classless = value; } }

		// Selection and lists.
		internal StorableItem SelectedItem => selectedItem;

		internal void Select(StorableItem item) => selectedItem = item;

		internal ItemListView ActiveList { get { return activeList; } set { activeList = value; } }

		internal void AddItem(ItemListView list)
		{
			if (list != null && !lists.Contains(list))
				lists.Add(list);
		}

		internal bool IsRegistered(ItemListView list) => lists.Contains(list);

		internal void RemoveItem(ItemListView list)
		{
			lists.Remove(list);
			if (activeList == list)
				activeList = null;
		}
	}
}
