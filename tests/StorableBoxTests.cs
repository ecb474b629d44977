using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using App.Listing;
using FlowPanels;
using Nodes;
using Rendering;
using Xunit;

// StorableBox as a form hosts it: a shown form under Xvfb, groups PA and PB.
public class StorableBoxTests : IDisposable
{
    readonly Form form = new Form { Width = 300, Height = 400 };
    readonly StorableBox box = new StorableBox { Dock = DockStyle.Fill };
    readonly StorableGroup pa = new StorableGroup(null, "PA", true, new[] { new StorableItem("PA05", ""), new StorableItem("PA14", "") }, null);
    readonly StorableGroup pb = new StorableGroup(null, "PB", false, new[] { new StorableItem("PB15", ""), new StorableItem("PB32", ""), new StorableItem("PB50", "") }, null);

    public StorableBoxTests()
    {
        box.Items.Add(pa);
        box.Items.Add(pb);
        form.Controls.Add(box);
        form.Show();
        Pump();
    }

    public void Dispose() => form.Dispose();

    void Pump(int ms = 600)
    {
        var clock = Stopwatch.StartNew();
        while (clock.ElapsedMilliseconds < ms) { form.Refresh(); Application.DoEvents(); Thread.Sleep(5); }
    }

    ItemListView List(StorableGroup g) => box.Controls.OfType<ItemListView>().Single(l => l.Tag == g);
    static AdaptivePanel Panel(Control list) => list.Controls.OfType<AdaptivePanel>().Single();
    static ItemNode[] Tiles(Control list) => Panel(list).Controls.OfType<ItemNode>().ToArray();
    static Control Banner(Control list) => list.Controls.Cast<Control>().Single(c => c.Dock == DockStyle.Top);

    // Mouse messages go through the control's own window procedure, as X events would.
    static readonly MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
    static int Msg(string name) => (int)Enum.Parse(typeof(Control).Assembly.GetType("System.Windows.Forms.Msg"), name);
    static void Send(Control c, int msg, int buttons = 0, int x = 5, int y = 5) =>
        wndProc.Invoke(c, new object[] { Message.Create(c.Handle, msg, (IntPtr)buttons, (IntPtr)((y << 16) | x)) });
    const int Move = 0x200, Down = 0x201, Up = 0x202;
    static void Click(Control c) { Send(c, Down, 1); Send(c, Up); }

    [Fact]
    public void J17_GroupsAreCollapsibleListsByBannerClick()
    {
        ItemListView a = List(pa), b = List(pb);
        Assert.True(a.Bottom <= b.Top);
        Assert.Equal(new[] { "PA05", "PA14" }, Tiles(a).Select(t => t.Text));
        Assert.Equal(Banner(a).Height + 3 + 2 * 24, a.Height);
        Assert.Equal(Banner(b).Height, b.Height);

        // ExclusiveMode (the default): opening PB closes PA, and ExpandAll does nothing.
        Click(Banner(b)); Pump();
        Assert.True(b.Expanded && pb.Expanded);
        Assert.False(a.Expanded || pa.Expanded);
        Assert.Equal(Banner(b).Height + 3 + 3 * 24, b.Height);
        Assert.Equal(Banner(a).Height, a.Height);
        box.ExpandAll(); Pump();
        Assert.False(a.Expanded);

        box.ExclusiveMode = false;
        box.ExpandAll(); Pump();
        Assert.True(a.Expanded && b.Expanded && pa.Expanded);
        Click(Banner(a)); Pump();
        Assert.False(a.Expanded || pa.Expanded);
        Assert.True(b.Expanded);
        box.CollapseAll(); Pump();
        Assert.False(b.Expanded || pb.Expanded);
        Assert.Equal(Banner(b).Height, b.Height);

        // Grid view: tiles take ItemSize, fill rows, and a part-filled last row still counts.
        box.ItemView = ItemViewStyle.Grid;
        box.ItemSize = new Size(Panel(b).Width / 2 - 4, 30);
        box.ExpandAll(); Pump();
        ItemNode[] tiles = Tiles(b);
        Assert.All(tiles, t => Assert.Equal(box.ItemSize, t.Size));
        Assert.Equal(tiles[0].Top, tiles[1].Top);
        Assert.True(tiles[2].Top > tiles[1].Top);
        Assert.Equal(Banner(b).Height + 3 + 2 * 30, b.Height);
    }

