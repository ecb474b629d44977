using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using com.telvovo.LRAP;
using GalvoNor.PameForm;
using UsbConnect_DD;
using Xunit;

public class PameFormTests
{
    private static T Find<T>(Control parent, string name) where T : Control
    {
        return (T)parent.Controls.Find(name, true).Single();
    }

    private static GalvoNorPameForm Open(GalvoNorPameForm form, string name, string init, string range, string units)
    {
        form.PameName = name;
        form.PameInitialValue = init;
        form.PameRange = range;
        form.PameUnits = units;
        form.Show();
        Application.DoEvents();
        return form;
    }

    /// <summary>The visible texts in one column of the info table's value row.</summary>
    private static string Cell(Form form, int column)
    {
        var table = Find<TableLayoutPanel>(form, "tableLayoutPanelinf");
        var cell = table.Controls.Cast<Control>().Where(c => table.GetPositionFromControl(c).Column == column && table.GetPositionFromControl(c).Row == 1);
        return string.Join("|", cell.SelectMany(c => c is Label ? new[] { c } : c.Controls.Cast<Control>()).Where(c => c.Visible).Select(c => c.Text));
    }

    private static void Click(Control form, string name)
    {
        var control = Find<ButtonBase>(form, name);
        if (control is Button) ((Button)control).PerformClick(); else ((RadioButton)control).PerformClick();
        Application.DoEvents();
    }

    private static bool Checked(Control form, string name)
    {
        return Find<RadioButton>(form, name).Checked;
    }

