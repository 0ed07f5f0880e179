using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using HComm.Common;
using HComm.Device;

namespace HComm
{
    /// <summary>
    /// Modbus link to the device. Requests wait in a queue and one worker thread sends them one at
    /// a time; a reply, or a timeout after two retries, frees the request in flight.
    /// </summary>
    public class HCommInterface
    {
        private const int ReplyTimeout = 1000;
        private const int Retries = 2;
        private const int ConnectTimeout = 3000;
        private const int SilenceTimeout = 10000;
        private const int MaxBlock = 125;

        private sealed class Request
        {
            public byte Function;
            public ushort Addr;
            public ushort Data;
            public List<int> Merged;
            public int MergeAddr;
            public bool Last;
        }

        private sealed class Session
        {
            public IHcDevice Device;
            public byte Id;
            public SynchronizationContext Context;
            public Thread Thread;
            public volatile bool Stop;
            public bool Answered;
        }

        private volatile ConnectionState state = ConnectionState.Close;

        #region -- Properties --

        /// <summary>Queued requests, the one in flight included. Also the lock for the link state.</summary>
        private Queue<Request> Requests { get; } = new Queue<Request>();
        private Session Current { get; set; }
        private bool IsSetUp { get; set; }

        public CommType Type { get; private set; }
        public ConnectionState State => state;
        public int QueueCount
        {
            get
            {
                lock (Requests) return Requests.Count;
            }
        }
        public int MaxQueueSize { get; set; } = 100;
        public DeviceInformation Information { get; } = new DeviceInformation();
        /// <summary>Raised on the worker thread, except the first Info after a connect.</summary>
        public ReceivedMsgHandler ReceivedMsg { get; set; }
        /// <summary>Raised on the thread that called Connect or Close.</summary>
        public ChangedConnectionHandler ChangedConnection { get; set; }

        #endregion

        #region -- Connection --

        public void SetUp(CommType type)
        {
            Type = type;
            IsSetUp = true;
        }

        public void Connect(string address, int config, byte id)
        {
            var session = new Session
            {
                Device = Type == CommType.Serial ? new HcSerial() : (IHcDevice) new HcEthernet(),
                Id = id,
                Context = SynchronizationContext.Current
            };
            session.Thread = new Thread(() => Run(session, address, config)) { IsBackground = true, Name = "HComm" };
            lock (Requests)
            {
                if (Current != null) Current.Stop = true;
                Current = session;
                Requests.Clear();
                Requests.Enqueue(new Request { Function = 0x11 });
                state = ConnectionState.Connecting;
            }
            session.Thread.Start();
        }

        public void Close()
        {
            Session session;
            lock (Requests)
            {
                session = Current;
                Current = null;
                if (session != null) session.Stop = true;
                state = ConnectionState.Disconnecting;
            }

            var context = SynchronizationContext.Current;
            if (session != null)
            {
                // The worker may be inside a callback that waits for this thread: do not wait long.
                if (session.Thread != Thread.CurrentThread) session.Thread.Join(300);
                CloseDevice(session);
            }

            lock (Requests)
            {
                Requests.Clear();
                state = ConnectionState.Close;
            }
            Post(context, () => ChangedConnection?.Invoke(false));
        }

        private void Fail(Session session)
        {
            lock (Requests)
            {
                if (session.Stop) return;
                session.Stop = true;
                Current = null;
                Requests.Clear();
                state = ConnectionState.Fail;
            }
            CloseDevice(session);
            Post(session.Context, () => ChangedConnection?.Invoke(false));
        }

        private static void CloseDevice(Session session)
        {
            try
            {
                session.Device.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine($"HComm: {ex.Message}");
            }
        }

        #endregion

        #region -- Requests --

        /// <summary>Reads holding registers (0x03) in blocks of at most 125; each block raises Word.</summary>
        public void GetParam(int addr, int count, bool merge)
        {
            Read(0x03, addr, count, merge);
        }

        /// <summary>Reads input registers (0x04); raises Words.</summary>
        public void GetState(int addr, int count)
        {
            Read(0x04, addr, count, false);
        }

        /// <summary>Writes one register (0x06); the echo raises Set.</summary>
        public bool SetParam(ushort addr, ushort value)
        {
            return Enqueue(new Request { Function = 0x06, Addr = addr, Data = value });
        }

        /// <summary>Writes one graph register (0x06); the echo raises Set.</summary>
        public void SetGraph(ushort addr, ushort value)
        {
            Enqueue(new Request { Function = 0x06, Addr = addr, Data = value });
        }

        private void Read(byte function, int addr, int count, bool merge)
        {
            var merged = merge ? new List<int>() : null;
            for (var offset = 0; offset < count; offset += MaxBlock)
            {
                Enqueue(new Request
                {
                    Function = function,
                    Addr = (ushort) (addr + offset),
                    Data = (ushort) Math.Min(MaxBlock, count - offset),
                    Merged = merged,
                    MergeAddr = addr,
                    Last = offset + MaxBlock >= count
                });
            }
        }

        private bool Enqueue(Request request)
        {
            lock (Requests)
            {
                if (!IsSetUp || Requests.Count >= MaxQueueSize) return false;
                Requests.Enqueue(request);
                return true;
            }
        }

        private void Remove(Request request)
        {
            lock (Requests)
            {
                if (Requests.Count > 0 && Requests.Peek() == request) Requests.Dequeue();
            }
        }

        #endregion

        #region -- Worker --

