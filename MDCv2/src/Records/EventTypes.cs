using System;
using System.ComponentModel;

namespace MDCv2.Records
{
    /// <summary>
    /// Flags, so several events can be combined into one mask of bits.
    /// </summary>
    [Flags()]
    public enum EventTypes
    {
        /// <summary>
        /// Zero means no event is selected and has no Description text.
        /// </summary>
        None = 0,
        [Description("ETC")]
        Etc = 1,
        [Description("Fastening OK")]
        FOk = 2,
        [Description("Fastening NG")]
        FNg = 4,
        [Description("Fasten/Loosen")]
        Fl = 8,
        [Description("Preset change")]
        PChange = 16,
        [Description("Alarm reset")]
        AReset = 32,
        [Description("Error")]
        Error = 64,
    }
}
