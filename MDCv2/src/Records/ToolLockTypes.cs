namespace MDCv2.Records
{
    /// <summary>
    /// The lock mode is this number, so keep the values fixed.
    /// </summary>
    public enum ToolLockTypes
    {
        UnLock = 0,
        BothLock = 1,
        LooseningLock = 2,
        FasteningLock = 3
    }
}