        private void Run(Session session, string address, int config)
        {
            try
            {
                session.Device.Open(address, config);

                var start = DateTime.UtcNow;
                var sent = DateTime.MinValue;
                DateTime? waiting = null;
                Request request = null;
                var tries = 0;

                void Send()
                {
                    session.Device.Send(session.Id, Pdu(request));
                    sent = DateTime.UtcNow;
                    waiting ??= sent;
                    tries++;
                }

                while (!session.Stop)
                {
                    var pdu = session.Device.Receive(session.Id);
                    if (pdu != null)
                    {
                        waiting = null;
                        if (pdu[0] == 0x64)
                        {
                            Raise(Command.Graph, 0, Graph(pdu));
                        }
                        else if (request != null && Matches(request, pdu))
                        {
                            Handle(session, request, pdu);
                            Remove(request);
                            request = null;
                        }
                        continue;
                    }

                    var now = DateTime.UtcNow;
                    if (request != null && (now - sent).TotalMilliseconds > ReplyTimeout)
                    {
                        session.Device.Discard();
                        if (tries > Retries)
                        {
                            Remove(request);
                            request = null;
                        }
                        else
                        {
                            Send();
                        }
                    }

                    if (request == null)
                    {
                        lock (Requests) request = Requests.Count > 0 ? Requests.Peek() : null;
                        if (request != null)
                        {
                            tries = 0;
                            Send();
                        }
                    }

                    if ((!session.Answered && (now - start).TotalMilliseconds > ConnectTimeout) ||
                        (waiting != null && (now - waiting.Value).TotalMilliseconds > SilenceTimeout))
                    {
                        Console.WriteLine("HComm: the device does not answer");
                        break;
                    }
                    Thread.Sleep(2);
                }
            }
            catch (Exception ex) when (!(ex is ThreadAbortException))
            {
                Console.WriteLine($"HComm: {ex.Message}");
            }
            Fail(session);
        }

        private static byte[] Pdu(Request request)
        {
            if (request.Function == 0x11) return new byte[] { 0x11 };
            return new[]
            {
                request.Function,
                (byte) (request.Addr >> 8), (byte) request.Addr,
                (byte) (request.Data >> 8), (byte) request.Data
            };
        }

        private static bool Matches(Request request, byte[] pdu)
        {
            // An exception reply answers the request as well.
            if (pdu[0] == (request.Function | 0x80)) return true;
            if (pdu[0] != request.Function) return false;
            switch (request.Function)
            {
                case 0x03:
                case 0x04:
                    return pdu.Length >= 2 && pdu[1] == request.Data * 2 && pdu.Length >= 2 + pdu[1];
                case 0x06:
                    return pdu.Length >= 5 &&
                           (pdu[1] << 8 | pdu[2]) == request.Addr &&
                           (pdu[3] << 8 | pdu[4]) == request.Data;
                default:
                    return pdu.Length >= 16 && pdu[1] >= 14;
            }
        }

        private void Handle(Session session, Request request, byte[] pdu)
        {
            if ((pdu[0] & 0x80) != 0) return;
            switch (request.Function)
            {
                case 0x03:
                case 0x04:
                    var values = new int[pdu[1] / 2];
                    for (var index = 0; index < values.Length; index++)
                    {
                        values[index] = pdu[2 + index * 2] << 8 | pdu[3 + index * 2];
                    }
                    var addr = (int) request.Addr;
                    if (request.Merged != null)
                    {
                        request.Merged.AddRange(values);
                        if (!request.Last) return;
                        (addr, values) = (request.MergeAddr, request.Merged.ToArray());
                    }
                    Raise(request.Function == 0x03 ? Command.Word : Command.Words, addr, values);
                    break;
                case 0x06:
                    Raise(Command.Set, request.Addr, new int[] { request.Data });
                    break;
                case 0x11:
                    var version = pdu[4] << 8 | pdu[5];
                    Information.Controller = pdu[2];
                    Information.Driver = pdu[3];
                    Information.Version = $"{version / 1000}.{version / 10 % 100:D2}.{version % 10}";
                    Information.Serial = Encoding.ASCII.GetString(pdu, 6, 10);
                    if (session.Answered) return;
                    session.Answered = true;
                    // Connected is set on the caller's thread, so the caller asks for nothing before
                    // it has seen ChangedConnection(true); it sets ReceivedMsg there, so Info follows.
                    Post(session.Context, () =>
                    {
                        lock (Requests)
                        {
                            if (session.Stop) return;
                            state = ConnectionState.Connected;
                        }
                        ChangedConnection?.Invoke(true);
                        Raise(Command.Info, 0, new int[0]);
                    });
                    break;
            }
        }

        private static int[] Graph(byte[] pdu)
        {
            var count = Math.Min((pdu.Length - 3) / 2, (pdu[1] << 8 | pdu[2]) / 2);
            var values = new int[Math.Max(count, 0)];
            for (var index = 0; index < values.Length; index++)
            {
                values[index] = (short) (pdu[3 + index * 2] << 8 | pdu[4 + index * 2]);
            }
            return values;
        }

        private void Raise(Command cmd, int addr, int[] values)
        {
            try
            {
                ReceivedMsg?.Invoke(cmd, addr, values);
            }
            catch (Exception ex)
            {
                Console.WriteLine($"HComm: {cmd} handler failed: {ex}");
            }
        }

        private static void Post(SynchronizationContext context, Action action)
        {
            void Call()
            {
                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    Console.WriteLine($"HComm: {ex}");
                }
            }

            if (context == null)
            {
                Call();
            }
            else
            {
                context.Post(_ => Call(), null);
            }
        }

        #endregion
    }
}
