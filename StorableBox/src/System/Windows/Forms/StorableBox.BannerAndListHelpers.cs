using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms.Layout;
using BannerStyleInfo = Layout.BannerStyleInfo;
using ItemListView = App.Listing.ItemListView;

namespace System.Windows.Forms
{
    public partial class StorableBox
    {
        /// <summary>
        /// Helpers in StorableBox.ItemHelpers' style: Host reads or writes the shared BannerStyleInfo,
        /// Group and List write an ItemListView (or GroupMarker), and group readers read a
        /// StorableGroup.
        /// </summary>
        internal static Color GetHostColor(object style) => ((BannerStyleInfo)style).BannerBackColor;

        internal static void SetHostColor(object style, Color value) => ((BannerStyleInfo)style).BannerBackColor = value;

        internal static void SetGroupColor(object list, Color value) => ((ItemListView)list).SetBackColor(value);

        internal static Color GetHostTint(object style) => ((BannerStyleInfo)style).BannerForeColor;

        internal static void SetHostTint(object style, Color value) => ((BannerStyleInfo)style).BannerForeColor = value;

        internal static void SetGroupTint(object list, Color value) => ((ItemListView)list).BannerForeColor = value;

        internal static object GetHostTag(object style) => ((BannerStyleInfo)style).BannerImage;

        internal static void SetHostImage(object style, object image) => ((BannerStyleInfo)style).BannerImage = (Image)image;

        internal static void SetGroupImage(object list, object image) => ((ItemListView)list).BannerImage = (Image)image;

        internal static ImageLayout GetHostImageLayout(object style) => ((BannerStyleInfo)style).BannerImageLayout;

        internal static void SetHostImageLayout(object style, ImageLayout value) => ((BannerStyleInfo)style).BannerImageLayout = value;

        internal static void SetGroupImageLayout(object list, ImageLayout value) => ((ItemListView)list).BannerImageLayout = value;

        internal static Size GetHostSize(object style) => ((BannerStyleInfo)style).BannerIconSize;

        internal static void SetHostSize(object style, Size value) => ((BannerStyleInfo)style).BannerIconSize = value;

        internal static void SetGroupSize(object list, Size value) => ((ItemListView)list).BannerIconSize = value;

        internal static GradientModes GetHostGradientMode(object style) => ((BannerStyleInfo)style).BannerGradientMode;

        internal static void SetHostGradientMode(object style, GradientModes value) => ((BannerStyleInfo)style).BannerGradientMode = value;

        internal static void SetGroupGradientMode(object list, GradientModes value) => ((ItemListView)list).GradientMode = value;

        internal static object GetHostState(object style) => ((BannerStyleInfo)style).CollapseIndicatorImage;

        internal static void SetHostBackground(object style, object image) => ((BannerStyleInfo)style).CollapseIndicatorImage = (Image)image;

        internal static void SetGroupBackground(object list, object image) => ((ItemListView)list).CollapseIndicatorImage = (Image)image;

        internal static object GetHostLabel(object style) => ((BannerStyleInfo)style).ExpandIndicatorImage;

        internal static void SetHostOverlay(object style, object image) => ((BannerStyleInfo)style).ExpandIndicatorImage = (Image)image;

        internal static void SetGroupOverlay(object list, object image) => ((ItemListView)list).ExpandIndicatorImage = (Image)image;

        internal static Size GetHostIndicatorSize(object style) => ((BannerStyleInfo)style).IndicatorImageSize;

        internal static void SetHostIndicatorSize(object style, Size value) => ((BannerStyleInfo)style).IndicatorImageSize = value;

        internal static void SetGroupIndicatorSize(object list, Size value) => ((ItemListView)list).SetMaximumSize(value);

        internal int GetHostCount(object style) => ((BannerStyleInfo)style).BannerSize;

        internal void SetHostIndex(object style, int value) => ((BannerStyleInfo)style).BannerSize = value;

        internal void SetGroupIndex(object list, int value) => ((ItemListView)list).BannerHeight = value;

        /// <summary>
        /// Value, Font and Style all name the banner font.
        /// </summary>
        internal object GetHostValue(object style) => ((BannerStyleInfo)style).BannerFont;

        internal static object GetHostFont(object style) => ((BannerStyleInfo)style).BannerFont;

        internal static object GetHostStyle(object style) => ((BannerStyleInfo)style).BannerFont;

        internal void SetHostFont(object style, object font) => ((BannerStyleInfo)style).BannerFont = (Font)font;

        internal static void SetGroupValue(object list, object font) => ((ItemListView)list).SetFont((Font)font);

        internal static void SetGroupFont(object list, object font) => ((ItemListView)list).SetFont((Font)font);

        internal static void SetGroupStyle(object list, object font) => ((ItemListView)list).SetFont((Font)font);

        private Font GetDefaultFont() => Control.DefaultFont;

        internal static object GetHostMouseDownFont(object style) => ((BannerStyleInfo)style).ItemMouseDownFont;

        internal static void SetHostMouseDownFont(object style, object font) => ((BannerStyleInfo)style).ItemMouseDownFont = (Font)font;

        internal static void SetGroupMouseDownFont(object list, object font) => ((ItemListView)list).SetFontCache((Font)font);

