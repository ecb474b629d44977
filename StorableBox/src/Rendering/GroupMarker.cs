namespace Rendering
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using App.Listing;
    using Layout;
    using Nodes;

    [Serializable]
    internal partial class GroupMarker : ItemListView
    {
        /// <summary>
        /// Returns true when the item is held by at least one non-null group of the box. Without a
        /// box it returns false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsInAnyGroup(StorableItem item)
        {
            StorableBox box = GetAppearance().Owner;
            if (box == null)
            {
                return false;
            }
            foreach (StorableGroup group in box.Items)
            {
                if (group != null && group.Items.Contains(item))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Refreshes a tile for every grouped item, creating missing ones, then drops tiles whose
        /// item left all groups. It does nothing when feature 300 is off or there is no box.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void SyncStorableItems(bool state)
        {
            if (!Utilities.FeatureFlags.IsEnabled(300))
            {
                return;
            }
            StorableBox box = GetAppearance().Owner;
            if (box == null)
            {
                return;
            }
            foreach (StorableGroup group in box.Items)
            {
                if (group == null)
                {
                    return;
                }
                foreach (StorableItem item in group.Items)
                {
                    ItemNode node = FindItemFor(item);
                    if (node == null)
                    {
                        // A new tile is placed at the item's index within its own group.
                        node = InsertNode(item, group.Items.IndexOf(item));
                        if (node == null)
                        {
                            continue;
                        }
                    }
                    // Both found and newly created tiles get the item's current properties.
                    CopyItemProperties(node, item);
                }
            }
            // Orphans are gathered first and removed afterwards, since removing controls while
            // enumerating the same collection would break the enumeration.
            List<ItemNode> orphans = new List<ItemNode>();
            foreach (Control control in GetNodeControls())
            {
                // A tile whose Tag is not a StorableItem is checked with null.
                if (control is ItemNode && !IsInAnyGroup(control.Tag as StorableItem))
                {
                    orphans.Add(control as ItemNode);
                }
            }
            foreach (ItemNode orphan in orphans)
            {
                GetNodeControls().Remove(orphan);
            }
        }
    }
}
