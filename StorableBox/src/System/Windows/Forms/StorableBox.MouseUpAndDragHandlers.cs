/*
 * Routes mouse-up and drag events raised by item nodes to the control's item-level handlers. Each
 * handler takes the node's grandparent as the list, the item from the node's Tag and the group
 * from the list's Tag, or from FindGroupOf when the list is a GroupMarker. Any other sender or
 * tree shape is ignored. The shared doubleClickTimer pairs mouse-ups into double clicks.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using App.Listing;
using Nodes;
using Rendering;

namespace System.Windows.Forms {
	public partial class StorableBox : UserControl {

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void HandleItemMouseUp ( object sender, MouseEventArgs args ) {
			if ( !( sender is ItemNode ) )
				return;
			ItemNode node = ( ItemNode ) sender;
			if ( node.Parent == null )
				return;
			// The list is the parent's parent, so a node nested any other way yields null and the
			// event is dropped.
			ItemListView list = node.Parent.Parent as ItemListView;
			if ( list == null )
				return;

			StorableItem item = node.Tag as StorableItem;
			StorableGroup group = list.Tag as StorableGroup;
			// For a GroupMarker the list's Tag is replaced by a lookup of the item's own group.
			if ( list is GroupMarker )
				group = FindGroupOf( item );
			// Every mouse-up is reported, including the second click of a double click.
			OnItemMouseUp( group, item, args );

			// A second click while the timer is still running counts as a double click.
			if ( !doubleClickTimer.Enabled ) {
				doubleClickTimer.Start();
				return;
			}
			// Stopping the timer resets the pairing, so a third quick click starts a new pair
			// instead of firing another double click.
			doubleClickTimer.Stop();
			OnItemDoubleClick( group, item );
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void HandleDragBegin ( object sender, EventArgs args ) {
			if ( !( sender is ItemNode ) )
				return;
			ItemNode node = ( ItemNode ) sender;
			if ( node.Parent == null )
				return;
			ItemListView list = node.Parent.Parent as ItemListView;
			if ( list == null )
				return;

			StorableItem item = node.Tag as StorableItem;
			StorableGroup group = list.Tag as StorableGroup;
			if ( list is GroupMarker )
				group = FindGroupOf( item );
			OnItemDragBegin( group, item );
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void HandleDragging ( object sender, EventArgs args ) {
			if ( !( sender is ItemNode ) )
				return;
			ItemNode node = ( ItemNode ) sender;
			if ( node.Parent == null )
				return;
			ItemListView list = node.Parent.Parent as ItemListView;
			if ( list == null )
				return;

			StorableItem item = node.Tag as StorableItem;
			StorableGroup group = list.Tag as StorableGroup;
			if ( list is GroupMarker )
				group = FindGroupOf( item );
			OnItemDragging( group, item );
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void HandleDragEnd ( object sender, EventArgs args ) {
			if ( !( sender is ItemNode ) )
				return;
			ItemNode node = ( ItemNode ) sender;
			if ( node.Parent == null )
				return;
			ItemListView list = node.Parent.Parent as ItemListView;
			if ( list == null )
				return;

			StorableItem item = node.Tag as StorableItem;
			StorableGroup group = list.Tag as StorableGroup;
			if ( list is GroupMarker )
				group = FindGroupOf( item );
			OnItemDragEnd( group, item );
		}

	}

}