    [Fact]
    public void J18_ItemEventsCarryGroupAndItemIndex()
    {
        var log = new List<string>();
        box.ItemClick += (s, e) => log.Add($"click {e.GroupIndex},{e.ItemIndex}");
        box.ItemDoubleClick += (s, e) => log.Add($"double {e.GroupIndex},{e.ItemIndex}");
        box.ItemMouseEnter += (s, e) => log.Add($"enter {e.GroupIndex},{e.ItemIndex}");
        box.ItemMouseLeave += (s, e) => log.Add($"leave {e.GroupIndex},{e.ItemIndex}");
        box.ItemMouseDown += (s, e) => log.Add($"down {e.GroupIndex},{e.ItemIndex} {e.Button}");
        box.ItemMouseMove += (s, e) => log.Add($"move {e.GroupIndex},{e.ItemIndex} {e.X}");
        box.ItemMouseUp += (s, e) => log.Add($"up {e.GroupIndex},{e.ItemIndex}");
        box.ItemDragBegin += (s, e) => log.Add($"dragbegin {e.GroupIndex},{e.ItemIndex}");
        box.ItemDragging += (s, e) => log.Add($"dragging {e.GroupIndex},{e.ItemIndex}");
        box.ItemDragEnd += (s, e) => log.Add($"dragend {e.GroupIndex},{e.ItemIndex}");

        ItemNode pb50 = Tiles(List(pb))[2], pa05 = Tiles(List(pa))[0];
        Send(pb50, Msg("WM_MOUSE_ENTER"));
        Send(pb50, Move, 0, 7);
        Click(pb50);
        Click(pb50);
        Send(pb50, Msg("WM_MOUSELEAVE"));
        Assert.Equal(new[] { "enter 1,2", "move 1,2 7", "down 1,2 Left", "click 1,2", "up 1,2", "down 1,2 Left", "click 1,2", "up 1,2", "double 1,2", "leave 1,2" }, log);

        // A third click starts a new pair; a press moved past the drag size drags the tile.
        log.Clear();
        Send(pa05, Down, 1);
        Send(pa05, Move, 1, 40);
        Send(pa05, Move, 1, 60);
        Send(pa05, Up, 0, 60);
        Assert.Equal(new[] { "down 0,0 Left", "move 0,0 40", "dragbegin 0,0", "move 0,0 60", "dragging 0,0", "click 0,0", "up 0,0", "dragend 0,0" }, log);
    }

    [Fact]
    public void J19_ClasslessModeShowsEveryItemInOneList()
    {
        var clicks = new List<string>();
        box.ItemClick += (s, e) => clicks.Add($"{e.GroupIndex},{e.ItemIndex}");
        box.ClasslessMode = true; Pump();
        var marker = Assert.IsType<GroupMarker>(Assert.Single(box.Controls.Cast<Control>()));
        Assert.Equal(new[] { "PA05", "PA14", "PB15", "PB32", "PB50" }, Tiles(marker).Select(t => t.Text).OrderBy(t => t));
        Assert.True(marker.Height >= Banner(marker).Height + 5 * 24);
        Click(Tiles(marker).Single(t => t.Text == "PB32"));
        Assert.Equal(new[] { "1,1" }, clicks);

        box.ClasslessMode = false; Pump();
        Assert.Equal(2, box.Controls.OfType<ItemListView>().Count(l => !(l is GroupMarker)));
        Assert.Equal(3, Tiles(List(pb)).Length);
    }

    [Fact]
    public void J20_AppearanceReachesEveryListAndTile()
    {
        box.ExclusiveMode = false;
        box.ExpandAll();
        box.BannerBackColor = Color.Navy;
        box.BannerSize = 30;
        box.ItemSize = new Size(24, 40);
        box.ItemBorderSize = 2;
        box.ItemBorderColor = Color.Red;
        box.ItemMouseOverBackColor = Color.Yellow;
        box.TextAlign = ContentAlignment.MiddleRight;
        box.ItemMargin = new Padding(1);
        Pump();
        foreach (ItemListView list in new[] { List(pa), List(pb) })
        {
            Assert.Equal(30, Banner(list).Height);
            using (var shot = new Bitmap(form.Width, form.Height))
            {
                using (var g = Graphics.FromImage(shot))
                    g.CopyFromScreen(form.PointToScreen(Point.Empty), Point.Empty, shot.Size);
                Point bottom = form.PointToClient(Banner(list).PointToScreen(new Point(Banner(list).Width / 2, 29)));
                Color c = shot.GetPixel(bottom.X, bottom.Y); // the gradient ends on the banner colour
                Assert.True(c.R < 16 && c.G < 16 && Math.Abs(c.B - Color.Navy.B) < 16, c.ToString());
            }
            Assert.All(Tiles(list), t =>
            {
                Assert.Equal(40, t.Height);
                Assert.Equal(2, t.BorderWidth);
                Assert.Equal(Color.Red, t.BorderColor);
                Assert.Equal(Color.Yellow, t.HoverBackColor);
                Assert.Equal(ContentAlignment.MiddleRight, t.TextAlign);
                Assert.Equal(new Padding(1), t.Margin);
            });
        }
        Assert.Equal(30 + 3 + 3 * 42, List(pb).Height);
    }