    [Fact]
    public void EachDialogShowsItsParameterTakesAValueAndCloses()
    {
        var cases = new (Func<GalvoNorPameForm> make, string[] shown, decimal min, decimal max, decimal value)[]
        {
            (() => new PA05(), new[] { "PA05", "0", "0~100", "rev" }, 0, 100, 42),
            (() => new SDP2_PA0n(), new[] { "PA01", "1000", "0~9999", "ms" }, int.MinValue + 1, int.MaxValue, 9999),
            (() => new SDP2_PA14(), new[] { "PA14", "10000", "4~4194304", "Pulse/rev" }, 4, 4194304, 4194304),
            (() => new SDP2_PB15(), new[] { "PB15", "100", "10~500", "%" }, 10, 500, 10),
            (() => new SDP2_PB32(), new[] { "PB32", "0", "0~15", "" }, 0, 15, 15),
            (() => new SDP2_PB50(), new[] { "PB50", "0", "0~50", "ms" }, 0, 50, 25),
            (() => new SDP2_PC07(), new[] { "PC07", "1000", "-6000~6000", "rpm,mm/s" }, -6000, 6000, -6000),
            (() => new SDP2_PC34(), new[] { "PC34", "1", "1~2", "" }, 1, 67108864, 67108864),
            (() => new SDP2_PC64(), new[] { "PC64", "0", "-2     +1~2   -1", "同主動軸脈波單位" }, int.MinValue + 1, int.MaxValue, int.MinValue + 1),
            (() => new SDP2_PD33(), new[] { "PD33", "0000h", "0000h~00FFh", "" }, 0, 255, 255),
            (() => new SDP2_PC21(), new[] { "PC21", "0", "-1~2", "ms" }, 0, 0, 0),
            (() => new SDP2_PD01(), new[] { "PD01", "0000h", "0000h~1111h", "" }, 0, 0, 0),
        };
        foreach (var c in cases)
        {
            var s = c.shown;
            using (var form = Open(c.make(), s[0], s[1], s[2], s[3]))
            {
                for (int column = 0; column < 4; column++)
                {
                    Assert.Contains(s[column], Cell(form, column));
                }
                if (form is GalvoNorNumPameForm)
                {
                    var number = Find<NumericUpDown>(form, "numericUpDownval");
                    Assert.Equal((c.min, c.max), (number.Minimum, number.Maximum));
                    number.Value = c.value;
                    Assert.Equal(c.value.ToString(), form.PameValue);
                }
                else if (form is SDP2_PC21)
                {
                    Assert.True(Checked(form, "radioButtonx0"));
                    Assert.Equal("0", form.PameValue);
                    Click(form, "radioButtonxm1");
                    Assert.Equal("-1", form.PameValue);
                    Click(form, "radioButtonx2");
                    Assert.Equal("2", form.PameValue);
                    Assert.False(Checked(form, "radioButtonxm1"));
                }
                else
                {
                    Assert.True(new[] { "x0", "y0", "z0", "u0" }.All(r => Checked(form, "radioButton" + r)));
                    // The digit diagram reads as the value is built: u z y x.
                    var xyz = Find<TableLayoutPanel>(form, "tableLayoutPanelxyz");
                    Assert.Equal("uzyx", string.Concat(Enumerable.Range(0, 4).Select(i => xyz.GetControlFromPosition(i, 0).Text)));
                    Assert.Equal("0000h", form.PameValue);
                    Click(form, "radioButtonx1");
                    Click(form, "radioButtonz1");
                    Assert.Equal("0101h", form.PameValue);
                    Click(form, "radioButtonx0");
                    Assert.Equal("0100h", form.PameValue);
                }
                Click(form, "buttonOk");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Click(form, "buttonCancel");
                Assert.Equal(DialogResult.Cancel, form.DialogResult);
            }
        }

        // PC21's choices follow the value in its box when it is shown ("-1" is radioButtonxm1).
        using (var pc21 = new SDP2_PC21())
        {
            pc21.Load += (s, e) => Find<TextBox>(pc21, "textBoxval").Text = "-1";
            Open(pc21, "PC21", "0", "-1~2", "");
            Assert.True(Checked(pc21, "radioButtonxm1"));
            Assert.False(Checked(pc21, "radioButtonx0"));
            Assert.Equal("-1", pc21.PameValue);
        }

        // PA14's explanation comes from its resources; its button opens the example dialog.
        using (var pa14 = Open(new SDP2_PA14(), "PA14", "10000", "4~4194304", "Pulse/rev"))
        {
            Assert.Contains("Pulse/rev", Find<Label>(pa14, "label7").Text);
            string example = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.OfType<SDP2_PA14_1>().FirstOrDefault();
                if (box != null && box.Visible)
                {
                    timer.Stop();
                    example = box.Text + ":" + Find<Label>(box, "label1").Text;
                    Click(box, "buttonOk");
                }
            };
            timer.Start();
            Click(pa14, "button1");
            timer.Dispose();
            Assert.Contains("10000", example);
            Assert.Empty(Application.OpenForms.OfType<SDP2_PA14_1>());
        }
    }

    private static string Read(int group, int command, int count)
    {
        var buf = new byte[count];
        string errMsg;
        Assert.True(UsbConnect_DD.Communication.USB_DSPtoPC(group, command, ref buf, 0, count, out errMsg), errMsg);
        return Encoding.ASCII.GetString(buf);
    }

    [Fact]
    public void WritePutsTheValueOnTheDrive()
    {
        try
        {
            using (var pc07 = Open(new SDP2_PC07(), "PC07", "1000", "-6000~6000", "rpm,mm/s"))
            {
                Find<NumericUpDown>(pc07, "numericUpDownval").Value = -1234;
                Click(pc07, "buttonWrite");
                Assert.Equal("寫入成功!", Find<Label>(pc07, "label3").Text);
                Assert.Equal("FB2E", Read(0x0C, 7, 4));

                UsbConnect_DD.Communication.DataTypeSwitch(dataType.Int32);
                Find<NumericUpDown>(pc07, "numericUpDownval").Value = 5000;
                Click(pc07, "buttonWrite");
                Assert.Equal("00001388", Read(0x0C, 7, 8));
                UsbConnect_DD.Communication.DataTypeSwitch(dataType.Int16);

                LRAP_USB.Answering = false;
                Click(pc07, "buttonWrite");
                Assert.Equal(UsbConnect_DD.GlobalVariable.MessageString[2], Find<Label>(pc07, "label3").Text);
            }
            LRAP_USB.Answering = true;
            // A text value ending in "h" is hex: PD01's choices give 1101h.
            using (var pd01 = Open(new SDP2_PD01(), "PD01", "0000h", "0000h~1111h", ""))
            {
                Click(pd01, "radioButtonu1");
                Click(pd01, "radioButtonz1");
                Click(pd01, "radioButtonx1");
                Click(pd01, "buttonWrite");
                Assert.Equal("寫入成功!", Find<Label>(pd01, "label3").Text);
                Assert.Equal("1101", Read(0x0D, 1, 4));
            }
        }
        finally
        {
            LRAP_USB.Answering = true;
            UsbConnect_DD.Communication.DataTypeSwitch(dataType.Int16);
        }
    }
}
