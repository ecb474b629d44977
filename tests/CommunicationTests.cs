using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using com.telvovo.LRAP;
using UsbConnect_DD;
using Xunit;
using UsbGlobal = UsbConnect_DD.GlobalVariable;

namespace UsbConnect_DD.Tests;

public class CommunicationTests
{
    private static string Read(int group, int command, int count)
    {
        var buf = new byte[count];
        string errMsg;
        Assert.True(Communication.USB_DSPtoPC(group, command, ref buf, 0, count, out errMsg), errMsg);
        Assert.Equal("", errMsg);
        return Encoding.ASCII.GetString(buf);
    }

    private static bool Write(string hex, int group, int command, out string errMsg)
    {
        var data = Encoding.ASCII.GetBytes("ZZ" + hex);
        return Communication.USB_PCToDSP(group, command, ref data, 2, hex.Length, out errMsg);
    }

    [Fact]
    public void WrittenValuesComeBackFromTheDrive()
    {
        string errMsg;
        try
        {
            Communication.DataTypeSwitch(dataType.Int16);
            Assert.True(Write("1234", 0x0A, 14, out errMsg), errMsg);
            Assert.True(Write("00010002000A", 0x0B, 1, out errMsg), errMsg);
            Communication.DataTypeSwitch(dataType.Int32);
            Assert.True(Write("00012345", 0x0C, 20, out errMsg), errMsg);
            Assert.True(Write("ABCDEF0112345678", 0x0C, 30, out errMsg), errMsg);
        }
        finally
        {
            Communication.DataTypeSwitch(dataType.Int16);
        }
        Assert.Equal("1234", Read(0x0A, 14, 4));
        Assert.Equal("00010002000A", Read(0x0B, 1, 12));
        Assert.Equal("00012345", Read(0x0C, 20, 8));
        Assert.Equal("ABCDEF0112345678", Read(0x0C, 30, 16));
        Assert.Equal(0, UsbGlobal.ReadyCommunicationFlag);
    }

    [Fact]
    public void FrameFieldsKeepTheirWidths()
    {
        var console = Console.Out;
        var sent = new StringWriter();
        string errMsg;
        try
        {
            Console.SetOut(sent);
            Assert.True(Write("1234", 0x100, 0x0A, out errMsg), errMsg);
        }
        finally
        {
            Console.SetOut(console);
        }
        Assert.StartsWith(GalvoNor.CommunicationUtility.BytesToHex(Encoding.ASCII.GetBytes(":01060100000A1234"), true), sent.ToString());

        // 256 bytes do not fit the two-digit byte count.
        Assert.False(Write(new string('1', 512), 0x0B, 1, out errMsg));
        Assert.Equal(UsbGlobal.MessageString[4], errMsg);
        Assert.Equal("0000", Read(0x0B, 100, 4));
    }

    /// <summary>A drive whose reply stops after echoing the request's first 13 characters.</summary>
    private class TruncatingDrive : GalvoNor.IUsbDriver
    {
        public bool IsOpen => true;
        public bool ForcedClose => false;
        public bool Available = true;
        public void ForceAvailable(bool available) => Available = available;
        public void Transaction(byte[] request, byte[] reply, bool waitReply) => Array.Copy(request, reply, 13);
    }

    [Fact]
    public void ReadOfUnwrittenWordsGivesZeros()
    {
        var buf = Encoding.ASCII.GetBytes("..........");
        string errMsg;
        Assert.True(Communication.USB_DSPtoPC(0x0D, 90, ref buf, 2, 8, out errMsg));
        Assert.Equal("..00000000", Encoding.ASCII.GetString(buf));
    }