    [Fact]
    public void J21_EnsureVisibleScrollsToTheItemAndSelectMarksIt()
    {
        form.Height = 120;
        box.ExclusiveMode = false;
        box.ExpandAll(); Pump();
        StorableItem pb50 = pb.Items.ToArray()[2];
        ItemNode tile = Tiles(List(pb))[2];
        Func<bool> shown = () => box.ClientRectangle.IntersectsWith(box.RectangleToClient(tile.RectangleToScreen(tile.ClientRectangle)));
        Assert.False(shown());
        box.EnsureVisible(pb50); Pump();
        Assert.True(shown());

        box.Select(pb50); Pump();
        Assert.True(tile.IsSelected);
        Assert.Equal(box.ItemSelectedBackColor, tile.BackColor);
        Assert.DoesNotContain(Tiles(List(pa)).Concat(Tiles(List(pb))), t => t.IsSelected && t != tile);
    }

    [Fact]
    public void J22_GroupCollectionCloneAndDesignerSerialization()
    {
        var pc = new StorableGroup(null, "PC", false, new[] { new StorableItem("PC07", "") }, null);
        box.Items.Insert(1, pc); Pump();
        Assert.Equal(1, box.Items.IndexOf(pc));
        Assert.Equal(3, box.Controls.OfType<ItemListView>().Count());
        Assert.Equal("PC07", Tiles(List(pc)).Single().Text);
        box.Items.Remove(pc); Pump();
        Assert.False(box.Items.Contains(pc));
        Assert.DoesNotContain(box.Controls.Cast<Control>(), c => c.Tag == pc);

        var image = new Bitmap(4, 4);
        var item = new StorableItem(image, "PA05", "原點", "tag");
        var copy = (StorableItem)item.Clone();
        Assert.NotSame(image, copy.Image);
        Assert.Equal(new object[] { "PA05", "原點", true }, new object[] { copy.Text, copy.Description, copy.Enabled });

        var itemCode = (InstanceDescriptor)TypeDescriptor.GetConverter(item).ConvertTo(item, typeof(InstanceDescriptor));
        var rebuilt = (StorableItem)itemCode.Invoke();
        Assert.True(itemCode.IsComplete);
        Assert.Equal(new object[] { image, "PA05", "原點", "tag" }, new object[] { rebuilt.Image, rebuilt.Text, rebuilt.Description, rebuilt.Tag });
        var groupCode = (InstanceDescriptor)TypeDescriptor.GetConverter(pa).ConvertTo(pa, typeof(InstanceDescriptor));
        var group = (StorableGroup)groupCode.Invoke();
        Assert.Equal(new object[] { "PA", true }, new object[] { group.Text, group.Expanded });
        Assert.Equal(pa.Items.ToArray(), group.Items.ToArray());
    }

    [Fact]
    public void J23_AdaptivePanelSizesListTilesToItsWidth()
    {
        AdaptivePanel panel = Panel(List(pa));
        Assert.All(Tiles(List(pa)), t => Assert.Equal(panel.Width - 2, t.Width));
        form.Width = 420; Pump();
        Assert.Equal(420, form.Width);
        Assert.All(Tiles(List(pa)), t => Assert.Equal(panel.Width - 2, t.Width));
        box.ItemView = ItemViewStyle.Grid; Pump();
        Assert.All(Tiles(List(pa)), t => Assert.Equal(box.ItemSize.Width, t.Width));
    }

    [Fact]
    public void CollectionDropsBadIndexesAndNullsAndSortsByModificationDate()
    {
        var c = new StorableGroupCollection();
        c.Add(null);
        c.Insert(0, pa);
        Assert.Empty(c);
        c.Add(pa);
        c.Add(pb);
        c.Insert(2, pa);
        Assert.Null(c[2]);
        Assert.Null(c[-1]);
        c[5] = pa;
        Assert.Equal(new[] { pa, pb }, c.ToArray());
        Thread.Sleep(20);
        pa.Text = "PA*";
        Assert.Equal(new[] { pb, pa }, c.ToArray(true));
        Assert.Equal(new[] { pa, pb }, (StorableGroup[])c.SortByModificationDate(false));
    }
}
