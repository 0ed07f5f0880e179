using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using HComm;
using HComm.Common;
using HComm.Device;
using Xunit;

namespace MDCv2.Tests
{
    public class HCommTests
    {
        /// <summary>
        /// A small Modbus TCP device on 127.0.0.1: 0x11 answers controller 3, driver 2, version 1012,
        /// serial 0123456789; 0x03/0x04 answer value = address; 0x06 echoes. It serves one client
        /// and stops when disposed, when the client leaves, or after 20 s without a request.
        /// </summary>
        private sealed class FakeDevice : IDisposable
        {
            private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);

            /// <summary>Number of requests still to be left unanswered.</summary>
            public int Ignore;

            public int Port => ((IPEndPoint) listener.LocalEndpoint).Port;

            public FakeDevice()
            {
                listener.Start();
                new Thread(Serve) { IsBackground = true }.Start();
            }

            private void Serve()
            {
                try
                {
                    using var client = listener.AcceptTcpClient();
                    client.ReceiveTimeout = 20000;
                    var stream = client.GetStream();
                    var header = new byte[7];
                    while (ReadAll(stream, header))
                    {
                        var pdu = new byte[(header[4] << 8 | header[5]) - 1];
                        if (!ReadAll(stream, pdu)) break;
                        if (Interlocked.Decrement(ref Ignore) >= 0) continue;
                        var reply = Answer(pdu);
                        var frame = header.Take(4)
                                          .Concat(new[] { (byte) ((reply.Length + 1) >> 8), (byte) (reply.Length + 1), header[6] })
                                          .Concat(reply).ToArray();
                        stream.Write(frame, 0, frame.Length);
                    }
                }
                catch (Exception)
                {
                    // Disposed, timed out or the client left: the device stops.
                }
            }

            private static bool ReadAll(NetworkStream stream, byte[] buffer)
            {
                for (var offset = 0; offset < buffer.Length;)
                {
                    var count = stream.Read(buffer, offset, buffer.Length - offset);
                    if (count == 0) return false;
                    offset += count;
                }
                return true;
            }

            private static byte[] Answer(byte[] pdu)
            {
                switch (pdu[0])
                {
                    case 0x11:
                        return new byte[] { 0x11, 14, 3, 2, 1012 >> 8, 1012 & 0xFF }
                               .Concat(Encoding.ASCII.GetBytes("0123456789")).ToArray();
                    case 0x03:
                    case 0x04:
                        var addr = pdu[1] << 8 | pdu[2];
                        var count = pdu[3] << 8 | pdu[4];
                        return new[] { pdu[0], (byte) (count * 2) }
                               .Concat(Enumerable.Range(addr, count).SelectMany(v => new[] { (byte) (v >> 8), (byte) v }))
                               .ToArray();
                    default:
                        return pdu;
                }
            }

            public void Dispose()
            {
                listener.Stop();
            }
        }

        private static bool WaitFor(Func<bool> condition, int milliseconds)
        {
            var end = DateTime.UtcNow.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.UtcNow > end) return false;
                Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>
        /// Connects the way FormMdCv2 does: ReceivedMsg is set only inside ChangedConnection(true).
        /// </summary>
        private static HCommInterface Connect(FakeDevice device, List<(Command Cmd, int Addr, int[] Values)> messages)
        {
            SynchronizationContext.SetSynchronizationContext(null);
            var comm = new HCommInterface();
            comm.SetUp(CommType.Ethernet);
            comm.ChangedConnection = connected =>
            {
                comm.ReceivedMsg = connected
                    ? (cmd, addr, values) => { lock (messages) messages.Add((cmd, addr, values)); }
                    : (ReceivedMsgHandler) null;
            };
            comm.Connect("127.0.0.1", device.Port, 1);
            // Info must follow ChangedConnection(true), or the caller never sees it.
            Assert.True(WaitFor(() => { lock (messages) return messages.Any(m => m.Cmd == Command.Info); }, 5000),
                        $"no Info, state {comm.State}");
            Assert.Equal(ConnectionState.Connected, comm.State);
            return comm;
        }

