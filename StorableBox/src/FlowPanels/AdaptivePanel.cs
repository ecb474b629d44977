using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using Layout;
using Utilities;
namespace FlowPanels;
[Serializable]
internal partial class AdaptivePanel : FlowLayoutPanel {
	private BannerStyleInfo itemView;
	[MethodImpl(MethodImplOptions.NoInlining)]
	[SpecialName]
	internal BannerStyleInfo EnsureItemView() {
		// Item view is created lazily, so the style object exists on first use even if SetItemView
		// was never called.
		if (itemView == null) {
			itemView = new BannerStyleInfo();
		}
		return itemView;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void AdjustChildWidths() {
		// When flag 0 is on, child widths are left untouched.
		if (FeatureFlags.IsEnabled(0)) {
			return;
		}
		// The scrollbar width is measured on a new VScrollBar and counted only while the vertical
		// scroll is visible, so children shrink when it appears.
		int scrollBarWidth = IsScrollBarVisible(GetVerticalScroll(this)) ? GetWidth(new VScrollBar()) : 0;
		// Widths are set only in List view; other styles keep each child's own width.
		if (GetViewStyle(EnsureItemView()) != ItemViewStyle.List) {
			return;
		}
		IEnumerator enumerator = EnumerateElements(GetControls(this));
		try {
			while (AdvanceEnumerator(enumerator)) {
				Control control = (Control)ReadCurrent(enumerator);
				// Each child gets the panel width minus item padding, scrollbar width and 2 more
				// pixels. Example: width 300, padding 5+5, scrollbar 17 gives 300-10-17-2 = 271. A
				// narrow panel can make this zero or negative.
				SetWidth(control, GetWidth(this) - GetPadding(EnsureItemView()).Horizontal - scrollBarWidth - 2);
			}
		} finally {
			IDisposable disposable = enumerator as IDisposable;
			if (disposable != null) {
				DisposeObject(disposable);
			}
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void OnResize(EventArgs e) {
		base.OnResize(e);
		// Widths are recomputed after the base resize, so they follow the new panel width.
		AdjustChildWidths();
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public AdaptivePanel() {
		itemView = null;
		InitializeComponents(this);
		SetDoubleBuffered(this, true);
		// UserPaint, OptimizedDoubleBuffer and AllPaintingInWmPaint together make painting
		// buffered and avoid flicker.
		SetControlStyle(this, ControlStyles.UserPaint, true);
		SetControlStyle(this, ControlStyles.OptimizedDoubleBuffer, true);
		SetControlStyle(this, ControlStyles.AllPaintingInWmPaint, true);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal void SetItemView(ref BannerStyleInfo style) {
		// A null argument is ignored, so the current item view stays in place.
		if (style != null) {
			itemView = style;
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RefreshLayout() {
		AdjustChildWidths();
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static ScrollProperties GetVerticalScroll(ScrollableControl control) {
		return control.VerticalScroll;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static bool IsScrollBarVisible(ScrollProperties scroll) {
		return scroll.Visible;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static int GetWidth(Control control) {
		return control.Width;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static ItemViewStyle GetViewStyle(BannerStyleInfo style) {
		return style.GetItemViewStyle();
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static Control.ControlCollection GetControls(Control control) {
		return control.Controls;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static IEnumerator EnumerateElements(ArrangedElementCollection elements) {
		return elements.GetEnumerator();
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static object ReadCurrent(IEnumerator enumerator) {
		return enumerator.Current;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static Padding GetPadding(BannerStyleInfo style) {
		return style.GetItemPadding();
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void SetWidth(Control control, int width) {
		control.Width = width;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static bool AdvanceEnumerator(IEnumerator enumerator) {
		return enumerator.MoveNext();
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void DisposeObject(IDisposable disposable) {
		disposable.Dispose();
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void InitializeComponents(AdaptivePanel panel) {
		// Tiles flow left to right and wrap: one per row in List view, several in Grid view.
		panel.WrapContents = true;
		panel.FlowDirection = FlowDirection.LeftToRight;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void SetDoubleBuffered(AdaptivePanel panel, bool value) {
		panel.DoubleBuffered = value;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void SetControlStyle(AdaptivePanel panel, ControlStyles flag, bool value) {
		panel.SetStyle(flag, value);
	}
}
