using System;
using System.Collections.Generic;
using System.IO.Ports;

namespace HComm.Device
{
    /// <summary>
    /// Modbus RTU over a serial port (8N1). Mono never raises DataReceived, so the received bytes
    /// are polled through BytesToRead.
    /// </summary>
    public class HcSerial : IHcDevice
    {
        private SerialPort Port { get; set; }
        private List<byte> Buffer { get; } = new List<byte>();

        #region -- Port lists --

        public static string[] GetPortNames()
        {
            return SerialPort.GetPortNames();
        }

        public static int[] GetBaudRates()
        {
            return new[] { 9600, 19200, 38400, 57600, 115200 };
        }

        #endregion

        #region -- Framing --

        /// <summary>
        /// Takes the first complete frame for the id out of the received bytes and returns its PDU
        /// (function code and data), or null when none is complete. Bytes that cannot start a frame
        /// and frames with a bad CRC are dropped.
        /// </summary>
        public static byte[] TakeFrame(List<byte> buffer, byte id)
        {
            while (buffer.Count >= 2)
            {
                int length;
                var function = buffer[1];
                if (buffer[0] != id)
                {
                    buffer.RemoveAt(0);
                    continue;
                }

                if ((function & 0x80) != 0)
                {
                    length = 5;
                }
                else if (function == 0x06)
                {
                    length = 8;
                }
                else if (function == 0x03 || function == 0x04 || function == 0x11)
                {
                    if (buffer.Count < 3) return null;
                    length = 5 + buffer[2];
                }
                else if (function == 0x64)
                {
                    if (buffer.Count < 4) return null;
                    length = 6 + (buffer[2] << 8 | buffer[3]);
                }
                else
                {
                    buffer.RemoveAt(0);
                    continue;
                }

                if (buffer.Count < length) return null;
                var frame = buffer.GetRange(0, length).ToArray();
                buffer.RemoveRange(0, length);
                var crc = Crc16(frame, length - 2);
                if (frame[length - 2] != (byte) crc || frame[length - 1] != (byte) (crc >> 8)) continue;
                return Slice(frame, 1, length - 3);
            }
            return null;
        }

        private static byte[] MakeFrame(byte id, byte[] pdu)
        {
            var frame = new byte[pdu.Length + 3];
            frame[0] = id;
            pdu.CopyTo(frame, 1);
            var crc = Crc16(frame, pdu.Length + 1);
            frame[frame.Length - 2] = (byte) crc;
            frame[frame.Length - 1] = (byte) (crc >> 8);
            return frame;
        }

        /// <summary>
        /// CRC-16/Modbus: init 0xFFFF, reflected polynomial 0xA001.
        /// </summary>
        private static ushort Crc16(byte[] data, int count)
        {
            var crc = 0xFFFF;
            for (var index = 0; index < count; index++)
            {
                crc ^= data[index];
                for (var bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
                }
            }
            return (ushort) crc;
        }

        private static byte[] Slice(byte[] data, int offset, int count)
        {
            var result = new byte[count];
            Array.Copy(data, offset, result, 0, count);
            return result;
        }

        #endregion

        #region -- Link --

        void IHcDevice.Open(string address, int config)
        {
            Port = new SerialPort(address, config, Parity.None, 8, StopBits.One);
            Port.Open();
        }

        void IHcDevice.Close()
        {
            Port?.Close();
        }

        void IHcDevice.Send(byte id, byte[] pdu)
        {
            var frame = MakeFrame(id, pdu);
            Port.Write(frame, 0, frame.Length);
        }

        byte[] IHcDevice.Receive(byte id)
        {
            var count = Port.BytesToRead;
            if (count > 0)
            {
                var data = new byte[count];
                count = Port.Read(data, 0, count);
                Buffer.AddRange(Slice(data, 0, count));
            }
            return TakeFrame(Buffer, id);
        }

        void IHcDevice.Discard()
        {
            Buffer.Clear();
        }

        #endregion
    }
}
