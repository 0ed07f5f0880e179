using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;

namespace HComm.Device
{
    /// <summary>
    /// Modbus TCP: an MBAP header (transaction id, protocol 0, length, unit id) before each PDU.
    /// </summary>
    internal class HcEthernet : IHcDevice
    {
        private const int ConnectTimeout = 3000;

        private TcpClient Client { get; set; }
        private List<byte> Buffer { get; } = new List<byte>();
        private ushort TransactionId { get; set; }

        public void Open(string address, int config)
        {
            Client = new TcpClient { NoDelay = true };
            if (!Client.ConnectAsync(address, config).Wait(ConnectTimeout))
            {
                throw new TimeoutException($"No answer from {address}:{config}");
            }
        }

        public void Close()
        {
            Client?.Close();
        }

        public void Send(byte id, byte[] pdu)
        {
            // Transaction id 0 marks the device's unasked pushes, so requests skip it.
            TransactionId = (ushort) (TransactionId == ushort.MaxValue ? 1 : TransactionId + 1);
            var frame = new byte[pdu.Length + 7];
            frame[0] = (byte) (TransactionId >> 8);
            frame[1] = (byte) TransactionId;
            frame[4] = (byte) ((pdu.Length + 1) >> 8);
            frame[5] = (byte) (pdu.Length + 1);
            frame[6] = id;
            pdu.CopyTo(frame, 7);
            Client.GetStream().Write(frame, 0, frame.Length);
        }

        public byte[] Receive(byte id)
        {
            var socket = Client.Client;
            if (socket.Poll(0, SelectMode.SelectRead) && socket.Available == 0)
            {
                throw new IOException("The connection was closed by the device.");
            }

            if (socket.Available > 0)
            {
                var data = new byte[socket.Available];
                var count = Client.GetStream().Read(data, 0, data.Length);
                for (var index = 0; index < count; index++)
                {
                    Buffer.Add(data[index]);
                }
            }

            while (Buffer.Count >= 7)
            {
                var length = Buffer[4] << 8 | Buffer[5];
                if (Buffer[2] != 0 || Buffer[3] != 0 || length < 2)
                {
                    // Not an MBAP header: the stream is out of step, start over.
                    Buffer.Clear();
                    return null;
                }

                if (Buffer.Count < length + 6) return null;
                var transaction = Buffer[0] << 8 | Buffer[1];
                var unit = Buffer[6];
                var pdu = Buffer.GetRange(7, length - 1).ToArray();
                Buffer.RemoveRange(0, length + 6);
                if (unit != id) continue;
                if (transaction == (pdu[0] == 0x64 ? 0 : TransactionId)) return pdu;
            }
            return null;
        }

        public void Discard()
        {
            Buffer.Clear();
        }
    }
}
