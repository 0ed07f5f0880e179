namespace MDCv2.Records
{
    /// <summary>
    /// Values are channel numbers; 0 means the channel is off.
    /// </summary>
    public enum GraphChannelTypes
    {
        None = 0,
        Torque = 1,
        Current = 2,
        Speed = 3,
        Angle = 4,
        SpeedCommand = 5,
        CurrentCommand = 6,
        SnugAngle = 7,
        TorqueAngle = 8
    }
}
