namespace MDCv2.Records
{
    /// <summary>
    /// Zero is Modbus, one is barcode input on the serial port.
    /// </summary>
    public enum Rs232Types
    {
        Modbus = 0, Barcode
    }
}
