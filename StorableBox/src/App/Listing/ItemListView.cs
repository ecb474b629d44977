/*
 * Sizes a collapsible item list, animates its height between collapsed and expanded, and builds
 * and restyles item nodes from stored items. CalculatePreferredSize adds the header, padding and
 * item rows. When expanded, UpdateSize stores that result in lastPreferredSize, and GetNextHeight
 * steps toward it on each call until it clears isAnimating. CreateNode and CopyItemProperties both
 * apply the current appearance to a node, and the second also sets selection colors and font.
 * FindItemFor finds the node that holds a given item.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms.Design;
using Nodes;

namespace App.Listing
{
    internal partial class ItemListView : UserControl
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Size CalculatePreferredSize()
        {
            var width = DisplayRectangle.Width;
            // The base height is the header plus the item panel's vertical padding plus 3 extra
            // pixels, so an empty list still has a header-sized height.
            var height = GetHeaderHeight() + itemPanel.Padding.Vertical + 3;

            var itemsCount = itemPanel.Controls.Count;

            int count;
            if (GetViewStyle() == ItemViewStyle.Grid)
            {
                if (itemsCount > 0)
                {
                    // Items per row are the usable width divided by one item's width plus its
                    // horizontal margin, with a minimum of 1. For example, a panel 404 wide with
                    // 90-wide items and a margin of 10 gives 400 / 100 = 4 per row, so 10 items
                    // need Ceiling(10 / 4) = 3 rows.
                    var regCount = Math.Max(1, (itemPanel.Width - 4) / (GetItemSize().Width + GetItemMargin().Horizontal));
                    count = (int)Math.Ceiling((float)itemsCount / (float)regCount);
                }
                else
                {
                    count = 0;
                }
            }
            else
            {
                // In list style each item takes its own row.
                count = itemsCount;
            }

            // Each row adds one item height plus its vertical margin, so zero items add nothing.
            height += (GetItemSize().Height + GetItemMargin().Vertical) * count;

            return new Size(width, height);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateSize()
        {
            // When expanded, recompute and keep the preferred size, because GetNextHeight animates
            // toward it. When collapsed, the height follows bannerPanel instead.
            if (isExpanded)
            {
                lastPreferredSize = CalculatePreferredSize();
                this.Height = lastPreferredSize.Height;
            }
            else
            {
                this.Height = bannerPanel.Height;
            }

            // Lays out the item panel again after the height change so the nodes are placed to
            // match.
            itemPanel.PerformLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private ItemNode CreateNode(StorableItem info)
        {
            // A null item yields no node, so callers must handle a null result.
            if (info == null)
            {
                return null;
            }

            var node = new ItemNode();
            node.Font = Control.DefaultFont;

            var appearance = GetAppearance();

            // List style sets only the height and leaves the width to layout. Grid fixes both
            // dimensions. Any other style keeps the node's default size.
            switch (appearance.ViewStyle)
            {
                case ItemViewStyle.List:
                    node.Height = appearance.ItemSize.Height;
                    break;
                case ItemViewStyle.Grid:
                    node.Size = appearance.ItemSize;
                    break;
            }

            node.Margin = appearance.ItemMargin;
            node.Padding = appearance.ItemPadding;
            node.HoverForeColor = appearance.HoverForeColor;
            node.HoverBackColor = appearance.HoverBackColor;
            node.BorderColor = appearance.BorderColor;
            node.BorderWidth = appearance.BorderWidth;
            node.ImageSize = appearance.ImageSize;
            node.ImageAlign = appearance.ImageAlign;
            node.ImageMargin = appearance.ImageMargin;
            node.ShowImage = appearance.ShowImages;
            node.ShowText = appearance.ShowText;
            node.Text = info.Text;
            node.TextMargin = appearance.TextMargin;
            node.TextAlign = appearance.TextAlign;
            node.Image = info.Image;
            node.Enabled = info.Enabled;
            node.Description = info.Description;
            // The node keeps this reference, and FindItemFor matches nodes by comparing it.
            node.Item = info;

            // Handlers are attached only here. CopyItemProperties restyles existing nodes without
            // subscribing again.
            node.Click += OnNodeClick;
            node.MouseEnter += OnNodeMouseEnter;
            node.MouseLeave += OnNodeMouseLeave;
            node.MouseDown += OnNodeMouseDown;
            node.MouseMove += OnNodeMouseMove;
            node.MouseUp += OnNodeMouseUp;

            return node;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateToggleImage(bool expanded)
        {
            indicator.Image = indicatorImages.Images[expanded ? expandedImageIndex : collapsedImageIndex];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private float GetNextHeight(float height)
        {
            // The range is the distance between the stored preferred height and the collapsed
            // height.
            float range = lastPreferredSize.Height - GetAppearance().CollapsedHeight;
            // Each step is GetAnimationStep percent of the range, and never less than 1 pixel. For
            // example, a range of 200 at 5 percent moves 10 pixels per call.
            float step = range * GetAnimationStep() / 100f;
            step = step < 1f ? 1f : step;
            float collapsedHeight = GetAppearance().CollapsedHeight;

            if (isExpanded)
            {
                // Clamps the last step so it lands exactly on the preferred height. For example,
                // at 195 with a step of 10 and a target of 200, the step becomes 5.
                if (height + step > range + collapsedHeight)
                {
                    step = range + collapsedHeight - height;
                }

                // Once the target is reached, the next call returns the height unchanged and
                // clears isAnimating.
                if (height < range + collapsedHeight)
                {
                    height += step;
                }
                else
                {
                    isAnimating = false;
                }
            }
            else
            {
                // Mirrors the expanding case, clamping so the height stops exactly at the
                // collapsed height.
                if (height - step < collapsedHeight)
                {
                    step = height - collapsedHeight;
                }

                if (height > collapsedHeight)
                {
                    height -= step;
                }
                else
                {
                    isAnimating = false;
                }
            }

            return height;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void CopyItemProperties(ItemNode node, StorableItem info)
        {
            if (node == null || info == null)
            {
                return;
            }

            var appearance = GetAppearance();

            switch (appearance.ViewStyle)
            {
                case ItemViewStyle.List:
                    node.Height = appearance.ItemSize.Height;
                    break;
                case ItemViewStyle.Grid:
                    node.Size = appearance.ItemSize;
                    break;
            }

            // Selection is decided by reference equality with the appearance's selected item. An
            // unselected node takes the control's own colors and the default font.
            if (node.Item != appearance.SelectedItem)
            {
                node.IsSelected = false;
                node.ForeColor = this.ForeColor;
                node.BackColor = this.BackColor;
                node.Font = Control.DefaultFont;
            }
            else
            {
                node.IsSelected = true;
                node.ForeColor = appearance.SelectedForeColor;
                node.BackColor = appearance.SelectedBackColor;
                node.Font = appearance.SelectedFont;
            }

            // Selection colors and font are copied to every node, so a node that becomes selected
            // later already has them.
            node.SelectedForeColor = appearance.SelectedForeColor;
            node.SelectedBackColor = appearance.SelectedBackColor;
            node.SelectedFont = appearance.SelectedFont;

            node.Margin = appearance.ItemMargin;
            node.Padding = appearance.ItemPadding;
            node.HoverForeColor = appearance.HoverForeColor;
            node.HoverBackColor = appearance.HoverBackColor;
            node.BorderColor = appearance.BorderColor;
            node.BorderWidth = appearance.BorderWidth;
            node.ImageSize = appearance.ImageSize;
            node.ImageAlign = appearance.ImageAlign;
            node.ImageMargin = appearance.ImageMargin;
            node.ShowImage = appearance.ShowImages;
            node.ShowText = appearance.ShowText;
            node.Text = info.Text;
            node.TextMargin = appearance.TextMargin;
            node.TextAlign = appearance.TextAlign;
            node.Image = info.Image;
            node.Enabled = info.Enabled;
            node.Description = info.Description;

            // Repaints the node so the new appearance shows right away.
            node.Invalidate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected ItemNode FindItemFor(StorableItem item)
        {
            if (item == null)
            {
                return null;
            }

            // A linear scan that skips controls that are not ItemNode and returns the first node
            // whose item matches.
            foreach (Control control in GetNodeControls())
            {
                var node = control as ItemNode;

                if (node != null && node.Item == item)
                {
                    return node;
                }
            }

            // Returns null when no node holds the item.
            return null;
        }
    }
}
