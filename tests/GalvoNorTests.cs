using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using GalvoNor;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GalvoNorTests
{
    private static byte[] Frame(string ascii, int room)
    {
        var bytes = new byte[ascii.Length + room];
        Encoding.ASCII.GetBytes(ascii, 0, ascii.Length, bytes, 0);
        return bytes;
    }

    [Fact]
    public void ModbusFrameHelpers()
    {
        Assert.Equal("03", GlobalVariable.GetModbusCmdAscii(Frame(":01030000", 1)));
        Assert.Equal("", GlobalVariable.GetModbusCmdAscii(Frame(":0103", 0)));
        Assert.Equal("", GlobalVariable.GetModbusCmdAscii(Frame("x01030000", 1)));
        Assert.Equal("", GlobalVariable.GetModbusCmdAscii(null));

        var packet = Frame(":010300", 2);
        Assert.True(GlobalVariable.LRC(packet, 7));
        Assert.Equal(":010300FC", Encoding.ASCII.GetString(packet));
        var bad = Frame(":01G300", 2);
        Assert.False(GlobalVariable.LRC(bad, 7));
        Assert.Equal(0, bad[7]);

        var rtu = new byte[] { 0x01, 0x03, 0x00, 0x00, 0x00, 0x01, 0, 0 };
        GlobalVariable.CRC(rtu, 6);
        Assert.Equal(new byte[] { 0x84, 0x0A }, new[] { rtu[6], rtu[7] });
    }

    [Fact]
    public void DriveModelLookup()
    {
        Assert.Equal(ServoTypes.SDP_E2, GlobalVariable.GetServoType("000A"));
        Assert.Equal(ServoTypes.BRAMEVIA, GlobalVariable.GetServoType("000a"));
        Assert.Equal(ServoTypes.SDC_F, GlobalVariable.UpdateServoType("000D"));
        Assert.Equal(ServoTypes.SDC_F, GlobalVariable.ServoType);
        GlobalVariable.UpdateServoType("0000");

        Assert.Equal(13, GlobalVariable.GetServoTypeNames().Length);
        Assert.Contains("SDP-E2", GlobalVariable.GetServoTypeDescs());
        Assert.Equal("SDP_E2", GlobalVariable.GetServoTypeName("SDP-E2"));
        Assert.Equal("SDE_P", GlobalVariable.GetServoTypeName("SDE_P"));
        Assert.Equal("", GlobalVariable.GetServoTypeName("SDX"));
        Assert.Equal("SDC-A", GlobalVariable.GetServoTypeDesc(ServoTypes.SDC_A));
        Assert.Equal("SDC-A", GlobalVariable.GetServoTypeDesc("SDC-A"));
        Assert.Equal("", GlobalVariable.GetServoTypeDesc("SDX"));
    }

    [Fact]
    public void FeatureSupportComesFromTheModelsConfigurationFile()
    {
        // The default model's file ships beside the exe.
        Assert.True(GlobalVariable.IsLRAPUSBSupport(ServoTypes.BRAMEVIA));
        Assert.False(GlobalVariable.IsLinearMotorSupport(ServoTypes.BRAMEVIA));
        // SDP_A is supported without a file; SDE has none yet.
        Assert.True(GlobalVariable.IsLRAPUSBSupport(ServoTypes.SDP_A));
        Assert.False(GlobalVariable.IsLRAPUSBSupport(ServoTypes.SDE));

        string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Configuration", "SDE.ini");
        File.WriteAllText(path, "[linearmotor]\r\n support = true \r\n[Gain]\r\nSupport=yes\r\n[LRAPUSB]\r\nSupport=True\r\n",
            Encoding.Unicode);
        try
        {
            Assert.True(GlobalVariable.IsLinearMotorSupport(ServoTypes.SDE));
            Assert.True(GlobalVariable.IsLRAPUSBSupport(ServoTypes.SDE));
            Assert.True(GlobalVariable.IsFunctionSupport(ServoTypes.SDE, "LRAPUSB"));
            Assert.False(GlobalVariable.IsFunctionSupport(ServoTypes.SDE, "Gain"));
            Assert.False(GlobalVariable.IsFunctionSupport(ServoTypes.SDE, "Jog"));
        }
        finally
        {
            File.Delete(path);
        }
    }

    [Fact]
    public void FunctionTreeAndMenu()
    {
        var tree = new TreeView();
        var root = tree.Nodes.Add("nodeRoot", "Root");
        root.Nodes.Add("nodeTuning", "Tuning");
        var menu = new ToolStripMenuItem("Jog");

        GlobalVariable.SetFunctionEnable(ServoTypes.BRAMEVIA, "Jog", "Tuning", "JOG", tree, menu, 3, true);
        GlobalVariable.SetFunctionEnable(ServoTypes.BRAMEVIA, "Jog", "Tuning", "JOG", tree, menu, 3, true);
        TreeNode node = GlobalVariable.GetTreeNodeByName(tree, "nodeJog");
        Assert.Same(root.Nodes[0], node.Parent);
        Assert.Single(root.Nodes[0].Nodes);
        Assert.Equal("JOG", node.Text);
        Assert.Same(menu, node.Tag);
        Assert.Equal(3, node.ImageIndex);

        GlobalVariable.SetFunctionEnable(ServoTypes.BRAMEVIA, "Jog", "Tuning", "JOG", tree, menu, 3, false);
        Assert.Null(GlobalVariable.GetTreeNodeByName(tree, "nodeJog"));
        Assert.False(menu.Visible);

        // Without its group node the new node is not attached.
        GlobalVariable.SetFunctionEnable(ServoTypes.BRAMEVIA, "Scope", "Missing", "Scope", tree, menu, 1, true);
        Assert.Null(GlobalVariable.GetTreeNodeByName(tree, "nodeScope"));
        Assert.Null(GlobalVariable.GetTreeNodeByName(tree, ""));
    }

    [Fact]
    public void IniKeysOfOneSection()
    {
        string path = Path.GetTempFileName();
        File.WriteAllText(path, "[Other]\r\nNames=\"X\"\r\n[ddmotor_cmb_sma]\r\nNames = \"A\",\"B, C\",\"D=E\"\r\nMuls=\r\nNames2=\"1\"\r\n[Next]\r\nMuls=\"9\"\r\n",
            Encoding.Unicode);
        try
        {
            Dictionary<string, List<string>> keys = GlobalVariable.GetIniKeys("DDMotor_CMB_SMA", path);
            Assert.Equal(new[] { "Names", "Muls", "Names2" }, keys.Keys);
            Assert.Equal(new[] { "A", "B, C", "D=E" }, keys["Names"]);
            Assert.Empty(keys["Muls"]);
        }
        finally
        {
            File.Delete(path);
        }
        Assert.Empty(GlobalVariable.GetIniKeys("Other", path));
    }

    [Fact]
    public void HelpOpensTheModelsHelpFile()
    {
        string log = Path.GetTempFileName();
        Environment.SetEnvironmentVariable("HELP_VIEWER_LOG", log);
        string directory = Environment.CurrentDirectory;
        try
        {
            // As after a file dialog has changed the current directory.
            Environment.CurrentDirectory = Path.GetTempPath();
            GlobalVariable.UpdateServoType("0004");
            GlobalVariable.ShowHelp(null);
            GlobalVariable.UpdateServoType("0001");
            GlobalVariable.ShowHelp(null);
            for (int i = 0; i < 100 && File.ReadAllLines(log).Length < 2; i++)
            {
                Thread.Sleep(50);
            }
            string[] shown = File.ReadAllLines(log);
            Array.Sort(shown);
            Assert.Equal(new[] { "SDA_help.chm", "SDE_help.chm" }.Select(f => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, f)), shown);
        }
        finally
        {
            Environment.CurrentDirectory = directory;
            GlobalVariable.UpdateServoType("0000");
            File.Delete(log);
        }
    }

    [Fact]
    public void CompareAndHasType()
    {
        Assert.True(GlobalVariable.Compare("10", "9") > 0);
        Assert.True(GlobalVariable.Compare("A", "F", true) < 0);
        Assert.True(GlobalVariable.Compare("10", "9", true) > 0);
        Assert.Equal(0, GlobalVariable.Compare("-0", "0"));
        Assert.Equal(string.Compare("abc", "9"), GlobalVariable.Compare("abc", "9"));
        Assert.True(GlobalVariable.HasType(typeof(GlobalVariable).Assembly, "MainForm"));
        Assert.False(GlobalVariable.HasType(typeof(GlobalVariable).Assembly, "GalvoNor.MainForm"));
        Assert.False(GlobalVariable.HasType(null, "MainForm"));
    }

    [Fact]
    public void ShiftKeyStateNotifiesOnlyOnChange()
    {
        int changes = 0;
        EventHandler handler = (s, e) => changes++;
        GlobalVariable.ShiftKeyDownChanged += handler;
        try
        {
            GlobalVariable.IsShiftKeyDown = true;
            GlobalVariable.IsShiftKeyDown = true;
            Assert.True(GlobalVariable.IsShiftKeyDown);
            GlobalVariable.IsShiftKeyDown = false;
            Assert.Equal(2, changes);
        }
        finally
        {
            GlobalVariable.ShiftKeyDownChanged -= handler;
        }
    }

    [Fact]
    public void UsbDriverIsMadeAtStart()
    {
        Assert.IsType<com.telvovo.LRAP.LRAP_USB>(GlobalVariable.USB);
        Assert.True(GlobalVariable.USB.IsOpen);
    }
}
