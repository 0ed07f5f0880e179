using System.ComponentModel;

namespace MDCv2.Records
{
    /// <summary>
    /// Description gives the interval shown; the value is its index, not milliseconds.
    /// </summary>
    public enum GraphSamplingTypes
    {
        [Description("None")]
        None = 0,

        [Description("5 ms")]
        Ms5 = 1,

        [Description("10 ms")]
        Ms10 = 2,

        [Description("15 ms")]
        Ms15 = 3,

        [Description("30 ms")]
        Ms30 = 4,
    }
}
