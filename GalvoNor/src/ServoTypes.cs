using System.ComponentModel;

namespace GalvoNor
{
    /// <summary>
    /// 伺服驅動器機種，依GetServoType的機種代碼排列
    /// </summary>
    public enum ServoTypes
    {
        [Browsable(true), Description("BRAMEVIA")]
        BRAMEVIA,
        [Browsable(true), Description("SDA")]
        SDA,
        [Browsable(true), Description("SDB")]
        SDB,
        [Browsable(true), Description("SDE")]
        SDE,
        [Browsable(true), Description("SDP-E")]
        SDP_E,
        [Browsable(true), Description("SDE-P")]
        SDE_P,
        [Browsable(true), Description("SDP-A")]
        SDP_A,
        [Browsable(true), Description("SDC-A")]
        SDC_A,
        [Browsable(true), Description("SDC-E")]
        SDC_E,
        [Browsable(true), Description("SDP-E2")]
        SDP_E2,
        [Browsable(true), Description("SDC-C")]
        SDC_C,
        [Browsable(true), Description("SDC-M")]
        SDC_M,
        [Browsable(true), Description("SDC-F")]
        SDC_F
    }
}
