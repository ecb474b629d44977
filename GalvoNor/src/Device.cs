namespace GalvoNor
{
    /// <summary>
    /// 電腦與驅動器通訊所用的設備
    /// </summary>
    public enum Device
    {
        USB
    }

    /// <summary>
    /// Modbus通訊模式
    /// </summary>
    public enum ModbusMode
    {
        ASCII
    }
}
