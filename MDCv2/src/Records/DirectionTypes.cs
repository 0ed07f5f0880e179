namespace MDCv2.Records
{
    /// <summary>
    /// Values are ordered, so reordering changes stored or sent numbers.
    /// </summary>
    public enum DirectionTypes
    {
        Forward = 0,
        Reverse
    }
}
