using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using App.Listing;
using Rendering;

namespace System.Windows.Forms
{
	public partial class StorableBox : UserControl
	{
		#region State

		/// <summary>
		/// Applies the host's appearance to a group marker.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateItemState(GroupMarker marker)
		{
			if(marker==null)
				return;
			// A group marker is always shown expanded, unlike an item list, which takes its
			// expanded state from its group.
			SetGroupExpanded(marker, true);
			// Attaching comes before the appearance copies, so every value below lands on a marker
			// that already belongs to the item host.
			if(IsDetached(marker))
				RegisterHost(GetItemHost(), marker);
			// The banner size is the host's at this moment, so a marker updated later gets the
			// size as it is then.
			SetGroupBannerSize(marker, GetHostBannerSize(GetItemHost()));
			SetGroupFont(marker, GetHostFont(GetItemHost()));
			SetGroupBannerBackColor(marker, GetHostBannerBackColor(GetItemHost()));
			SetGroupBannerForeColor(marker, GetHostBannerForeColor(GetItemHost()));
			SetGroupGradientMode(marker, GetHostGradientMode(GetItemHost()));
			SetGroupImage(marker, GetHostImage(GetItemHost()));
			SetGroupImageLayout(marker, GetHostImageLayout(GetItemHost()));
			SetGroupCollapseImage(marker, GetHostCollapseImage(GetItemHost()));
			SetGroupExpandImage(marker, GetHostExpandImage(GetItemHost()));
			SetGroupFont(marker, GetHostFont(GetItemHost()));
			SetGroupBannerIconSize(marker, GetHostBannerIconSize(GetItemHost()));
			// The repaint is requested only after every property is set, so the surface is drawn
			// once with the full appearance.
			InvalidateControlSurface(marker);
		}

		/// <summary>
		/// Applies the host's and the group's appearance to an item list.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateGroupItemState(ItemListView listView, StorableGroup group)
		{
			if(listView==null || group==null)
				return;
			// The expanded state follows the group, so collapsing a group carries over to its list
			// on the next update.
			SetGroupExpanded(listView, IsGroupExpanded(group));
			if(IsDetached(listView))
				RegisterHost(GetItemHost(), listView);
			SetGroupBannerSize(listView, GetHostBannerSize(GetItemHost()));
			SetGroupFont(listView, GetHostFont(GetItemHost()));
			SetGroupBannerBackColor(listView, GetHostBannerBackColor(GetItemHost()));
			SetGroupBannerForeColor(listView, GetHostBannerForeColor(GetItemHost()));
			SetGroupGradientMode(listView, GetHostGradientMode(GetItemHost()));
			SetGroupImage(listView, GetHostImage(GetItemHost()));
			SetGroupImageLayout(listView, GetHostImageLayout(GetItemHost()));
			SetGroupCollapseImage(listView, GetHostCollapseImage(GetItemHost()));
			SetGroupExpandImage(listView, GetHostExpandImage(GetItemHost()));
			SetGroupFont(listView, GetHostFont(GetItemHost()));
			SetGroupBannerIconSize(listView, GetHostBannerIconSize(GetItemHost()));
			// The host's appearance is applied first and the group's text, items, image list and
			// tag after, so the group's own content is set last.
			SetListText(listView, GetGroupText(group));
			SetListItems(listView, GetGroupItems(group));
			SetListImage(listView, GetGroupImage(group));
			SetListTag(listView, GetGroupTag(group));
			// The repaint is requested only after both the host and the group values are applied.
			InvalidateControlSurface(listView);
		}

		#endregion

		#region Events

		/// <summary>
		/// Occurs when press a item of box.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void OnItemClick(StorableGroup group, StorableItem item)
		{
			// With no subscribers nothing is resolved, so no event arguments are built.
			if(this.itemClick==null)
				return;
			// A null item raises no event even when handlers are attached, so handlers never
			// receive an event without an item.
			if(item==null)
				return;
			// Handlers get the indexes of the group in the box and of the item in its group.
			this.itemClick(this, new ItemEventArgs(GetGroupIndex(GetItemHost(), group), GetItemIndex(GetItemHost(), group, item)));
		}

