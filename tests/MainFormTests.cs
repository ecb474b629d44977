using System;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using GalvoNor;
using GalvoNor.PameForm;
using Nodes;
using Xunit;

// The program's start, driven from inside its own message loop.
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
        int step = 0, dialogLeft = -1;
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
                    dialogLeft = dialog.Left;
                    shown = new[] { "label10", "label9", "label20", "label6" }.Select(n => Field<Label>(dialog, n).Text).ToArray();
                    Field<NumericUpDown>(dialog, "numericUpDownval").Value = 4194304;
                    Field<Button>(dialog, "buttonWrite").PerformClick();
                    var buf = new byte[8];
                    string errMsg;
                    UsbConnect_DD.Communication.USB_DSPtoPC(0x0A, 14, ref buf, 0, 8, out errMsg);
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
        UsbConnect_DD.Communication.DataTypeSwitch(UsbConnect_DD.dataType.Int16);

        Assert.Null(failure);
        Assert.Equal(new[] { "PA", "PB", "PC", "PD" }, groups);
        Assert.Equal(new[] { "PA14", "10000", "4~4194304", "Pulse/rev" }, shown);
        Assert.True(dialogLeft >= 0, "dialog left edge " + dialogLeft);
        // The start sends 32-bit values: PA14 = 4194304 takes both of the drive's words.
        Assert.Equal("00400000", onDrive);
        Assert.Equal("PA14 = 4194304", status);
    }
}
