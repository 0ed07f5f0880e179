namespace HComm.Common
{
    /// <summary>
    /// Kind of link to the device.
    /// </summary>
    public enum CommType
    {
        Serial,
        Ethernet
    }

    /// <summary>
    /// State of the link to the device.
    /// </summary>
    public enum ConnectionState
    {
        Close,
        Connecting,
        Connected,
        Disconnecting,
        Fail
    }

    /// <summary>
    /// Kind of message raised through <see cref="HCommInterface.ReceivedMsg"/>.
    /// </summary>
    public enum Command
    {
        /// <summary>Holding registers (0x03).</summary>
        Word,
        /// <summary>Input registers (0x04).</summary>
        Words,
        /// <summary>Write acknowledgement (0x06).</summary>
        Set,
        Wait,
        /// <summary>Device information (0x11).</summary>
        Info,
        /// <summary>Graph result pushed by the device (0x64).</summary>
        Graph,
        File,
        Stream
    }

    public delegate void ReceivedMsgHandler(Command cmd, int addr, int[] values);

    public delegate void ChangedConnectionHandler(bool connected);

    /// <summary>
    /// Device information from the report server id reply.
    /// </summary>
    public class DeviceInformation
    {
        public int Controller { get; internal set; }
        public int Driver { get; internal set; }
        public string Version { get; internal set; } = "0.00.0";
        public string Serial { get; internal set; } = "0000000000";
    }
}
