namespace Rendering
{
    using System.Windows.Forms;
    using App.Listing;
    using Layout;

    internal partial class GroupMarker : ItemListView
    {
        public GroupMarker(ref BannerStyleInfo style) : base(ref style)
        {
        }

        /// <summary>
        /// The marker holds no items of its own: it takes every group's items when it paints.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            SyncStorableItems(true);
            RefreshNodes();
        }
    }
}
