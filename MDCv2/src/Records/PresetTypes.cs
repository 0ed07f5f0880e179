using System;

namespace MDCv2.Records
{
    /// <summary>
    /// Flags with one bit per preset, so P1 is 1 and P15 is 16384; a mask can hold several presets.
    /// </summary>
    [Flags]
    public enum PresetTypes
    {
        None = 0,
        P1 = 1 << 0,
        P2 = 1 << 1,
        P3 = 1 << 2,
        P4 = 1 << 3,
        P5 = 1 << 4,
        P6 = 1 << 5,
        P7 = 1 << 6,
        P8 = 1 << 7,
        P9 = 1 << 8,
        P10 = 1 << 9,
        P11 = 1 << 10,
        P12 = 1 << 11,
        P13 = 1 << 12,
        P14 = 1 << 13,
        P15 = 1 << 14,
    }
}
