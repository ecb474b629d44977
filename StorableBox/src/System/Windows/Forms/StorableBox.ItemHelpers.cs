/*
 * Static helpers that each forward one read, write or call to a style object, an item list view,
 * an item node, a control, a component-model descriptor, a resource manager or a culture. Many
 * take their argument as object and cast it first, so a value of the wrong type throws
 * InvalidCastException before any work is done, and a null one fails when its member is used.
 * Several settings have paired helpers: one reads or writes the value on the style, and a sibling
 * writes it onto an ItemListView or ItemNode. All members are static and the partial class adds no
 * fields, so no state is shared between calls.
 */
using System;
using System.Collections;
using System.Text;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Resources;
using BannerStyleInfo = Layout.BannerStyleInfo;
using ItemListView = App.Listing.ItemListView;

namespace System.Windows.Forms
{
    public partial class StorableBox
    {
        /// <summary>
        /// A helper here that takes object casts it. An argument of another type throws
        /// InvalidCastException. A null argument passes the cast but throws NullReferenceException
        /// when the instance method is called.
        /// </summary>
        internal static Size GetHostItemSize(BannerStyleInfo style) => style.ItemSize;

        /// <summary>
        /// The style parameter is typed, so a wrong argument type fails at compile time rather than
        /// at run time; only a null style fails, when SetItemSize is called on it.
        /// </summary>
        internal static void SetHostItemSize(BannerStyleInfo style, Size value) => style.SetItemSize(value);

        /// <summary>
        /// Writes the size onto the list view only; nothing here copies it to or from the style.
        /// </summary>
        internal static void SetGroupItemSize(ItemListView list, Size value) => list.SetItemSize(value);

        /// <summary>
        /// The cast throws InvalidCastException for a non-style argument before GetPreferredSize
        /// runs.
        /// </summary>
        internal static Size GetPreferredSize(object style) => ((BannerStyleInfo)style).GetPreferredSize();

        internal static void SetMaximumSize(object style, Size value) => ((BannerStyleInfo)style).SetMaximumSize(value);

        /// <summary>
        /// The value is passed to the list's SetIndicatorSize, not to a member named for a maximum
        /// size.
        /// </summary>
        internal static void SetButtonMaximumSize(ItemListView list, Size value) => list.SetIndicatorSize(value);

        internal static int GetHostBorderSize(BannerStyleInfo style) => style.GetBorderWidth();

        internal static void SetHostBorderSize(BannerStyleInfo style, int value) => style.SetBorderWidth(value);

        internal static void SetGroupBorderSize(ItemListView list, int value) => list.SetBorderWidth(value);

        internal static Color GetHostForeColor(BannerStyleInfo style) => style.GetForeColor();

        /// <summary>
        /// Sets the fore color on the style; SetGroupForeColor below writes the same kind of value
        /// onto a list view.
        /// </summary>
        internal static void SetForeColor(object style, Color value) => ((BannerStyleInfo)style).SetForeColor(value);

        internal static void SetGroupForeColor(ItemListView list, Color value) => list.SetForeColor(value);

        internal static object GetDataSource(object style) => ((BannerStyleInfo)style).GetDataSource();

        /// <summary>
        /// The font argument is cast to Font as well, so a non-Font throws InvalidCastException; a
        /// null font passes the cast and reaches SetFont as null.
        /// </summary>
        internal static void SetFont(object style, object font) => ((BannerStyleInfo)style).SetFont((Font)font);

        /// <summary>
        /// Goes to the list's SetBannerFont.
        /// </summary>
        internal static void SetButtonFont(ItemListView list, Font font) => list.SetBannerFont(font);

        internal static object GetFontHolder(object style) => ((BannerStyleInfo)style).GetFontHolder();

        internal static void SetFontCache(object style, object font) => ((BannerStyleInfo)style).SetFontCache((Font)font);

        /// <summary>
        /// Goes to the list's SetMouseDownFont, not to a cache member.
        /// </summary>
        internal static void SetButtonFontCache(ItemListView list, Font font) => list.SetMouseDownFont(font);

        internal static object GetFontCache(object style) => ((BannerStyleInfo)style).GetFontCache();

        internal static void SetFontHandle(object style, object font) => ((BannerStyleInfo)style).SetFontHandle((Font)font);

