namespace MDCv2.Records
{
    /// <summary>
    /// Value 0 is the serial port; order matters if stored as an index.
    /// </summary>
    public enum AutoDataPortTypes
    {
        Rs232 = 0,
        Ethernet
    }
}
