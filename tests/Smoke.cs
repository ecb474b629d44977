using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Smoke
{
    [Fact]
    public void FormShows()
    {
        using (var f = new Form())
        {
            f.Show();
            Application.DoEvents();
            Assert.True(f.Visible);
        }
    }
}
