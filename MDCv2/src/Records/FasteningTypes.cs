namespace MDCv2.Records
{
    /// <summary>
    /// Numbers are fixed, since 0 and 1 pick the fastening mode.
    /// </summary>
    public enum FasteningTypes
    {
        TCAM =  0,
        ACTM = 1
    }
}