        internal static object GetHostMouseOverFont(object style) => ((BannerStyleInfo)style).ItemMouseOverFont;

        internal static void SetHostMouseOverFont(object style, object font) => ((BannerStyleInfo)style).ItemMouseOverFont = (Font)font;

        internal static void SetGroupMouseOverFont(object list, object font) => ((ItemListView)list).SetFontFace((Font)font);

        internal static Size GetHostItemImageSize(object style) => ((BannerStyleInfo)style).ImageSize;

        internal static void SetHostItemImageSize(object style, Size value) => ((BannerStyleInfo)style).ImageSize = value;

        /// <summary>
        /// The tiles take the image size from the shared style.
        /// </summary>
        internal static void SetListItemImageSize(object list, Size value) => ((ItemListView)list).RefreshNodes();

        internal static bool SizesDiffer(Size left, Size right)
        {
            return left != right;
        }

        internal static bool GetHostExclusiveMode(object style) => ((BannerStyleInfo)style).IsExclusive;

        internal static void SetHostExclusiveMode(object style, bool value) => ((BannerStyleInfo)style).IsExclusive = value;

        internal static bool GetHostClasslessMode(object style) => ((BannerStyleInfo)style).IsClassless;

        internal static void SetHostClasslessMode(object style, bool value) => ((BannerStyleInfo)style).IsClassless = value;

        internal static int GetHostScrollSpeed(object style) => ((BannerStyleInfo)style).ScrollSpeed;

        internal static void SetHostScrollSpeed(object style, int value) => ((BannerStyleInfo)style).ScrollSpeed = value;

        internal static void SetHostExpanded(object list, bool value) => ((ItemListView)list).Expanded = value;

        internal static void SetGroupExpanded(object list, bool value) => ((ItemListView)list).Expanded = value;

        internal static bool NeedsRegistration(object list) => !((ItemListView)list).GetAppearance().IsRegistered((ItemListView)list);

        internal static bool IsDetached(object list) => !((ItemListView)list).GetAppearance().IsRegistered((ItemListView)list);

        /// <summary>
        /// The marker leaves the shared style's lists and is disposed.
        /// </summary>
        internal static void ReleaseMarker(object marker)
        {
            ((ItemListView)marker).GetAppearance().RemoveItem((ItemListView)marker);
            ((Component)marker).Dispose();
        }

        /// <summary>
        /// The newest list goes to the front of the z-order, so it docks below the earlier ones.
        /// </summary>
        internal static void ActivateHost(object list) => ((Control)list).BringToFront();

        internal static void AddItemsChangedHandler(object list, EventHandler handler) => ((ItemListView)list).ItemsChanged += handler;

        internal static void SetHostName(object list, object name) => ((Control)list).Name = (string)name;

        internal static void SetHostTitle(object list, object text) => ((ItemListView)list).SetText((string)text);

        internal static void SetHostData(object list, object items) => ((ItemListView)list).Items = (StorableItemCollection)items;

        internal static void SetHostCaption(object list, object image) => ((ItemListView)list).SetImage((Image)image);

        /// <summary>
        /// A list's Tag is its group; the handlers and FindHostForGroup read it back.
        /// </summary>
        internal static void SetHostGroup(object list, object group) => ((Control)list).Tag = group;

        internal static void SetListItems(object list, object items) => ((ItemListView)list).Items = (StorableItemCollection)items;

        internal static void SetListTag(object list, object tag) => ((Control)list).Tag = tag;

        internal static object GetGroupName(object group) => ((StorableGroup)group).Text;

        internal static object GetGroupTitle(object group) => ((StorableGroup)group).Text;

        internal static object GetGroupData(object group) => ((StorableGroup)group).Items;

        internal static object GetGroupCaption(object group) => ((StorableGroup)group).Image;

        /// <summary>
        /// The tag a list carries is its group itself.
        /// </summary>
        internal static object GetGroupTag(object group) => group;

        internal static object GetUICulture() => System.Globalization.CultureInfo.CurrentUICulture;

        internal static void InvalidateControlSurface(object control) => ((Control)control).Invalidate(true);

        internal static void InvalidateControl(object control) => ((Control)control).Invalidate();

        internal static Control.ControlCollection GetControlCollection(Control control) => control.Controls;

        internal static object GetListControls(object list) => ((ItemListView)list).GetNodeControls();

        internal static object GetArrangedEnumerator(object collection) => ((ArrangedElementCollection)collection).GetEnumerator();

        internal static bool MoveNextItem(object enumerator) => ((IEnumerator)enumerator).MoveNext();

        internal static object GetCurrentItem(object enumerator) => ((IEnumerator)enumerator).Current;

        internal static void DisposeObject(object disposable) => ((IDisposable)disposable).Dispose();

        /// <summary>
        /// A click on an item list gives that group and item index within the box's groups.
        /// </summary>
        internal static int ResolveGroup(object style, object group) => ((BannerStyleInfo)style).Owner.Items.IndexOf((StorableGroup)group);

        internal static int ResolveItem(object style, object group, object item) => group == null ? -1 : ((StorableGroup)group).Items.IndexOf((StorableItem)item);
    }
}
