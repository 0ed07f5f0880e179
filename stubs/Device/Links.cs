// Stand-in for the screwdriver motor controller, used to run and test the programs here.
// Its two ways in: Modbus TCP, and Modbus RTU over the serial line (the line reaches the
// device as a local TCP connection that carries the line's bytes). The serial side also holds
// the bootloader that takes a firmware image.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace MdcDevice
{
    static class Crc16
    {
        /// <summary>
        /// CRC-16/Modbus: init 0xFFFF, reflected polynomial 0xA001.
        /// </summary>
        public static ushort Compute(IList<byte> data, int offset, int count)
        {
            int crc = 0xFFFF;
            for (int i = offset; i < offset + count; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
                }
            }
            return (ushort)crc;
        }

        public static bool Check(IList<byte> frame, int count)
        {
            ushort crc = Compute(frame, 0, count - 2);
            return frame[count - 2] == (byte)crc && frame[count - 1] == (byte)(crc >> 8);
        }
    }

    /// <summary>
    /// Accepts connections on 127.0.0.1 and runs one link per connection on its own thread.
    /// </summary>
    class Server
    {
        readonly TcpListener listener;
        readonly Func<TcpClient, StreamLink> create;

        public Server(int port, Func<TcpClient, StreamLink> create)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            this.create = create;
        }

        public void Start()
        {
            listener.Start();
            var thread = new Thread(() =>
            {
                while (true)
                {
                    var client = listener.AcceptTcpClient();
                    client.NoDelay = true;
                    var link = create(client);
                    var worker = new Thread(link.Run);
                    worker.IsBackground = true;
                    worker.Start();
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }
    }

    abstract class StreamLink : Link
    {
        protected readonly Device Device;
        readonly TcpClient client;
        readonly object writeLock = new object();

        protected StreamLink(Device device, TcpClient client)
        {
            Device = device;
            this.client = client;
            Stream = client.GetStream();
        }

        protected NetworkStream Stream { get; }

        protected Socket Socket => client.Client;

        protected void Send(byte[] frame)
        {
            lock (writeLock)
            {
                Stream.Write(frame, 0, frame.Length);
            }
        }

        public void Run()
        {
            Device.Attach(this);
            try
            {
                Serve();
            }
            catch (IOException)
            {
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            finally
            {
                GraphOn = false;
                Device.Detach(this);
                client.Close();
            }
        }

        protected abstract void Serve();
    }

    /// <summary>
    /// Modbus TCP: MBAP header, then the request; the reply echoes the transaction id.
    /// </summary>
    class TcpLink : StreamLink
    {
        public TcpLink(Device device, TcpClient client) : base(device, client)
        {
        }

        protected override void Serve()
        {
            var header = new byte[7];
            while (ReadExactly(header))
            {
                int length = header[4] << 8 | header[5];
                if (header[2] != 0 || header[3] != 0 || length < 2)
                {
                    return;
                }
                var pdu = new byte[length - 1];
                if (!ReadExactly(pdu))
                {
                    return;
                }
                if (header[6] != Device.Id)
                {
                    continue;
                }
                var reply = Device.Handle(this, pdu);
                if (reply != null)
                {
                    Send(Frame(header[0] << 8 | header[1], reply));
                }
            }
        }

        bool ReadExactly(byte[] buffer)
        {
            int got = 0;
            while (got < buffer.Length)
            {
                int n = Stream.Read(buffer, got, buffer.Length - got);
                if (n <= 0)
                {
                    return false;
                }
                got += n;
            }
            return true;
        }

        byte[] Frame(int transaction, byte[] pdu)
        {
            var frame = new byte[7 + pdu.Length];
            frame[0] = (byte)(transaction >> 8);
            frame[1] = (byte)transaction;
            frame[4] = (byte)((pdu.Length + 1) >> 8);
            frame[5] = (byte)(pdu.Length + 1);
            frame[6] = Device.Id;
            Array.Copy(pdu, 0, frame, 7, pdu.Length);
            return frame;
        }

        public override void Push(byte[] pdu)
        {
            Send(Frame(0, pdu));
        }
    }

    /// <summary>
    /// Modbus RTU on the serial line, and the bootloader the updater's reboot packet starts.
    /// </summary>
    class RtuLink : StreamLink
    {
        const int PageSize = 4096;
        const int PageFrame = PageSize + 6;
        const int GapMs = 100;

        readonly string imagePath;
        readonly List<byte> buffer = new List<byte>();
        readonly List<byte[]> pages = new List<byte[]>();
        bool boot;

        public RtuLink(Device device, TcpClient client, string imagePath) : base(device, client)
        {
            this.imagePath = imagePath;
        }

        protected override void Serve()
        {
            var chunk = new byte[8192];
            while (true)
            {
                if (!Socket.Poll(GapMs * 1000, SelectMode.SelectRead))
                {
                    // A pause on the line ends a frame: what is left cannot be completed.
                    if (!boot)
                    {
                        buffer.Clear();
                    }
                    continue;
                }
                int n = Stream.Read(chunk, 0, chunk.Length);
                if (n <= 0)
                {
                    return;
                }
                for (int i = 0; i < n; i++)
                {
                    buffer.Add(chunk[i]);
                }
                while (boot ? TakePage() : TakeRequest())
                {
                }
            }
        }

        /// <summary>
        /// Takes one request off the buffer when a whole one is there; false to wait for more.
        /// The length follows from the function code; a bad CRC drops one byte.
        /// </summary>
        bool TakeRequest()
        {
            if (buffer.Count < 2)
            {
                return false;
            }
            int function = buffer[1];
            int length = function == 0x03 || function == 0x04 || function == 0x06 ? 8 : function == 0x11 ? 4 : 0;
            if (length == 0)
            {
                Unknown();
                return true;
            }
            if (buffer.Count < length)
            {
                return false;
            }
            if (!Crc16.Check(buffer, length))
            {
                buffer.RemoveAt(0);
                return true;
            }
            var frame = buffer.GetRange(0, length).ToArray();
            buffer.RemoveRange(0, length);
            if (frame[0] != Device.Id)
            {
                return true;
            }
            if (function == 0x06 && (frame[2] << 8 | frame[3]) == 4500 && (frame[4] << 8 | frame[5]) == 7777)
            {
                // The reboot packet: no answer, the bootloader takes the line.
                boot = true;
                pages.Clear();
                Program.Log("bootloader: waiting for pages");
                return true;
            }
            var pdu = new byte[length - 3];
            Array.Copy(frame, 1, pdu, 0, pdu.Length);
            var reply = Device.Handle(this, pdu);
            if (reply != null)
            {
                Send(Frame(reply));
            }
            return true;
        }

        /// <summary>
        /// A function it does not know: a CRC-correct frame to this device at the start of the
        /// buffer gets exception 1 and is taken off; otherwise one byte is dropped.
        /// </summary>
        void Unknown()
        {
            for (int length = 4; length <= buffer.Count && buffer[0] == Device.Id; length++)
            {
                if (Crc16.Check(buffer, length))
                {
                    byte function = buffer[1];
                    buffer.RemoveRange(0, length);
                    Send(Frame(new byte[] { (byte)(function | 0x80), 1 }));
                    return;
                }
            }
            buffer.RemoveAt(0);
        }

        /// <summary>
        /// Takes one bootloader frame off the buffer: a page
        /// (02 pageHi pageLo data[4096] sumHi sumLo 03) or the end packet (02 FF FF 01 00 77 03).
        /// </summary>
        bool TakePage()
        {
            if (buffer.Count == 0)
            {
                return false;
            }
            if (buffer[0] != 0x02)
            {
                buffer.RemoveAt(0);
                return true;
            }
            if (buffer.Count >= 3 && buffer[1] == 0xFF && buffer[2] == 0xFF)
            {
                if (buffer.Count < 7)
                {
                    return false;
                }
                if (buffer[3] == 0x01 && buffer[4] == 0x00 && buffer[5] == 0x77 && buffer[6] == 0x03)
                {
                    buffer.RemoveRange(0, 7);
                    WriteImage();
                    boot = false;
                    return false;
                }
                buffer.RemoveAt(0);
                return true;
            }
            if (buffer.Count < PageFrame)
            {
                return false;
            }

            int page = buffer[1] << 8 | buffer[2];
            int sum = 0;
            for (int i = 3; i < 3 + PageSize; i++)
            {
                sum = (sum + buffer[i]) & 0xFFFF;
            }
            int received = buffer[3 + PageSize] << 8 | buffer[4 + PageSize];
            if (page == 0)
            {
                // Page 0 starts the image anew, as when the updater starts again after a stop.
                pages.Clear();
            }
            bool good = page == pages.Count && sum == received && buffer[5 + PageSize] == 0x03;
            if (good)
            {
                pages.Add(buffer.GetRange(3, PageSize).ToArray());
            }
            buffer.RemoveRange(0, PageFrame);
            Send(new byte[] { 0x02, (byte)(page >> 8), (byte)page, (byte)(good ? 0x01 : 0x00), 0x00, 0x77, 0x03 });
            return true;
        }

        void WriteImage()
        {
            try
            {
                using (var file = File.Create(imagePath))
                {
                    foreach (var page in pages)
                    {
                        file.Write(page, 0, page.Length);
                    }
                }
                Program.Log($"bootloader: {pages.Count} pages written to {imagePath}");
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                Program.Log($"bootloader: cannot write {imagePath}: {ex.Message}");
            }
            pages.Clear();
        }

        byte[] Frame(byte[] pdu)
        {
            var frame = new byte[pdu.Length + 3];
            frame[0] = Device.Id;
            Array.Copy(pdu, 0, frame, 1, pdu.Length);
            ushort crc = Crc16.Compute(frame, 0, frame.Length - 2);
            frame[frame.Length - 2] = (byte)crc;
            frame[frame.Length - 1] = (byte)(crc >> 8);
            return frame;
        }

        public override void Push(byte[] pdu)
        {
            Send(Frame(pdu));
        }
    }
}
