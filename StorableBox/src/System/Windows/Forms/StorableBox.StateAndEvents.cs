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
		private void UpdateItemState(GroupMarker e)
		{
			if(e==null)
				return;
			// A group marker is always shown expanded, unlike an item list, which takes its
			// expanded state from its group.
			SetGroupExpanded(e, true);
			// Attaching comes before the appearance copies, so every value below lands on a marker
			// that already belongs to the item host.
			if(IsDetached(e))
				RegisterHost(GetItemHost(), e);
			// The index is the host's count taken at this moment, so a marker updated later gets
			// the count as it is then.
			SetGroupBannerSize(e, GetHostBannerSize(GetItemHost()));
			SetGroupFont(e, GetHostFont(GetItemHost()));
			SetGroupColor(e, GetHostColor(GetItemHost()));
			SetGroupTint(e, GetHostTint(GetItemHost()));
			SetGroupGradientMode(e, GetHostGradientMode(GetItemHost()));
			SetGroupImage(e, GetHostImage(GetItemHost()));
			SetGroupImageLayout(e, GetHostImageLayout(GetItemHost()));
			SetGroupCollapseImage(e, GetHostCollapseImage(GetItemHost()));
			SetGroupExpandImage(e, GetHostExpandImage(GetItemHost()));
			SetGroupFont(e, GetHostFont(GetItemHost()));
			SetGroupSize(e, GetHostSize(GetItemHost()));
			// The repaint is requested only after every property is set, so the surface is drawn
			// once with the full appearance.
			InvalidateControlSurface(e);
		}

		/// <summary>
		/// Applies the host's and the group's appearance to an item list.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateGroupItemState(ItemListView e, StorableGroup o)
		{
			if(e==null || o==null)
				return;
			// The expanded state follows the group, so collapsing a group carries over to its list
			// on the next update.
			SetGroupExpanded(e, IsGroupExpanded(o));
			if(IsDetached(e))
				RegisterHost(GetItemHost(), e);
			SetGroupBannerSize(e, GetHostBannerSize(GetItemHost()));
			SetGroupFont(e, GetHostFont(GetItemHost()));
			SetGroupColor(e, GetHostColor(GetItemHost()));
			SetGroupTint(e, GetHostTint(GetItemHost()));
			SetGroupGradientMode(e, GetHostGradientMode(GetItemHost()));
			SetGroupImage(e, GetHostImage(GetItemHost()));
			SetGroupImageLayout(e, GetHostImageLayout(GetItemHost()));
			SetGroupCollapseImage(e, GetHostCollapseImage(GetItemHost()));
			SetGroupExpandImage(e, GetHostExpandImage(GetItemHost()));
			SetGroupFont(e, GetHostFont(GetItemHost()));
			SetGroupSize(e, GetHostSize(GetItemHost()));
			// The host's appearance is applied first and the group's text, items, image list and
			// tag after, so the group's own content is set last.
			SetListText(e, GetGroupText(o));
			SetListItems(e, GetGroupItems(o));
			SetListImage(e, GetGroupImage(o));
			SetListTag(e, GetGroupTag(o));
			// The repaint is requested only after both the host and the group values are applied.
			InvalidateControlSurface(e);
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
			// The group and item are resolved against the item host before being handed to
			// handlers.
			this.itemClick(this, new ItemEventArgs(ResolveGroup(GetItemHost(), group), ResolveItem(GetItemHost(), group, item)));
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
			this.itemDoubleClick(this, new ItemEventArgs(ResolveGroup(GetItemHost(), group), ResolveItem(GetItemHost(), group, item)));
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
			this.itemMouseEnter(this, new ItemEventArgs(ResolveGroup(GetItemHost(), group), ResolveItem(GetItemHost(), group, item)));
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
			this.itemMouseLeave(this, new ItemEventArgs(ResolveGroup(GetItemHost(), group), ResolveItem(GetItemHost(), group, item)));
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
			this.itemMouseDown(this, new ItemMouseEventArgs(ResolveGroup(GetItemHost(), group), ResolveItem(GetItemHost(), group, item), e));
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
			this.itemMouseMove(this, new ItemMouseEventArgs(ResolveGroup(GetItemHost(), group), ResolveItem(GetItemHost(), group, item),e));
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
			this.itemMouseUp(this, new ItemMouseEventArgs(ResolveGroup(GetItemHost(), group), ResolveItem(GetItemHost(), group, item), e));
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
			this.itemDragBegin(this, new ItemEventArgs(ResolveGroup(GetItemHost(), group), ResolveItem(GetItemHost(), group, item)));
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
			this.itemDragging(this, new ItemEventArgs(ResolveGroup(GetItemHost(), group), ResolveItem(GetItemHost(), group, item)));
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
			this.itemDragEnd(this, new ItemEventArgs(ResolveGroup(GetItemHost(), group), ResolveItem(GetItemHost(), group, item)));
		}

		#endregion
	}
}
