using System;
using System.Drawing;
using System.Windows.Forms;
using GalvoNor.PameForm;

namespace GalvoNor
{
    /// <summary>
    /// 主視窗：依參數群組(PA、PB、PC、PD)列出參數修改小幫手，點選後開啟該小幫手
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// 一個參數修改小幫手，以及開啟時設定的參數名稱、初值、範圍、單位(取自小幫手的設計文字與Load的範圍)
        /// </summary>
        private class PameEntry
        {
            public string Text, Name, InitialValue, Range, Units;
            public Func<GalvoNorPameForm> Create;

            public PameEntry(string text, Func<GalvoNorPameForm> create, string name, string initialValue, string range, string units)
            {
                Text = text;
                Create = create;
                Name = name;
                InitialValue = initialValue;
                Range = range;
                Units = units;
            }
        }

        private static readonly PameEntry[][] Pames =
        {
            new[]
            {
                new PameEntry("PA05", () => new PA05(), "PA05", "0", "0~100", ""),
                new PameEntry("SDP2_PA0n", () => new SDP2_PA0n(), "PE04", "0", "-2147483647~2147483647", ""),
                new PameEntry("SDP2_PA14", () => new SDP2_PA14(), "PA14", "10000", "4~4194304", "Pulse/rev"),
            },
            new[]
            {
                new PameEntry("SDP2_PB15", () => new SDP2_PB15(), "PB15", "100", "10~500", "%"),
                new PameEntry("SDP2_PB32", () => new SDP2_PB32(), "PB32", "0", "0~15", ""),
                new PameEntry("SDP2_PB50", () => new SDP2_PB50(), "PB50", "0", "0~50", "ms"),
            },
            new[]
            {
                new PameEntry("SDP2_PC07", () => new SDP2_PC07(), "PC07", "1000", "-6000~6000", "rpm,mm/s"),
                new PameEntry("SDP2_PC21", () => new SDP2_PC21(), "PC21", "0", "-1~2", ""),
                new PameEntry("SDP2_PC34", () => new SDP2_PC34(), "PC34", "1", "1~67108864", ""),
                new PameEntry("SDP2_PC64", () => new SDP2_PC64(), "PC64", "0", "-2147483647~2147483647", "同主動軸脈波單位"),
            },
            new[]
            {
                new PameEntry("SDP2_PD01", () => new SDP2_PD01(), "PD01", "0000h", "0000h~1111h", ""),
                new PameEntry("SDP2_PD33", () => new SDP2_PD33(), "PD33", "0000h", "0000h~00FFh", ""),
            },
        };

        private static readonly string[] GroupNames = { "PA", "PB", "PC", "PD" };

        private StorableBox storableBox;
        private Label labelStatus;

        public MainForm()
        {
            InitializeComponent();
            for (int i = 0; i < GroupNames.Length; i++)
            {
                StorableItem[] items = Array.ConvertAll(Pames[i], p => new StorableItem(null, p.Text, p.Name, p));
                storableBox.Items.Add(new StorableGroup(null, GroupNames[i], true, items, null));
            }
        }

        /// <summary>
        /// 開啟所點選的參數修改小幫手，按下Ok後在狀態列顯示所接受的數值
        /// </summary>
        private void storableBox_ItemClick(object sender, StorableBox.ItemEventArgs e)
        {
            PameEntry pame = Pames[e.GroupIndex][e.ItemIndex];
            using (GalvoNorPameForm form = pame.Create())
            {
                form.PameName = pame.Name;
                form.PameInitialValue = pame.InitialValue;
                form.PameRange = pame.Range;
                form.PameUnits = pame.Units;
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    labelStatus.Text = pame.Name + " = " + form.PameValue;
                }
            }
        }

        private void InitializeComponent()
        {
            this.storableBox = new StorableBox();
            this.labelStatus = new Label();
            this.SuspendLayout();
            // 
            // storableBox
            // 
            this.storableBox.Dock = DockStyle.Fill;
            this.storableBox.ExclusiveMode = false;
            this.storableBox.Name = "storableBox";
            this.storableBox.ItemClick += new ItemEventHandler(this.storableBox_ItemClick);
            // 
            // labelStatus
            // 
            this.labelStatus.BorderStyle = BorderStyle.Fixed3D;
            this.labelStatus.Dock = DockStyle.Bottom;
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new Size(284, 22);
            this.labelStatus.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // MainForm
            // 
            this.ClientSize = new Size(284, 561);
            this.Controls.Add(this.storableBox);
            this.Controls.Add(this.labelStatus);
            this.Name = "MainForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = GlobalVariable.MessageBoxTitle;
            this.ResumeLayout(false);
        }
    }
}
