namespace MDCv2.Records
{
    /// <summary>
    /// Zero is input; order is fixed by the numbers.
    /// </summary>
    public enum InOutTypes
    {
        Input = 0,
        Output
    }
}