        internal static Color GetBackColor(object style) => ((BannerStyleInfo)style).GetBackColor();

        internal static void SetBackColor(object style, Color value) => ((BannerStyleInfo)style).SetBackColor(value);

        internal static void SetButtonBackColor(ItemListView list, Color value) => list.SetBannerBackColor(value);

        internal static Color GetHostBorderColor(BannerStyleInfo style) => style.GetBorderColor();

        internal static void SetHostBorderColor(BannerStyleInfo style, Color value) => style.SetBorderColor(value);

        internal static void SetGroupBorderColor(ItemListView list, Color value) => list.SetBorderColor(value);

        internal static Color GetHighlightColor(object style) => ((BannerStyleInfo)style).GetHighlightColor();

        internal static void SetHighlightColor(object style, Color value) => ((BannerStyleInfo)style).SetHighlightColor(value);

        internal static Color GetShadowColor(object style) => ((BannerStyleInfo)style).GetShadowColor();

        internal static void SetShadowColor(object style, Color value) => ((BannerStyleInfo)style).SetShadowColor(value);

        internal static Color GetDisabledColor(object style) => ((BannerStyleInfo)style).GetDisabledColor();

        internal static void SetDisabledColor(object style, Color value) => ((BannerStyleInfo)style).SetDisabledColor(value);

        internal static Color GetSelectionColor(object style) => ((BannerStyleInfo)style).GetSelectionColor();

        internal static void SetSelectionColor(object style, Color value) => ((BannerStyleInfo)style).SetSelectionColor(value);

        internal static ItemViewStyle GetViewStyle(object style) => ((BannerStyleInfo)style).GetViewStyle();

        internal static void SetViewStyle(object style, ItemViewStyle value) => ((BannerStyleInfo)style).SetViewStyle(value);

        /// <summary>
        /// The button argument must be an ItemListView or the cast throws.
        /// </summary>
        internal static void SetButtonViewStyle(object button, ItemViewStyle value) => ((ItemListView)button).SetViewStyle(value);

        internal static Padding GetHostItemMargin(BannerStyleInfo style) => style.ItemMargin;

        /// <summary>
        /// Uses Padding's inequality operator, which compares Left, Top, Right and Bottom; for
        /// example new Padding(2) against new Padding(2, 2, 2, 2) gives false, while Padding(2)
        /// against Padding(2, 2, 2, 3) gives true.
        /// </summary>
        internal static bool PaddingsDiffer(Padding left, Padding right)
        {
            return left != right;
        }

        internal static void SetHostItemMargin(BannerStyleInfo style, Padding value) => style.SetItemMargin(value);

        internal static void SetListItemMargin(ItemListView list, Padding value) => list.SetItemMargin(value);

        internal static Size GetMinimumSize(object style) => ((BannerStyleInfo)style).GetMinimumSize();

        internal static void SetMinimumSize(object style, Size value) => ((BannerStyleInfo)style).SetMinimumSize(value);

        internal static void SetButtonMinimumSize(object button, Size value) => ((ItemListView)button).SetMinimumSize(value);

        internal static ContentAlignment GetHostItemImageAlign(BannerStyleInfo style) => style.ImageAlign;

        internal static void SetHostItemImageAlign(BannerStyleInfo style, ContentAlignment value) => style.SetImageAlign(value);

        /// <summary>
        /// The alignment comes back boxed as object, so callers must cast it back to its own type.
        /// </summary>
        internal static object GetButtonAlignment(object button) => ((ItemListView)button).GetAlignment();

        /// <summary>
        /// Uses the node's property setter directly, unlike the style helpers, which call setter
        /// methods.
        /// </summary>
        internal static void SetNodeImageAlign(Nodes.ItemNode node, ContentAlignment value) => node.ImageAlign = value;

        internal static ContentAlignment GetHostTextAlign(BannerStyleInfo style) => style.GetTextAlign();

        internal static void SetHostTextAlign(BannerStyleInfo style, ContentAlignment value) => style.SetTextAlign(value);

        internal static void SetNodeTextAlign(Nodes.ItemNode node, ContentAlignment value) => node.TextAlign = value;

        internal static TextImageRelation GetHostTextImageRelation(BannerStyleInfo style) => style.GetTextImageRelation();

