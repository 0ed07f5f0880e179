namespace MDCv2.Records
{
    /// <summary>
    /// Both is the two bits set, value 3, so test with HasFlag.
    /// </summary>
    public enum GraphOptionTypes
    {
        None = 0,
        Fastening = 1 << 0,
        Loosening = 1 << 1,
        Both = Fastening | Loosening,
    }
}
