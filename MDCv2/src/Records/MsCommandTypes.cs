namespace MDCv2.Records
{
    /// <summary>
    /// Step kinds in a multi-sequence program, numbered from 0 in order.
    /// </summary>
    public enum MsCommandTypes
    {
        None = 0,
        Fastening,
        End,
        Delay,
        SelectPreset,
        Loosening,
        Jump,
        CountValue,
        SubIf
    }
}
