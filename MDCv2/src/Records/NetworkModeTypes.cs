namespace MDCv2.Records
{
    /// <summary>
    /// Zero is a static address, one is DHCP.
    /// </summary>
    public enum NetworkModeTypes
    {
        Static = 0,
        Dhcp,
    }
}
