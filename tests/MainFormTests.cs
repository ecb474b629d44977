using System;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using GalvoNor;
using GalvoNor.PameForm;
using Nodes;
using Xunit;

// J0: the program's start, driven from inside its own message loop.
public class MainFormTests
{
    static T Field<T>(object o, string name) =>
        (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

    static T Find<T>(Control parent) where T : Control =>
        parent.Controls.OfType<T>().Concat(parent.Controls.Cast<Control>().Select(Find<T>)).FirstOrDefault(c => c != null);

    [Fact]
    public void StartOpensTheMainWindowWhoseItemsOpenTheirDialogs()
    {
        Exception failure = null;
        string[] groups = null, shown = null;
        string status = null, onDrive = null;
        int step = 0;
        var timer = new Timer { Interval = 300 };
        var started = DateTime.Now;
        timer.Tick += (s, e) =>
        {
            try
            {
                Form main = GlobalVariable.MainForm;
                StorableBox box = main == null ? null : Find<StorableBox>(main);
                ItemNode tile = box?.Controls.Cast<Control>().SelectMany(l => l.Controls.Cast<Control>())
                    .SelectMany(p => p.Controls.OfType<ItemNode>()).SingleOrDefault(t => t.Text == "SDP2_PA14");
                if (step == 0 && tile != null && main.Visible)
                {
                    step = 1;
                    groups = box.Items.ToArray().Select(g => g.Text).ToArray();
                    // Clicked after this tick returns, so the timer goes on ticking while the dialog is open.
                    main.BeginInvoke((Action)(() => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(tile, new object[] { EventArgs.Empty })));
                }
                else if (step == 1 && Application.OpenForms.OfType<SDP2_PA14>().Any(f => f.Visible))
                {
                    step = 2;
                    SDP2_PA14 dialog = Application.OpenForms.OfType<SDP2_PA14>().First(f => f.Visible);
                    shown = new[] { "label10", "label9", "label20", "label6" }.Select(n => Field<Label>(dialog, n).Text).ToArray();
                    Field<NumericUpDown>(dialog, "numericUpDownval").Value = 20000;
                    Field<Button>(dialog, "buttonWrite").PerformClick();
                    var buf = new byte[4];
                    string errMsg;
                    UsbConnect_DD.Communication.USB_DSPtoPC(0x0A, 14, ref buf, 0, 4, out errMsg);
                    onDrive = Encoding.ASCII.GetString(buf);
                    Field<Button>(dialog, "buttonOk").PerformClick();
                }
                else if (step == 2 && !Application.OpenForms.OfType<SDP2_PA14>().Any(f => f.Visible))
                {
                    status = main.Controls.OfType<Label>().Single().Text;
                    main.Close();
                }
            }
            catch (Exception ex)
            {
                failure = ex;
                GlobalVariable.MainForm.Close();
            }
            if ((DateTime.Now - started).TotalSeconds > 30)
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Close();
            }
        };
        timer.Start();
        typeof(GlobalVariable).Assembly.EntryPoint.Invoke(null, null);
        timer.Dispose();

        Assert.Null(failure);
        Assert.Equal(new[] { "PA", "PB", "PC", "PD" }, groups);
        Assert.Equal(new[] { "PA14", "10000", "4~4194304", "Pulse/rev" }, shown);
        Assert.Equal("4E20", onDrive);
        Assert.Equal("PA14 = 20000", status);
    }
}