        [Fact]
        public void Connect_ThenBackupRead_GivesInformationAndSevenWordBlocks()
        {
            var messages = new List<(Command Cmd, int Addr, int[] Values)>();
            using var device = new FakeDevice();
            var comm = Connect(device, messages);
            try
            {
                Assert.Equal((3, 2, "1.01.2", "0123456789"),
                             (comm.Information.Controller, comm.Information.Driver, comm.Information.Version, comm.Information.Serial));

                comm.GetParam(1, 875, false);
                Assert.True(WaitFor(() => comm.QueueCount == 0, 5000));
                List<(Command Cmd, int Addr, int[] Values)> words;
                lock (messages) words = messages.Where(m => m.Cmd == Command.Word).ToList();

                Assert.Equal(new[] { 1, 126, 251, 376, 501, 626, 751 }, words.Select(m => m.Addr));
                Assert.Equal(875, words.Sum(m => m.Values.Length));
                // The fake answers value = address, so every value sits at its own address.
                Assert.All(words, m => Assert.Equal(Enumerable.Range(m.Addr, m.Values.Length), m.Values));
            }
            finally
            {
                comm.Close();
            }
        }

        [Fact]
        public void SetParam_IsRetriedAfterTimeout_AndAcknowledgedBeforeLeavingTheQueue()
        {
            var messages = new List<(Command Cmd, int Addr, int[] Values)>();
            using var device = new FakeDevice();
            var comm = Connect(device, messages);
            try
            {
                var queueDuringAck = -1;
                var inner = comm.ReceivedMsg;
                comm.ReceivedMsg = (cmd, addr, values) =>
                {
                    if (cmd == Command.Set) queueDuringAck = comm.QueueCount;
                    inner(cmd, addr, values);
                };
                device.Ignore = 1;

                Assert.True(comm.SetParam(300, 0xABCD));
                Assert.True(WaitFor(() => comm.QueueCount == 0, 4000));

                // A restore waits for QueueCount == 0 and then expects the acknowledgement handled.
                Assert.Equal(1, queueDuringAck);
                (Command Cmd, int Addr, int[] Values) ack;
                lock (messages) ack = messages.Single(m => m.Cmd == Command.Set);
                Assert.Equal(300, ack.Addr);
                Assert.Equal(new[] { 0xABCD }, ack.Values);
            }
            finally
            {
                comm.Close();
            }
        }

        [Fact]
        public void SetParam_ReturnsFalse_WhenNotSetUpOrQueueFull()
        {
            Assert.False(new HCommInterface().SetParam(1, 1));

            var comm = new HCommInterface { MaxQueueSize = 3 };
            comm.SetUp(CommType.Ethernet);
            Assert.True(comm.SetParam(1, 1));
            Assert.True(comm.SetParam(2, 2));
            Assert.True(comm.SetParam(3, 3));
            Assert.False(comm.SetParam(4, 4));
            comm.GetParam(1, 875, false);
            Assert.Equal(3, comm.QueueCount);
        }

        [Fact]
        public void Connect_WithNothingListening_FailsAndReportsDisconnected()
        {
            SynchronizationContext.SetSynchronizationContext(null);
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint) probe.LocalEndpoint).Port;
            probe.Stop();

            var reports = new List<bool>();
            var comm = new HCommInterface();
            comm.SetUp(CommType.Ethernet);
            comm.ChangedConnection = connected => { lock (reports) reports.Add(connected); };
            comm.Connect("127.0.0.1", port, 1);

            Assert.True(WaitFor(() => { lock (reports) return reports.Count > 0; }, 5000));
            Assert.Equal(ConnectionState.Fail, comm.State);
            Assert.Equal(new[] { false }, reports);
        }

        [Fact]
        public void TakeFrame_TakesGoodRtuFrame_AndDropsOneWithBadCrc()
        {
            // Write register 1 = 3 at id 1, echoed; CRC-16/Modbus 0x0B98, low byte first.
            var good = new byte[] { 0x01, 0x06, 0x00, 0x01, 0x00, 0x03, 0x98, 0x0B };
            var bad = good.ToArray();
            bad[7] ^= 0xFF;

            Assert.Equal(good.Skip(1).Take(5), HcSerial.TakeFrame(good.ToList(), 1));
            Assert.Null(HcSerial.TakeFrame(bad.ToList(), 1));
            Assert.Null(HcSerial.TakeFrame(good.ToList(), 2));

            // A good frame after a bad one is still found; a half frame waits for the rest.
            var buffer = bad.Concat(good).Concat(good.Take(4)).ToList();
            Assert.Equal(good.Skip(1).Take(5), HcSerial.TakeFrame(buffer, 1));
            Assert.Null(HcSerial.TakeFrame(buffer, 1));
            Assert.Equal(4, buffer.Count);
        }
    }
}
