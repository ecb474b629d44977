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
        /// Helpers for the banner and the lists: Host reads or writes the shared BannerStyleInfo,
        /// Group and List write an ItemListView (or GroupMarker), and group readers read a
        /// StorableGroup. SetHostName, SetHostGroup and ActivateHost take a group's list, the
        /// host of that group.
        /// </summary>
        internal static Color GetHostBannerBackColor(BannerStyleInfo style) => style.BannerBackColor;

        internal static void SetHostBannerBackColor(BannerStyleInfo style, Color value) => style.BannerBackColor = value;

        internal static void SetGroupBannerBackColor(ItemListView list, Color value) => list.SetBannerBackColor(value);

        internal static Color GetHostBannerForeColor(BannerStyleInfo style) => style.BannerForeColor;

        internal static void SetHostBannerForeColor(BannerStyleInfo style, Color value) => style.BannerForeColor = value;

        internal static void SetGroupBannerForeColor(ItemListView list, Color value) => list.BannerForeColor = value;

        internal static Image GetHostImage(BannerStyleInfo style) => style.BannerImage;

        internal static void SetHostImage(BannerStyleInfo style, Image image) => style.BannerImage = image;

        internal static void SetGroupImage(ItemListView list, Image image) => list.BannerImage = image;

        internal static ImageLayout GetHostImageLayout(BannerStyleInfo style) => style.BannerImageLayout;

        internal static void SetHostImageLayout(BannerStyleInfo style, ImageLayout value) => style.BannerImageLayout = value;

        internal static void SetGroupImageLayout(ItemListView list, ImageLayout value) => list.BannerImageLayout = value;

        internal static Size GetHostBannerIconSize(BannerStyleInfo style) => style.BannerIconSize;

        internal static void SetHostBannerIconSize(BannerStyleInfo style, Size value) => style.BannerIconSize = value;

        internal static void SetGroupBannerIconSize(ItemListView list, Size value) => list.BannerIconSize = value;

        internal static GradientModes GetHostGradientMode(BannerStyleInfo style) => style.BannerGradientMode;

        internal static void SetHostGradientMode(BannerStyleInfo style, GradientModes value) => style.BannerGradientMode = value;

        internal static void SetGroupGradientMode(ItemListView list, GradientModes value) => list.GradientMode = value;

        internal static Image GetHostCollapseImage(BannerStyleInfo style) => style.CollapseIndicatorImage;

        internal static void SetHostCollapseImage(BannerStyleInfo style, Image image) => style.CollapseIndicatorImage = image;

        internal static void SetGroupCollapseImage(ItemListView list, Image image) => list.CollapseIndicatorImage = image;

        internal static Image GetHostExpandImage(BannerStyleInfo style) => style.ExpandIndicatorImage;

        internal static void SetHostExpandImage(BannerStyleInfo style, Image image) => style.ExpandIndicatorImage = image;

        internal static void SetGroupExpandImage(ItemListView list, Image image) => list.ExpandIndicatorImage = image;

        internal static Size GetHostIndicatorSize(BannerStyleInfo style) => style.IndicatorImageSize;

        internal static void SetHostIndicatorSize(BannerStyleInfo style, Size value) => style.IndicatorImageSize = value;

        internal static void SetGroupIndicatorSize(ItemListView list, Size value) => list.SetIndicatorSize(value);

        internal int GetHostBannerSize(BannerStyleInfo style) => style.BannerSize;

        internal void SetHostBannerSize(BannerStyleInfo style, int value) => style.BannerSize = value;

        internal void SetGroupBannerSize(ItemListView list, int value) => list.BannerHeight = value;


        internal static Font GetHostFont(BannerStyleInfo style) => style.BannerFont;


        internal void SetHostFont(BannerStyleInfo style, Font font) => style.BannerFont = font;


        internal static void SetGroupFont(ItemListView list, Font font) => list.SetBannerFont(font);


        private Font GetDefaultFont() => Control.DefaultFont;

        internal static Font GetHostMouseDownFont(BannerStyleInfo style) => style.ItemMouseDownFont;

        internal static void SetHostMouseDownFont(BannerStyleInfo style, Font font) => style.ItemMouseDownFont = font;

        internal static void SetGroupMouseDownFont(ItemListView list, Font font) => list.SetMouseDownFont(font);

        internal static Font GetHostMouseOverFont(BannerStyleInfo style) => style.ItemMouseOverFont;

        internal static void SetHostMouseOverFont(BannerStyleInfo style, Font font) => style.ItemMouseOverFont = font;

        internal static void SetGroupMouseOverFont(ItemListView list, Font font) => list.SetMouseOverFont(font);

        internal static Size GetHostItemImageSize(BannerStyleInfo style) => style.ImageSize;

        internal static void SetHostItemImageSize(BannerStyleInfo style, Size value) => style.ImageSize = value;

        /// <summary>
        /// The tiles take the image size from the shared style.
        /// </summary>
        internal static void SetListItemImageSize(ItemListView list, Size value) => list.RefreshNodes();

        internal static bool SizesDiffer(Size left, Size right)
        {
            return left != right;
        }

        internal static bool GetHostExclusiveMode(BannerStyleInfo style) => style.IsExclusive;

        internal static void SetHostExclusiveMode(BannerStyleInfo style, bool value) => style.IsExclusive = value;

        internal static bool GetHostClasslessMode(BannerStyleInfo style) => style.IsClassless;

        internal static void SetHostClasslessMode(BannerStyleInfo style, bool value) => style.IsClassless = value;

        internal static int GetHostScrollSpeed(BannerStyleInfo style) => style.ScrollSpeed;

        internal static void SetHostScrollSpeed(BannerStyleInfo style, int value) => style.ScrollSpeed = value;


        internal static void SetGroupExpanded(ItemListView list, bool value) => list.Expanded = value;

        internal static bool NeedsRegistration(ItemListView list) => !list.GetAppearance().IsRegistered(list);

        internal static bool IsDetached(ItemListView list) => !list.GetAppearance().IsRegistered(list);

        /// <summary>
        /// The marker leaves the shared style's lists and is disposed.
        /// </summary>
        internal static void ReleaseMarker(Rendering.GroupMarker marker)
        {
            marker.GetAppearance().RemoveItem(marker);
            marker.Dispose();
        }

        /// <summary>
        /// The newest list goes to the front of the z-order, so it docks below the earlier ones.
        /// </summary>
        internal static void ActivateHost(Control list) => list.BringToFront();

        internal static void AddExpandedChangedHandler(ItemListView list, EventHandler handler) => list.ExpandedChanged += handler;

        internal static void SetHostName(Control list, string name) => list.Name = name;




        /// <summary>
        /// A list's Tag is its group; the handlers and FindHostForGroup read it back.
        /// </summary>
        internal static void SetHostGroup(Control list, StorableGroup group) => list.Tag = group;

        internal static void SetListItems(ItemListView list, StorableItemCollection items) => list.Items = items;

        internal static void SetListTag(Control list, object tag) => list.Tag = tag;





        /// <summary>
        /// The tag a list carries is its group itself.
        /// </summary>
        internal static object GetGroupTag(StorableGroup group) => group;

        internal static object GetUICulture() => System.Globalization.CultureInfo.CurrentUICulture;

        internal static void InvalidateControlSurface(Control control) => control.Invalidate(true);

        internal static void InvalidateControl(Control control) => control.Invalidate();

        internal static Control.ControlCollection GetControlCollection(Control control) => control.Controls;

        internal static Control.ControlCollection GetListControls(ItemListView list) => list.GetNodeControls();

        internal static IEnumerator GetArrangedEnumerator(ArrangedElementCollection collection) => collection.GetEnumerator();

        internal static bool MoveNextItem(IEnumerator enumerator) => enumerator.MoveNext();

        internal static object GetCurrentItem(IEnumerator enumerator) => enumerator.Current;

        internal static void DisposeObject(IDisposable disposable) => disposable.Dispose();

        /// <summary>
        /// A click on an item list gives that group and item index within the box's groups.
        /// </summary>
        internal static int GetGroupIndex(BannerStyleInfo style, StorableGroup group) => style.Owner.Items.IndexOf(group);

        internal static int GetItemIndex(BannerStyleInfo style, StorableGroup group, StorableItem item) => group == null ? -1 : group.Items.IndexOf(item);
    }
}
