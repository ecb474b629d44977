/*
 * Draws and manages a scrolling user control that shows its items in one of two ways. When the
 * item host is classless, it shows them through one helper marker. Otherwise it uses one
 * ItemListView per group. OnPaint brings the child controls in line with the groups collection: it
 * reuses or takes a host view for each group, updates that view, then removes list views whose Tag
 * is not a current group. The constructor sets defaults, turns on double-buffered user painting
 * and subscribes to the item host's click, hover, mouse and drag events. Wheel scrolling sets a
 * flag that OnMouseWheel raises and OnMouseMove checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Windows.Forms;
using App.Listing;
using Layout;
using Rendering;

namespace System.Windows.Forms
{
    public partial class StorableBox : UserControl
    {
        #region Override Methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // A hidden control does no reconciling, so no child views are created or removed until
            // it is visible.
            if (!Visible) return;

            // In classless mode the marker is created only once, on the first paint, and then
            // updated on every later paint; groups are not walked at all.
            if (GetItemHost().IsClassless)
            {
                if (classlessHelper == null)
                {
                    GroupMarker marker = CreateLayoutItem();
                    Controls.Add(marker);
                    marker.BringToFront();
                    classlessHelper = marker;
                }
                if (classlessHelper != null)
                    UpdateItemState(classlessHelper);
                return;
            }

            foreach (StorableGroup group in groups)
            {
                // An existing view for the group is reused, and TakeGroupHost is called only when
                // none exists; a null result leaves that group without a view for this paint.
                ItemListView view = FindHostForGroup(group);
                if (view == null)
                    view = TakeGroupHost(group);
                if (view != null)
                    UpdateGroupItemState(view, group);
            }

            // Stale views are collected first and removed afterwards, so the loop never changes
            // Controls while it is walking it.
            List<ItemListView> staleViews = new List<ItemListView>();
            foreach (Control c in Controls)
            {
                // A list view whose Tag is not a StorableGroup found in groups counts as stale,
                // which covers groups removed since the last paint.
                if (c is ItemListView && !groups.Contains(c.Tag as StorableGroup))
                    staleViews.Add(c as ItemListView);
            }

            foreach (ItemListView stale in staleViews)
            {
                Controls.Remove(stale);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            // A zero or negative BorderSize draws only the base background.
            if (BorderSize <= 0) return;
            // The pen is centred on the rectangle edge, so insetting by half the width keeps the
            // stroke inside the control. For example, BorderSize 4 on a 100-pixel width gives x 2
            // and width 96, so the stroke covers 0 to 100; odd sizes round the inset down.
            int halfDif = BorderSize / 2;
            Rectangle rect =
                new Rectangle(halfDif, halfDif,
                    Width - BorderSize, Height - BorderSize);
            using (Pen pen = new Pen(BorderColor, BorderSize))
                e.Graphics.DrawRectangle(
                    pen,
                    rect);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // While the flag is set, the event neither takes focus nor reaches base handlers.
            if (isWheelScrolling) return;
            if (!Focused && AutoFocus)
            {
                Focus();
            }
            base.OnMouseMove(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // Mouse moves are ignored while the wheel scrolls, until the timer runs.
            isWheelScrolling = true;
            base.OnMouseWheel(e);
            scrollTimer.Start();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Point ScrollToControl(Control activeControl)
        {
            // Returning the current position means a child getting focus never scrolls the panel.
            return AutoScrollPosition;
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public StorableBox() {
            components = null;
            borderSize = 1;
            borderColor = SystemColors.ControlDark;
            backgroundTint = SystemColors.Window;
            groups = new StorableGroupCollection();
            bannerStyle = new BannerStyleInfo();
            selectedGroup = null;
            classlessHelper = null;
            isWheelScrolling = false;
            autoFocusEnabled = false;

            AutoScroll = true;
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            // The host's Owner is set before its events are wired below.
            GetItemHost().Owner = this;

            InitializeComponent();
            LoadComponentDescriptors();

            GetItemHost().ItemClick += new EventHandler(HandleItemClick);
            GetItemHost().ItemMouseEnter += new EventHandler(HandleItemMouseEnter);
            GetItemHost().ItemMouseLeave += new EventHandler(HandleItemMouseLeave);
            GetItemHost().ItemMouseDown += new MouseEventHandler(HandleItemMouseDown);
            GetItemHost().ItemMouseMove += new MouseEventHandler(HandleItemMouseMove);
            GetItemHost().ItemMouseUp += new MouseEventHandler(HandleItemMouseUp);
            GetItemHost().DragBegin += new EventHandler(HandleDragBegin);
            GetItemHost().Dragging += new EventHandler(HandleDragging);
            GetItemHost().DragEnd += new EventHandler(HandleDragEnd);

            // The drag-scroll timer is enabled here only in the designer.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                dragScrollTimer.Enabled = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ExpandAll()
        {
            // In ExclusiveMode expand and collapse requests are ignored.
            if (ExclusiveMode) return;
            foreach (Control c in Controls)
            {
                if (c is ItemListView)
                    (c as ItemListView).Expanded = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CollapseAll()
        {
            if (ExclusiveMode) return;
            foreach (Control c in Controls)
            {
                if (c is ItemListView)
                    (c as ItemListView).Expanded = false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EnsureVisible(StorableItem item)
        {
            if (item == null) return;
            Point position;

            if (ClasslessMode)
            {
                // Classless mode looks at the first child control only; if that is not an
                // ItemListView, nothing scrolls.
                if (Controls.Count <= 0) return;
                ItemListView first = Controls[0] as ItemListView;
                if (first == null) return;
                position = first.GetItemLocation(item);
                AutoScrollPosition = position;
                return;
            }

            StorableGroup group = FindGroupOf(item);
            if (group == null) return;
            ItemListView view = FindHostForGroup(group);
            if (view == null) return;

            // The offset adds up the heights of the controls after view in Controls, treating them
            // as stacked above it. For example, with the view at index 0 and children of heights
            // 40 and 60 at indices 1 and 2, the offset is 100, so an item at (0,25) scrolls to
            // (0,125).
            int offset = 0;
            for (int i = Controls.Count - 1; i >= 0; i--)
            {
                Control c = Controls[i];
                if (c == view) break;
                offset += c.Height;
            }

            position = view.GetItemLocation(item);
            position = new Point(position.X, position.Y + offset);
            AutoScrollPosition = position;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Select(StorableItem item)
        {
            GetItemHost().Select(item);
            // Invalidating makes OnPaint run again, so views are updated for the new selection.
            Invalidate();
        }
    }
}
