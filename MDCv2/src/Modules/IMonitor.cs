using System;

namespace MDCv2.Modules
{
    /// <summary>
    /// Register blocks to poll while monitoring; the address and count arrays are read pairwise.
    /// </summary>
    public interface IMonitor
    {
        bool MonitorState { get; set; }

        bool RequestState { get; set; }

        ushort[] MorAddress { get; }

        ushort[] MorCount { get; }

        ushort[] MinAddress { get; }

        ushort[] CountAddress { get; }

        /// <summary>
        /// Time of the last request, used to space polls.
        /// </summary>
        DateTime RequestIntervalTime { get; set; }
    }
}