		/// <summary>
		/// Occurs when double press a item of box.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void OnItemDoubleClick(StorableGroup group, StorableItem item)
		{
			if(this.itemDoubleClick==null)
				return;
			if(item==null)
				return;
			this.itemDoubleClick(this, new ItemEventArgs(GetGroupIndex(GetItemHost(), group), GetItemIndex(GetItemHost(), group, item)));
		}

		/// <summary>
		/// Occurs when mouse enter a item of box.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void OnItemMouseEnter(StorableGroup group, StorableItem item)
		{
			if(this.itemMouseEnter==null)
				return;
			if(item==null)
				return;
			this.itemMouseEnter(this, new ItemEventArgs(GetGroupIndex(GetItemHost(), group), GetItemIndex(GetItemHost(), group, item)));
		}

		/// <summary>
		/// Occurs when mouse leave a item of box.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void OnItemMouseLeave(StorableGroup group, StorableItem item)
		{
			// This handler field serves the mouse-leave event and follows the same rules as the
			// other item events.
			if(this.itemMouseLeave==null)
				return;
			if(item==null)
				return;
			this.itemMouseLeave(this, new ItemEventArgs(GetGroupIndex(GetItemHost(), group), GetItemIndex(GetItemHost(), group, item)));
		}

		/// <summary>
		/// Occurs when mouse down on a item of box.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void OnItemMouseDown(StorableGroup group, StorableItem item, MouseEventArgs e)
		{
			if(this.itemMouseDown==null)
				return;
			if(item==null)
				return;
			// Mouse events pass the original MouseEventArgs through, so handlers see the button
			// and position from the same mouse message.
			this.itemMouseDown(this, new ItemMouseEventArgs(GetGroupIndex(GetItemHost(), group), GetItemIndex(GetItemHost(), group, item), e));
		}

		/// <summary>
		/// Occurs when mouse move on a item of box.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void OnItemMouseMove(StorableGroup group, StorableItem item, MouseEventArgs e)
		{
			if(this.itemMouseMove==null)
				return;
			if(item==null)
				return;
			this.itemMouseMove(this, new ItemMouseEventArgs(GetGroupIndex(GetItemHost(), group), GetItemIndex(GetItemHost(), group, item),e));
		}

		/// <summary>
		/// Occurs when mouse up on a item of box.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void OnItemMouseUp(StorableGroup group, StorableItem item, MouseEventArgs e)
		{
			if(this.itemMouseUp==null)
				return;
			if(item==null)
				return;
			this.itemMouseUp(this, new ItemMouseEventArgs(GetGroupIndex(GetItemHost(), group), GetItemIndex(GetItemHost(), group, item), e));
		}

		/// <summary>
		/// Occurs when a item dragging begins.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void OnItemDragBegin(StorableGroup group, StorableItem item)
		{
			if(this.itemDragBegin == null)
				return;
			if(item==null)
				return;
			this.itemDragBegin(this, new ItemEventArgs(GetGroupIndex(GetItemHost(), group), GetItemIndex(GetItemHost(), group, item)));
		}

		/// <summary>
		/// Occurs when a item dragging.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void OnItemDragging(StorableGroup group, StorableItem item)
		{
			if(this.itemDragging == null)
				return;
			if(item==null)
				return;
			this.itemDragging(this, new ItemEventArgs(GetGroupIndex(GetItemHost(), group), GetItemIndex(GetItemHost(), group, item)));
		}

		/// <summary>
		/// Occurs when a item dragging ends.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void OnItemDragEnd(StorableGroup group, StorableItem item)
		{
			if(this.itemDragEnd == null)
				return;
			if(item==null)
				return;
			this.itemDragEnd(this, new ItemEventArgs(GetGroupIndex(GetItemHost(), group), GetItemIndex(GetItemHost(), group, item)));
		}

		#endregion
	}
}
