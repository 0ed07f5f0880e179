namespace HComm.Device
{
    /// <summary>
    /// A byte link to the device with its Modbus framing.
    /// </summary>
    internal interface IHcDevice
    {
        /// <summary>Opens the link (serial: port name and baud rate; Ethernet: IP and TCP port).</summary>
        void Open(string address, int config);

        void Close();

        /// <summary>Sends one request PDU (function code and data) to the device id.</summary>
        void Send(byte id, byte[] pdu);

        /// <summary>Returns the next good PDU for the device id from the bytes received, or null.</summary>
        byte[] Receive(byte id);

        /// <summary>Drops the bytes received so far.</summary>
        void Discard();
    }
}
