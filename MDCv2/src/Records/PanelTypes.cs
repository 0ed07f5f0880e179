namespace MDCv2.Records
{
    /// <summary>
    /// Zero is Preset, one is Model.
    /// </summary>
    public enum PanelTypes
    {
        Preset = 0, Model
    }
}
