namespace MDCv2.Records
{
    /// <summary>
    /// Statuses are numbered from 0 in order, so new ones go at the end.
    /// </summary>
    public  enum MonitorStatusTypes
    {
        Others = 0,
        FasteningComplete,
        FasteningNg,
        DirectionChange,
        PresetChange,
        AlarmReset,
        ErrorWithoutNg
    }
}