    [Fact]
    public void DeviceAndDriveFailuresGiveTheirMessages()
    {
        var usb = (LRAP_USB)UsbGlobal.USB;
        string errMsg;
        var buf = new byte[4];
        try
        {
            usb.IsOpen = false;
            usb.ForcedClose = true;
            Assert.False(Write("0001", 0x0A, 1, out errMsg));
            Assert.Equal(UsbGlobal.MessageString[0], errMsg);
            usb.ForcedClose = false;
            Assert.False(Communication.USB_DSPtoPC(0x0A, 1, ref buf, 0, 4, out errMsg));
            Assert.Equal(UsbGlobal.MessageString[1], errMsg);

            usb.IsOpen = true;
            LRAP_USB.Answering = false;
            Assert.False(Write("0001", 0x0A, 1, out errMsg));
            Assert.Equal(UsbGlobal.MessageString[2], errMsg);
            Assert.False(Communication.USB_DSPtoPC(0x0A, 1, ref buf, 0, 4, out errMsg));
            Assert.Equal(UsbGlobal.MessageString[2], errMsg);
            Assert.False(usb.Available);

            var truncating = new TruncatingDrive();
            UsbGlobal.USB = truncating;
            Assert.False(Write("0001", 0x0A, 1, out errMsg));
            Assert.Equal(UsbGlobal.MessageString[2], errMsg);
            Assert.False(truncating.Available);
            Assert.Equal(0, UsbGlobal.ReadyCommunicationFlag);
        }
        finally
        {
            UsbGlobal.USB = usb;
            usb.IsOpen = true;
            usb.ForcedClose = false;
            LRAP_USB.Answering = true;
        }
    }

    [Fact]
    public void DataTypeSwitchFallsBackToInt16()
    {
        Communication.DataTypeSwitch(dataType.Int32);
        Assert.Equal(typeof(Int32), Communication.DataType);
        Communication.DataTypeSwitch((dataType)7);
        Assert.Equal(typeof(Int16), Communication.DataType);
    }

    [Fact]
    public void RelocaleTranslatesThroughTheLanguageFile()
    {
        string dir = Path.Combine(Path.GetTempPath(), "galvonor-語言");
        Directory.CreateDirectory(dir);
        File.WriteAllText(Path.Combine(dir, "Language.en.ini"),
            "[en]\r\n錯誤=Error\r\n訊息 = Message\r\nUSB設備已經被關閉=USB device closed\r\n", new UTF8Encoding(true));
        string[] messages = (string[])UsbGlobal.MessageString.Clone();
        string language = GalvoNor.GlobalVariable.CurrentLanguage, path = GalvoNor.GlobalVariable.LanguageFilePath;
        try
        {
            GalvoNor.GlobalVariable.CurrentLanguage = "en";
            GalvoNor.GlobalVariable.LanguageFilePath = dir + "\\Language.en.ini";
            UsbGlobal.Relocale();
            Assert.Equal("Error", UsbGlobal.TTL_ERR);
            Assert.Equal("Message", UsbGlobal.TTL_NORMAL);
            Assert.Equal("USB device closed", UsbGlobal.MessageString[0]);
            Assert.Equal(messages[1], UsbGlobal.MessageString[1]);
        }
        finally
        {
            GalvoNor.GlobalVariable.CurrentLanguage = language;
            GalvoNor.GlobalVariable.LanguageFilePath = path;
            Array.Copy(messages, UsbGlobal.MessageString, messages.Length);
            UsbGlobal.TTL_ERR = "錯誤";
            UsbGlobal.TTL_NORMAL = "訊息";
        }
    }

    [Fact]
    public void UnitChangeTruncatesTowardZero()
    {
        Assert.Equal(1, new UnitChange().Read(1999));
        Assert.Equal(-1, new UnitChange().Read(-1500));
        Assert.Equal(-1, UsbGlobal.test);
    }

    [Fact]
    public void ControlTextsAndTooltipsFromTheLanguageFile()
    {
        string path = Path.GetTempFileName();
        File.WriteAllText(path, "[FormA]\r\nlblTitle=Speed\r\nTSbtnRun=Run the motor\r\n[FormB]\r\nlblGain=Wrong\r\n", Encoding.Unicode);
        var form = new Form();
        var panel = new Panel();
        var title = new Label { Tag = "lblTitle", Text = "old" };
        var gain = new Label { Tag = "lblGain", Text = "old" };
        var run = new Button { Name = "btnRun" };
        var unnamed = new Button();
        panel.Controls.Add(title);
        panel.Controls.Add(gain);
        form.Controls.Add(panel);
        form.Controls.Add(run);
        form.Controls.Add(unnamed);
        var tip = new ToolTip();
        tip.SetToolTip(run, "x");
        tip.SetToolTip(unnamed, "keep");
        try
        {
            Oscilloscope.Language.ControlOnLanguage(path, "FormA", form, tip);
            Assert.Equal("Speed", title.Text);
            Assert.Equal("", gain.Text);
            Assert.Equal("Run the motor", tip.GetToolTip(run));
            Assert.Equal("keep", tip.GetToolTip(unnamed));
        }
        finally
        {
            form.Dispose();
            File.Delete(path);
        }
    }
}
