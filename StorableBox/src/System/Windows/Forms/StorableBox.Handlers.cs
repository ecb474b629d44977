/*
 * Turns events from timers, group list views and item nodes into this control's own state and
 * events. Each item-node handler walks from the node up two parents to its ItemListView. It then
 * picks the owning StorableGroup and passes it, with the node's StorableItem, to the matching
 * On... method. SyncGroupExpansion and SyncSelectedGroup keep each group's expanded and selected
 * flags in step with the list views, and both repaint the control. The timer handlers switch their
 * timers off after one tick.
 */
using System;
using System.Windows.Forms;
using App.Listing;

namespace System.Windows.Forms
{
	public partial class StorableBox : UserControl
	{
		internal void ForwardMouseUp(MouseEventArgs e)
		{
			OnMouseUp(e);
		}

		/// <summary>
		/// Copies each list view's expanded state into its group. When the item host is exclusive,
		/// every found list view other than the active one is collapsed together with its group.
		/// Groups with no host list view are left untouched.
		/// </summary>
		private void SyncGroupExpansion(object sender, EventArgs e)
		{
			foreach (StorableGroup group in groups)
			{
				ItemListView listView = FindHostForGroup(group);

				if (listView == null)
					continue;

				if (!GetItemHost().IsExclusive || GetItemHost().ActiveList == listView)
				{
					group.IsExpanded = listView.IsExpanded;
				}
				else
				{
					listView.IsExpanded = false;
					group.IsExpanded = false;
				}
			}
			Invalidate();
		}

		private void SyncSelectedGroup(object sender, EventArgs e)
		{
			// A hidden control stops the drag-scroll timer and skips selection syncing entirely.
			if (!Visible)
			{
				dragScrollTimer.Enabled = false;
				return;
			}

			if (!bannerStyle.IsExclusive)
				return;

			if (groups.Count <= 1)
				return;

			// Only the first and last entries of the date-sorted array are compared. If their
			// dates differ, the last group wins and every other group is deselected. If they
			// match, the first already-selected group in sort order wins, falling back to the
			// last.
			StorableGroup[] arr = (StorableGroup[])groups.SortByModificationDate(true);
			StorableGroup last = arr[arr.Length - 1];

			if (!last.ModificationDate.Equals(arr[0].ModificationDate))
			{
				for (int i = 0; i < arr.Length - 1; i++)
				{
					arr[i].IsSelected = false;
				}
			}
			else
			{
				foreach (StorableGroup item in arr)
				{
					if (item.IsSelected)
					{
						last = item;
						break;
					}
				}
			}

			// Repaint only when the chosen group actually changes.
			if (selectedGroup != last)
			{
				selectedGroup = last;
				Invalidate();
			}
		}

		private void OnScrollTimerTick(object sender, EventArgs e)
		{
			Timer timer;

			if (sender is Timer)
			{
				timer = sender as Timer;
				timer.Enabled = false;
				// The timer fires once: it turns itself off and ends the wheel scrolling.
				isWheelScrolling = false;
			}
		}

		private void OnDoubleClickTimerTick(object sender, EventArgs e)
		{
			// The timer runs for a single tick per enabling, the same as the scroll timer.
			doubleClickTimer.Enabled = false;
		}

		private void HandleItemMouseMove(object sender, MouseEventArgs e)
		{
			// The node's grandparent must be an ItemListView; any break in that chain drops the
			// event without raising anything.
			var item = sender as Nodes.ItemNode;

			if (item == null || item.Parent == null)
				return;

			ItemListView listView = item.Parent.Parent as ItemListView;

			if (listView == null)
				return;

			StorableItem storableItem = item.Tag as StorableItem;
			StorableGroup itemParentGroup = listView.Tag as StorableGroup;

			// For a GroupMarker list, the group is looked up from the item instead of being taken
			// from the list's Tag. Every item handler below repeats this lookup.
			if (listView is Rendering.GroupMarker)
				itemParentGroup = FindGroupOf(storableItem);

			OnItemMouseMove(itemParentGroup, storableItem, e);
		}

		private void HandleItemMouseLeave(object sender, EventArgs e)
		{
			var item = sender as Nodes.ItemNode;

			if (item == null || item.Parent == null)
				return;

			ItemListView listView = item.Parent.Parent as ItemListView;

			if (listView == null)
				return;

			StorableItem storableItem = item.Tag as StorableItem;
			StorableGroup itemParentGroup = listView.Tag as StorableGroup;

			if (listView is Rendering.GroupMarker)
				itemParentGroup = FindGroupOf(storableItem);

			OnItemMouseLeave(itemParentGroup, storableItem);
		}

		private void HandleItemMouseEnter(object sender, EventArgs e)
		{
			var item = sender as Nodes.ItemNode;

			if (item == null || item.Parent == null)
				return;

			ItemListView listView = item.Parent.Parent as ItemListView;

			if (listView == null)
				return;

			StorableItem storableItem = item.Tag as StorableItem;
			StorableGroup itemParentGroup = listView.Tag as StorableGroup;

			if (listView is Rendering.GroupMarker)
				itemParentGroup = FindGroupOf(storableItem);

			OnItemMouseEnter(itemParentGroup, storableItem);
		}

		private void HandleItemClick(object sender, EventArgs e)
		{
			var item = sender as Nodes.ItemNode;

			if (item == null)
			{
				return;
			}

			if (item.Parent == null)
			{
				return;
			}

			ItemListView listView = item.Parent.Parent as ItemListView;

			if (listView == null)
			{
				return;
			}

			// Only the click handler invalidates the list view; the other item handlers pass their
			// event on without redrawing.
			InvalidateControlSurface(listView);

			StorableItem storableItem = item.Tag as StorableItem;
			StorableGroup itemParentGroup = listView.Tag as StorableGroup;

			if (listView is Rendering.GroupMarker)
				itemParentGroup = FindGroupOf(storableItem);

			OnItemClick(itemParentGroup, storableItem);
		}

		private void HandleItemDoubleClick(object sender, EventArgs e)
		{
			var item = sender as Nodes.ItemNode;

			if (item == null || item.Parent == null)
				return;

			ItemListView listView = item.Parent.Parent as ItemListView;

			if (listView == null)
				return;

			StorableGroup itemParentGroup = listView.Tag as StorableGroup;

			if (listView is Rendering.GroupMarker)
				itemParentGroup = FindGroupOf(item.Tag as StorableItem);

			// If the node's Tag is not a StorableItem, the as-cast gives null and that null is
			// passed on. The same holds in every item handler here.
			OnItemDoubleClick(itemParentGroup, item.Tag as StorableItem);
		}

		private void HandleItemMouseDown(object sender, MouseEventArgs e)
		{
			var item = sender as Nodes.ItemNode;
			StorableItem storableItem;

			if (item == null)
			{
				return;
			}

			if (item.Parent == null)
			{
				return;
			}

			ItemListView listView = item.Parent.Parent as ItemListView;

			if (listView == null)
			{
				return;
			}

			storableItem = item.Tag as StorableItem;

			StorableGroup itemParentGroup = listView.Tag as StorableGroup;

			if (listView is Rendering.GroupMarker)
				itemParentGroup = FindGroupOf(storableItem);

			OnItemMouseDown(itemParentGroup, storableItem, e);
		}
	}
}