        internal static void SetHostTextImageRelation(BannerStyleInfo style, TextImageRelation value) => style.SetTextImageRelation(value);

        internal static void SetNodeTextImageRelation(Nodes.ItemNode node, TextImageRelation value) => node.TextImageRelation = value;

        internal static bool GetAutoSize(object style) => ((BannerStyleInfo)style).GetAutoSize();

        internal static void SetAutoSize(object style, bool value) => ((BannerStyleInfo)style).SetAutoSize(value);

        internal static bool GetCheckedState(object style) => ((BannerStyleInfo)style).GetChecked();

        internal static void SetCheckedState(object style, bool value) => ((BannerStyleInfo)style).SetChecked(value);

        /// <summary>
        /// ControlCollection.Clear removes the child controls from the collection without disposing
        /// them.
        /// </summary>
        internal static void ClearControlCollection(Control.ControlCollection controls) => controls.Clear();

        /// <summary>
        /// Any Component can be passed; a non-Component throws InvalidCastException.
        /// </summary>
        internal static void DisposeComponent(object component) => ((Component)component).Dispose();

        internal static int GetItemCount(object style) => ((BannerStyleInfo)style).GetItemCount();

        internal static void SetItemCount(object style, int value) => ((BannerStyleInfo)style).SetItemCount(value);

        /// <summary>
        /// The control must derive from ScrollableControl; a plain Control throws
        /// InvalidCastException.
        /// </summary>
        internal static bool GetAutoScroll(object control) => ((ScrollableControl)control).AutoScroll;

        internal static void SetAutoScroll(object control, bool value) => ((ScrollableControl)control).AutoScroll = value;

        internal static Padding GetControlPadding(object control) => ((Control)control).Padding;

        internal static void SetControlPadding(object control, Padding value) => ((Control)control).Padding = value;

        internal static ResourceManager GetDefaultResources()
        {
            // Returns a shared ResourceManager held by another class; no new manager is built per
            // call.
            return global::ResourceStrings.LocalizedText.StringManager;
        }

        internal static object GetCurrentCulture()
        {
            // Returns the current thread's formatting culture, boxed as object; GetCultureName
            // expects this value back.
            return System.Globalization.CultureInfo.CurrentCulture;
        }

        /// <summary>
        /// Casts to CultureInfo and returns its name, such as "en-US", as object.
        /// </summary>
        internal static object GetCultureName(object culture) => ((System.Globalization.CultureInfo)culture).Name;

        /// <summary>
        /// Both arguments are cast to string; string.Contains is ordinal and case-sensitive, so
        /// "Font" is not found in "font size".
        /// </summary>
        internal static bool ContainsText(object text, object value) => ((string)text).Contains((string)value);

        /// <summary>
        /// A second resource source, separate from the one returned by GetDefaultResources.
        /// </summary>
        internal static ResourceManager GetLocalizedResources()
        {
            return global::Localization.LocalizedDescriptions.ResourceManager;
        }

        /// <summary>
        /// Uses TypeDescriptor, so the result reflects type descriptor providers and attributes as
        /// well as the component's declared properties.
        /// </summary>
        internal static object GetPropertyDescriptors(object component)
        {
            return TypeDescriptor.GetProperties(component);
        }

        /// <summary>
        /// The enumerator is returned as object; callers cast it back to IEnumerator to walk the
        /// properties.
        /// </summary>
        internal static object GetPropertyEnumerator(object properties) => ((PropertyDescriptorCollection)properties).GetEnumerator();

        internal static object GetEventDescriptors(object component)
        {
            return TypeDescriptor.GetEvents(component);
        }

        internal static object GetEventEnumerator(object events) => ((EventDescriptorCollection)events).GetEnumerator();

        internal static object GetMemberName(object member) => ((MemberDescriptor)member).Name;

        /// <summary>
        /// ResourceManager.GetString looks up the name for the current UI culture and returns null
        /// when no entry exists, which IsNullOrEmptyText below then reports as true.
        /// </summary>
        internal static object GetResourceString(object manager, object name) => ((ResourceManager)manager).GetString((string)name);

        /// <summary>
        /// A null or empty string both give true; a non-string argument throws
        /// InvalidCastException.
        /// </summary>
        internal static bool IsNullOrEmptyText(object text)
        {
            return string.IsNullOrEmpty((string)text);
        }

