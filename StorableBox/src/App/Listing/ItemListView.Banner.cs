using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using FlowPanels;
using Layout;
using Nodes;

namespace App.Listing
{
    /// <summary>
    /// One collapsible list of the StorableBox: a banner (text, gradient, image and an
    /// expand/collapse indicator) over an AdaptivePanel of tiles, one tile per StorableItem.
    /// </summary>
    internal partial class ItemListView : UserControl
    {
        private BannerStyleInfo appearance;
        private Panel bannerPanel;
        private PictureBox indicator;
        private ImageList indicatorImages;
        private int expandedImageIndex = 0;
        private int collapsedImageIndex = 1;
        private AdaptivePanel itemPanel;
        private Timer animationTimer;
        private bool isExpanded;
        private bool isAnimating;
        private Size lastPreferredSize;
        private StorableItemCollection items;

        private Color bannerBackColor;
        private Color bannerForeColor;
        private GradientModes gradientMode;
        private Font bannerFont;
        private Image bannerIcon;
        private Size bannerIconSize;
        private Image expandImage;
        private Image collapseImage;
        private Size indicatorSize;

        private object pressedNode;
        private Point pressedAt;
        private bool isDragging;

        /// <summary>
        /// Raised when the list is expanded or collapsed.
        /// </summary>
        public event EventHandler ExpandedChanged;

        public ItemListView(ref BannerStyleInfo style)
        {
            appearance = style ?? new BannerStyleInfo();
            bannerBackColor = appearance.BannerBackColor;
            bannerForeColor = appearance.BannerForeColor;
            gradientMode = appearance.BannerGradientMode;
            bannerFont = appearance.BannerFont;
            bannerIconSize = appearance.BannerIconSize;
            expandImage = appearance.ExpandIndicatorImage;
            collapseImage = appearance.CollapseIndicatorImage;
            indicatorSize = appearance.IndicatorImageSize;

            SuspendLayout();
            itemPanel = new AdaptivePanel();
            itemPanel.SetItemView(ref appearance);
            itemPanel.Dock = DockStyle.Fill;
            itemPanel.Margin = Padding.Empty;

            indicatorImages = new ImageList();
            indicatorImages.ColorDepth = ColorDepth.Depth32Bit;
            indicator = new PictureBox();
            indicator.Dock = DockStyle.Right;
            indicator.SizeMode = PictureBoxSizeMode.CenterImage;
            indicator.BackColor = Color.Transparent;
            indicator.Click += OnBannerClick;

            bannerPanel = new Panel();
            bannerPanel.Dock = DockStyle.Top;
            bannerPanel.Height = appearance.BannerSize;
            bannerPanel.Controls.Add(indicator);
            bannerPanel.Paint += OnBannerPaint;
            bannerPanel.Click += OnBannerClick;
            bannerPanel.Resize += (sender, e) => bannerPanel.Invalidate();

            Controls.Add(itemPanel);
            Controls.Add(bannerPanel);
            Dock = DockStyle.Top;
            Margin = Padding.Empty;
            BuildIndicatorImages();
            ResumeLayout(false);
            Height = bannerPanel.Height;

            animationTimer = new Timer();
            animationTimer.Interval = 10;
            animationTimer.Tick += OnAnimationTick;
        }

        internal BannerStyleInfo GetAppearance() => appearance;

        private int GetHeaderHeight() => bannerPanel.Height;

        private ItemViewStyle GetViewStyle() => appearance.ViewStyle;

        private Size GetItemSize() => appearance.ItemSize;

        private Padding GetItemMargin() => appearance.ItemMargin;

        private int GetAnimationStep() => appearance.ScrollSpeed;

        internal Control.ControlCollection GetNodeControls() => itemPanel.Controls;

