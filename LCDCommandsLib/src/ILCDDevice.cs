namespace LCDCommandsLib
{
    /// <summary>
    /// The local display's settings of a device (read with 133 and 245) or of saved data.
    /// </summary>
    public interface ILCDDevice
    {
        LcdLocalControl LCDControlMode { get; }
        LcdMeterConfiguration LCDMeterConfiguration { get; }
        LcdMeterDisplayMode LCDMeterDisplayMode { get; }
        byte LCDMeterDispEBiasCnt { get; }
        LcdMeterDisplayVariable LCDMeterDisplayVariable { get; }
        LcdMeterDisplayDecimalPoint LCDMeterDisplayDecimalPoint { get; }
        string UserUnit { get; }
        float RearrangeShift { get; }
        float RearrangeAmpl { get; }
    }
}
