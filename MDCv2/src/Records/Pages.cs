namespace MDCv2.Records
{
    /// <summary>
    /// Each module reports one of these as its Type; values count from 0, so new pages go at the
    /// end.
    /// </summary>
    public enum Pages
    {
        Fastening = 0,
        Advanced,
        InOut,
        ScrewCount,
        Controller,
        MultiSequence,
        Model,
        Network,
        DriverSet,
        RealTime,
        Graph,
        Remote,
        Error,
        AutoCustomizing,
    }
}
