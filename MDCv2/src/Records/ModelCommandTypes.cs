namespace MDCv2.Records
{
    /// <summary>
    /// Step kinds in a Model program; 0 means empty step.
    /// </summary>
    public enum ModelCommandTypes
    {
        None = 0,
        Fastening = 1,
        Delay = 2,
        Input = 3,
        Output = 4,
        Barcode = 5
    }
}
