namespace MDCv2.Records
{
    /// <summary>
    /// Zero is Modbus, one is Open.
    /// </summary>
    public enum ProtocolTypes
    {
        Modbus = 0,
        Open
    }
}