        /// <summary>
        /// Expanded and IsExpanded are one state. A change animates the height and raises
        /// ExpandedChanged.
        /// </summary>
        public bool Expanded
        {
            get { return isExpanded; }
            set
            {
                if (isExpanded == value)
                    return;
                isExpanded = value;
                UpdateToggleImage(value);
                if (value)
                    lastPreferredSize = CalculatePreferredSize();
                isAnimating = true;
                animationTimer.Start();
                ExpandedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public bool IsExpanded
        {
            get { return Expanded; }
            set { Expanded = value; }
        }

        internal StorableItemCollection Items
        {
            get { return items; }
            set
            {
                items = value;
                SyncStorableItems(true);
                RefreshNodes();
            }
        }

        public Color ItemMouseOverBackColor
        {
            get { return appearance.ItemMouseOverBackColor; }
            set
            {
                foreach (Control control in GetNodeControls())
                    if (control is ItemNode) ((ItemNode)control).HoverBackColor = value;
            }
        }

        public Color ItemMouseOverForeColor
        {
            get { return appearance.ItemMouseOverForeColor; }
            set
            {
                foreach (Control control in GetNodeControls())
                    if (control is ItemNode) ((ItemNode)control).HoverForeColor = value;
            }
        }

        // The tiles read the pressed colours from the shared style when they paint.
        public Color ItemMouseDownBackColor
        {
            get { return appearance.ItemMouseDownBackColor; }
            set { itemPanel.Invalidate(true); }
        }

        public Color ItemMouseDownForeColor
        {
            get { return appearance.ItemMouseDownForeColor; }
            set { itemPanel.Invalidate(true); }
        }

        public ItemViewStyle ItemView
        {
            get { return appearance.ViewStyle; }
            set { SetViewStyle(value); }
        }

        /// <summary>
        /// Copies the shared style onto every tile and resizes the list to fit them.
        /// </summary>
        internal void RefreshNodes()
        {
            foreach (Control control in GetNodeControls())
            {
                ItemNode node = control as ItemNode;
                if (node != null)
                    CopyItemProperties(node, node.Item);
            }
            itemPanel.RefreshLayout();
            if (!isAnimating)
                UpdateSize();
        }

        /// <summary>
        /// Makes a tile for the item and places it at index.
        /// </summary>
        protected ItemNode InsertNode(StorableItem item, int index)
        {
            ItemNode node = CreateNode(item);
            if (node == null)
                return null;
            GetNodeControls().Add(node);
            GetNodeControls().SetChildIndex(node, Math.Max(0, Math.Min(index, GetNodeControls().Count - 1)));
            return node;
        }

        /// <summary>
        /// Makes the tiles follow the list's items: refreshes or creates one per item, drops the
        /// others.
        /// </summary>
        protected virtual void SyncStorableItems(bool state)
        {
            if (items == null)
                return;
            foreach (StorableItem item in items)
            {
                ItemNode node = FindItemFor(item);
                if (node == null)
                    node = InsertNode(item, items.IndexOf(item));
                CopyItemProperties(node, item);
            }
            for (int i = GetNodeControls().Count - 1; i >= 0; i--)
            {
                ItemNode node = GetNodeControls()[i] as ItemNode;
                if (node != null && !items.Contains(node.Item))
                    GetNodeControls().RemoveAt(i);
            }
        }

        /// <summary>
        /// The item's tile position within this list, or an empty point when it has no tile.
        /// </summary>
        internal Point GetItemLocation(StorableItem item)
        {
            ItemNode node = FindItemFor(item);
            if (node == null)
                return Point.Empty;
            return new Point(itemPanel.Left + node.Left, itemPanel.Top + node.Top);
        }

        private void OnAnimationTick(object sender, EventArgs e)
        {
            Height = (int)GetNextHeight(Height);
            if (!isAnimating)
            {
                animationTimer.Stop();
                UpdateSize();
            }
        }

        private void OnBannerClick(object sender, EventArgs e)
        {
            // The clicked list becomes the active one, which exclusive mode keeps open.
            appearance.ActiveList = this;
            Expanded = !Expanded;
        }

        private void OnBannerPaint(object sender, PaintEventArgs e)
        {
            Rectangle bounds = bannerPanel.ClientRectangle;
            if (bounds.Width <= 0 || bounds.Height <= 0)
                return;
            Graphics g = e.Graphics;
            if (bannerPanel.BackgroundImage == null)
            {
                LinearGradientMode mode = gradientMode == GradientModes.Horizontal ? LinearGradientMode.Horizontal : LinearGradientMode.Vertical;
                using (LinearGradientBrush brush = new LinearGradientBrush(bounds, ControlPaint.LightLight(bannerBackColor), bannerBackColor, mode))
                    g.FillRectangle(brush, bounds);
            }
            int x = 4;
            if (bannerIcon != null)
            {
                g.DrawImage(bannerIcon, new Rectangle(x, (bounds.Height - bannerIconSize.Height) / 2, bannerIconSize.Width, bannerIconSize.Height));
                x += bannerIconSize.Width + 4;
            }
            Rectangle textBounds = new Rectangle(x, 0, bounds.Width - x - indicator.Width, bounds.Height);
            TextRenderer.DrawText(g, Text, bannerFont ?? Font, textBounds, bannerForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            bannerPanel.Invalidate();
        }

        private void BuildIndicatorImages()
        {
            // Missing indicator art is a blank placeholder.
            indicatorImages.Images.Clear();
            indicatorImages.ImageSize = new Size(Math.Max(1, indicatorSize.Width), Math.Max(1, indicatorSize.Height));
            indicatorImages.Images.Add(expandImage ?? new Bitmap(indicatorImages.ImageSize.Width, indicatorImages.ImageSize.Height));
            indicatorImages.Images.Add(collapseImage ?? new Bitmap(indicatorImages.ImageSize.Width, indicatorImages.ImageSize.Height));
            indicator.Width = indicatorImages.ImageSize.Width + 8;
            UpdateToggleImage(isExpanded);
        }

        private void OnNodeClick(object sender, EventArgs e) => appearance.OnItemClick(sender, e);

        private void OnNodeMouseEnter(object sender, EventArgs e) => appearance.OnItemMouseEnter(sender, e);

        private void OnNodeMouseLeave(object sender, EventArgs e) => appearance.OnItemMouseLeave(sender, e);

        private void OnNodeMouseDown(object sender, MouseEventArgs e)
        {
            pressedNode = sender;
            pressedAt = e.Location;
            appearance.OnItemMouseDown(sender, e);
        }

        private void OnNodeMouseMove(object sender, MouseEventArgs e)
        {
            appearance.OnItemMouseMove(sender, e);
            // A drag starts once the pressed tile has moved past the system drag size.
            if (e.Button != MouseButtons.Left || pressedNode != sender)
                return;
            if (isDragging)
            {
                appearance.OnDragging(sender, e);
                return;
            }
            Size drag = SystemInformation.DragSize;
            if (Math.Abs(e.X - pressedAt.X) > drag.Width / 2 || Math.Abs(e.Y - pressedAt.Y) > drag.Height / 2)
            {
                isDragging = true;
                appearance.OnDragBegin(sender, e);
            }
        }

        private void OnNodeMouseUp(object sender, MouseEventArgs e)
        {
            appearance.OnItemMouseUp(sender, e);
            if (isDragging)
            {
                isDragging = false;
                appearance.OnDragEnd(sender, e);
            }
            pressedNode = null;
        }

        // Banner values pushed by the StorableBox.
        internal Color BannerForeColor
        {
            get { return bannerForeColor; }
            set { bannerForeColor = value; bannerPanel.Invalidate(); }
        }

        internal GradientModes GradientMode
        {
            get { return gradientMode; }
            set { gradientMode = value; bannerPanel.Invalidate(); }
        }

        internal Image BannerImage
        {
            get { return bannerPanel.BackgroundImage; }
            set { bannerPanel.BackgroundImage = value; }
        }

        internal ImageLayout BannerImageLayout
        {
            get { return bannerPanel.BackgroundImageLayout; }
            set { bannerPanel.BackgroundImageLayout = value; }
        }

        internal Size BannerIconSize
        {
            get { return bannerIconSize; }
            set { bannerIconSize = value; bannerPanel.Invalidate(); }
        }

        internal int BannerHeight
        {
            get { return bannerPanel.Height; }
            set
            {
                bannerPanel.Height = value;
                if (!isAnimating)
                    UpdateSize();
            }
        }

        internal Image ExpandIndicatorImage
        {
            get { return expandImage; }
            set { expandImage = value; BuildIndicatorImages(); }
        }

        internal Image CollapseIndicatorImage
        {
            get { return collapseImage; }
            set { collapseImage = value; BuildIndicatorImages(); }
        }

        internal void SetItemSize(Size value) => RefreshNodes();

        internal void SetIndicatorSize(Size value)
        {
            indicatorSize = value;
            BuildIndicatorImages();
        }

        internal void SetBorderWidth(int value) => RefreshNodes();

        internal void SetBorderColor(Color value) => RefreshNodes();

        internal void SetItemMargin(Padding value) => RefreshNodes();

        internal void SetForeColor(Color value)
        {
            ForeColor = value;
            RefreshNodes();
        }

        internal void SetBannerBackColor(Color value)
        {
            bannerBackColor = value;
            bannerPanel.Invalidate();
        }

        internal void SetBannerFont(Font value)
        {
            bannerFont = value;
            bannerPanel.Invalidate();
        }

        internal void SetMouseDownFont(Font value) => itemPanel.Invalidate(true);

        internal void SetMouseOverFont(Font value) => itemPanel.Invalidate(true);

        internal void SetViewStyle(ItemViewStyle value) => RefreshNodes();

        internal void SetMinimumSize(Size value) => MinimumSize = value;

        internal object GetAlignment() => appearance.ImageAlign;

        internal void SetChecked(bool value) => Expanded = value;

        internal bool IsChecked() => Expanded;

        internal void SetDirection(StorableDirection value)
        {
        }

        internal void SetBannerIcon(Image value)
        {
            bannerIcon = value;
            bannerPanel.Invalidate();
        }

        internal void SetText(string value) => Text = value;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                animationTimer.Dispose();
                indicatorImages.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