        internal static object GetMemberAttributes(object member) => ((MemberDescriptor)member).Attributes;

        /// <summary>
        /// The token is passed through unchanged; GetTypeFromHandle turns the returned handle into
        /// a Type, and GetAttribute can then use that Type to index an attribute collection.
        /// </summary>
        internal static RuntimeTypeHandle GetTypeHandle(int token)
        {
            return global::TokenResolver.TokenResolver.ResolveTypeHandle(token);
        }

        internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
        {
            return Type.GetTypeFromHandle(handle);
        }

        /// <summary>
        /// The AttributeCollection indexer returns the attribute of that type when present, and
        /// otherwise falls back to the type's default attribute, which can be null.
        /// </summary>
        internal static object GetAttribute(object attributes, Type attributeType) => ((AttributeCollection)attributes)[attributeType];

        /// <summary>
        /// FieldInfo.SetValue writes the value into the field on target; for a static field the
        /// target is ignored.
        /// </summary>
        internal static void SetFieldValue(object field, object target, object value) => ((System.Reflection.FieldInfo)field).SetValue(target, value);

        /// <summary>
        /// The collection must derive from CollectionBase; enumeration walks its inner list.
        /// </summary>
        internal static object GetCollectionEnumerator(object collection) => ((CollectionBase)collection).GetEnumerator();

        internal static StorableItemCollection GetGroupItems(StorableGroup group) => group.Items;

        /// <summary>
        /// Membership is decided by StorableItemCollection.Contains on the group's items.
        /// </summary>
        internal static bool ContainsItem(StorableItemCollection items, StorableItem item) => items.Contains(item);

        /// <summary>
        /// A list's Tag is its group, but Tag can hold any object or null.
        /// </summary>
        internal static object GetHostGroup(Control control) => control.Tag;

        /// <summary>
        /// The button must be an ItemListView; the checked state is set on the list itself,
        /// separate from SetCheckedState on the style.
        /// </summary>
        internal static void SetButtonChecked(object button, bool value) => ((ItemListView)button).SetChecked(value);

        internal static bool IsButtonChecked(object button) => ((ItemListView)button).IsChecked();

        /// <summary>
        /// Adds the list to the style through AddItem; GetItemCount on the same style reads the
        /// style's item count.
        /// </summary>
        internal static void RegisterHost(BannerStyleInfo style, ItemListView list) => style.AddItem(list);

        internal static StorableDirection GetDirection(object style) => ((BannerStyleInfo)style).GetDirection();

        /// <summary>
        /// Copies a direction, as read by GetDirection, onto an ItemListView.
        /// </summary>
        internal static void SetButtonDirection(object button, StorableDirection value) => ((ItemListView)button).SetDirection(value);

        /// <summary>
        /// Goes to the list's SetMouseOverFont.
        /// </summary>
        internal static void SetButtonFontFace(ItemListView list, Font font) => list.SetMouseOverFont(font);

        internal static bool IsGroupExpanded(StorableGroup group) => group.Expanded;

        internal static Image GetGroupImage(StorableGroup group) => group.Image;

        /// <summary>
        /// The group's image is set as the list's banner icon; a null image is passed through
        /// unchanged.
        /// </summary>
        internal static void SetListImage(ItemListView list, Image image) => list.SetBannerIcon(image);

        internal static string GetGroupText(StorableGroup group) => group.Text;

        internal static void SetListText(ItemListView list, string text) => list.SetText(text);

        /// <summary>
        /// The argument must be a StorableGroup; a control's Tag from GetHostGroup can be passed
        /// here only after the caller checks it holds one.
        /// </summary>
        internal static bool IsGroupEnabled(object group) => ((StorableGroup)group).Enabled;

        /// <summary>
        /// Sets Enabled on any Control; a group's Enabled flag can be passed in as the value.
        /// </summary>
        internal static void SetControlEnabled(object control, bool value) => ((Control)control).Enabled = value;

        /// <summary>
        /// Reads the group's Visible flag only; no control's visibility is changed here.
        /// </summary>
        internal static bool IsGroupVisible(object group) => ((StorableGroup)group).Visible;
    }
}
