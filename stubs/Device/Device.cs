// Stand-in for the screwdriver motor controller, used to run and test the programs here.
// The register image, the answers to requests and the tool simulation that drives the status
// block, the auto customizing outputs and the graph results.
using System;
using System.Collections.Generic;
using System.Threading;

namespace MdcDevice
{
    /// <summary>
    /// One connection to the device: a Modbus TCP client or the serial side.
    /// </summary>
    abstract class Link
    {
        /// <summary>
        /// Set by this link writing 1 to 0x1004; results are then pushed to it.
        /// </summary>
        public bool GraphOn { get; set; }

        /// <summary>
        /// Sends a frame the device was not asked for; pdu is the function code and its data.
        /// </summary>
        public abstract void Push(byte[] pdu);
    }

    class Device
    {
        // Commands.
        const int AlarmReset = 4000;
        const int Lock = 4001;
        const int RunStop = 4003;
        const int Preset = 4004;
        const int Direction = 4005;
        const int SoftJoint = 4009;
        const int HardJoint = 4010;
        const int CustomizeOn = 4011;
        const int CustomizeApply = 4012;

        // Graph settings.
        const int GraphOnOff = 0x1004;
        const int GraphChannel1 = 0x1005;
        const int GraphChannel2 = 0x1006;
        const int GraphSampling = 0x1007;
        const int GraphOption = 0x1008;

        // Outputs.
        const int Status = 3300;
        const int StatusCount = 14;
        const int Customizing = 3400;

        const int TickMs = 50;
        const int PauseMs = 1000;
        const int AmbientTemperature = 253;
        const int FasteningTimeout = 300;
        const int LooseningTimeout = 301;

        public const byte ControllerModel = 1;

        readonly object sync = new object();
        readonly ushort[] reg = new ushort[65536];
        readonly List<Link> links = new List<Link>();

        Cycle cycle;
        int pause;
        int alarm;
        int remain;
        int temperature = AmbientTemperature;
        int ticks;
        bool torqueUp;
        bool fastenOk;

        public Device(byte id)
        {
            Id = id;
            Defaults.Load(reg);
            reg[Preset] = 1;
            reg[GraphChannel1] = 1;
            reg[GraphSampling] = 2;
            reg[GraphOption] = 3;
            remain = reg[Defaults.ScrewTotalCount];
            UpdateStatus();
        }

        public byte Id { get; }

        /// <summary>
        /// Starts the simulation tick on its own thread.
        /// </summary>
        public void Start()
        {
            var thread = new Thread(() =>
            {
                while (true)
                {
                    Thread.Sleep(TickMs);
                    Tick();
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        public void Attach(Link link)
        {
            lock (sync)
            {
                links.Add(link);
            }
        }

        public void Detach(Link link)
        {
            lock (sync)
            {
                links.Remove(link);
            }
        }

        /// <summary>
        /// Answers one request (function code and data); null means no answer.
        /// </summary>
        public byte[] Handle(Link link, byte[] pdu)
        {
            if (pdu.Length < 1)
            {
                return null;
            }
            byte function = pdu[0];
            lock (sync)
            {
                switch (function)
                {
                    case 0x03:
                    case 0x04:
                    {
                        if (pdu.Length != 5)
                        {
                            return Exception(function, 3);
                        }
                        int addr = pdu[1] << 8 | pdu[2];
                        int count = pdu[3] << 8 | pdu[4];
                        if (count < 1 || count > 125 || addr + count > 65536)
                        {
                            return Exception(function, 2);
                        }
                        var reply = new byte[2 + 2 * count];
                        reply[0] = function;
                        reply[1] = (byte)(2 * count);
                        for (int i = 0; i < count; i++)
                        {
                            reply[2 + 2 * i] = (byte)(reg[addr + i] >> 8);
                            reply[3 + 2 * i] = (byte)reg[addr + i];
                        }
                        return reply;
                    }
                    case 0x06:
                    {
                        if (pdu.Length != 5)
                        {
                            return Exception(function, 3);
                        }
                        Write(link, pdu[1] << 8 | pdu[2], (ushort)(pdu[3] << 8 | pdu[4]));
                        return (byte[])pdu.Clone();
                    }
                    case 0x11:
                    {
                        var reply = new byte[16];
                        reply[0] = function;
                        reply[1] = 14;
                        reply[2] = ControllerModel;
                        reply[3] = (byte)reg[Defaults.DriverModel];
                        reply[4] = (byte)(reg[Defaults.VersionAddress] >> 8);
                        reply[5] = (byte)reg[Defaults.VersionAddress];
                        string serial = SerialNumber();
                        for (int i = 0; i < 10; i++)
                        {
                            reply[6 + i] = (byte)serial[i];
                        }
                        return reply;
                    }
                    default:
                        return Exception(function, 1);
                }
            }
        }

        static byte[] Exception(byte function, byte code)
        {
            return new byte[] { (byte)(function | 0x80), code };
        }

        /// <summary>
        /// Ten digits from the driver's serial registers, as the driver page shows them.
        /// </summary>
        string SerialNumber()
        {
            int a = Defaults.DriverSerial;
            return $"{reg[a] % 100:D2}{reg[a + 1] % 100:D2}01{reg[a + 2] % 100:D2}{reg[a + 3] % 100:D2}";
        }

        void Write(Link link, int addr, ushort value)
        {
            reg[addr] = value;
            switch (addr)
            {
                case Defaults.Initialize:
                    if (value == 77)
                    {
                        Defaults.Load(reg);
                    }
                    break;
                case AlarmReset:
                    if (value != 0)
                    {
                        alarm = 0;
                    }
                    reg[AlarmReset] = 0;
                    break;
                case SoftJoint:
                    if (value != 0)
                    {
                        reg[HardJoint] = 0;
                    }
                    break;
                case HardJoint:
                    if (value != 0)
                    {
                        reg[SoftJoint] = 0;
                    }
                    break;
                case CustomizeApply:
                    if (value != 0 && reg[CustomizeOn] != 0)
                    {
                        ApplyCustomizing();
                    }
                    reg[CustomizeApply] = 0;
                    break;
                case GraphOnOff:
                    link.GraphOn = value == 1;
                    break;
            }
            UpdateStatus();
        }

        int PresetNumber()
        {
            int p = reg[Preset];
            return p < 1 ? 1 : (p - 1) % Defaults.PresetCount + 1;
        }

        int PresetValue(int slot)
        {
            return reg[Defaults.PresetAddress(PresetNumber(), slot)];
        }

        bool Locked(bool loosen)
        {
            // 1 locks both directions, 2 loosening, 3 fastening.
            int mode = reg[Lock];
            return mode == 1 || (mode == 2 && loosen) || (mode == 3 && !loosen);
        }

        void Tick()
        {
            byte[] result = null;
            List<Link> targets = null;
            lock (sync)
            {
                ticks++;
                bool run = reg[RunStop] != 0;
                if (cycle != null)
                {
                    if (!run)
                    {
                        // Stopped before the end: the cycle is dropped.
                        cycle = null;
                    }
                    else
                    {
                        cycle.Time += TickMs;
                        if (cycle.Limit > 0 && cycle.Time >= cycle.Limit && cycle.Limit < cycle.Duration)
                        {
                            cycle.Time = cycle.Limit;
                            alarm = cycle.Loosen ? LooseningTimeout : FasteningTimeout;
                            result = Finish(false);
                        }
                        else if (cycle.Time >= cycle.Duration)
                        {
                            cycle.Time = cycle.Duration;
                            result = Finish(true);
                        }
                    }
                }
                else if (pause > 0)
                {
                    pause -= TickMs;
                }
                else if (run && alarm == 0 && !Locked(reg[Direction] != 0))
                {
                    StartCycle();
                }

                if (cycle != null && ticks % 10 == 0 && temperature < 600)
                {
                    temperature++;
                }
                else if (cycle == null && ticks % 20 == 0 && temperature > AmbientTemperature)
                {
                    temperature--;
                }

                UpdateStatus();
                if (reg[CustomizeOn] != 0)
                {
                    UpdateCustomizing();
                }
                if (result != null)
                {
                    targets = links.FindAll(x => x.GraphOn);
                }
            }

            if (targets != null)
            {
                foreach (var link in targets)
                {
                    try
                    {
                        link.Push(result);
                    }
                    catch (Exception)
                    {
                        // A link that fails is dropped by its own reader.
                    }
                }
            }
        }

        void StartCycle()
        {
            bool loosen = reg[Direction] != 0;
            var c = new Cycle { Loosen = loosen, Preset = PresetNumber() };
            c.Target = PresetValue(Defaults.SlotTorque);
            c.Snug = PresetValue(Defaults.SlotSnugTorque);
            c.Speed = PresetValue(Defaults.SlotSpeed);
            if (loosen)
            {
                c.Limit = reg[Defaults.ReverseTimeLimit] * 100;
                c.Build(reg[Defaults.LooseningSpeed]);
            }
            else
            {
                c.Limit = reg[Defaults.ForwardTimeLimit] * 100;
                c.Build(PresetValue(Defaults.SlotFreeSpeed), PresetValue(Defaults.SlotFreeAngle),
                    PresetValue(Defaults.SlotSoftStart), PresetValue(Defaults.SlotRisingTime));
            }
            if (remain == 0)
            {
                remain = reg[Defaults.ScrewTotalCount];
            }
            torqueUp = false;
            fastenOk = false;
            cycle = c;
        }

        /// <summary>
        /// Ends the running cycle; returns the graph frame when one is due, else null.
        /// </summary>
        byte[] Finish(bool ok)
        {
            var c = cycle;
            c.Ok = ok;
            pause = PauseMs;
            if (!c.Loosen)
            {
                torqueUp = ok;
                fastenOk = ok;
                if (ok && remain > 0)
                {
                    remain--;
                }
            }
            if (alarm != 0)
            {
                // Newest first in the error history.
                int h = Defaults.ErrorHistory;
                Array.Copy(reg, h, reg, h + 1, Defaults.ErrorHistoryCount - 1);
                reg[h] = (ushort)alarm;
            }

            cycle = null;

            int option = reg[GraphOption];
            bool wanted = c.Loosen ? (option & 2) != 0 : (option & 1) != 0;
            return wanted ? GraphFrame(c) : null;
        }

        /// <summary>
        /// Function 0x64 with a 16-bit byte count: 15 header words, then Length samples for
        /// channel 1 and, when set, Length samples for channel 2.
        /// </summary>
        byte[] GraphFrame(Cycle c)
        {
            int channel1 = reg[GraphChannel1];
            int channel2 = reg[GraphChannel2];
            int sampling = reg[GraphSampling];
            int interval = sampling == 1 ? 5 : sampling == 2 ? 10 : sampling == 3 ? 15 : sampling == 4 ? 30 : 10;
            int length = c.Time / interval + 1;

            var words = new List<int>
            {
                channel1,
                channel2,
                sampling,
                reg[GraphOption],
                length,
                c.Time,
                c.Target,
                c.PeakTorque,
                c.Speed,
                c.Angle[c.Time],
                c.AngleAfterSnug,
                c.SnugAngle,
                c.Ok ? 0 : alarm,
                remain,
                c.Loosen ? 0 : c.Ok ? 1 : 2,
            };
            foreach (int channel in new[] { channel1, channel2 })
            {
                if (channel == 0)
                {
                    continue;
                }
                for (int i = 0; i < length; i++)
                {
                    words.Add(c.Sample(channel, i * interval));
                }
            }

            var pdu = new byte[3 + 2 * words.Count];
            pdu[0] = 0x64;
            pdu[1] = (byte)((2 * words.Count) >> 8);
            pdu[2] = (byte)(2 * words.Count);
            for (int i = 0; i < words.Count; i++)
            {
                short value = (short)Math.Max(short.MinValue, Math.Min(short.MaxValue, words[i]));
                pdu[3 + 2 * i] = (byte)(value >> 8);
                pdu[4 + 2 * i] = (byte)value;
            }
            return pdu;
        }

        void UpdateStatus()
        {
            bool running = cycle != null;
            int t = running ? cycle.Time : 0;
            bool loosen = reg[Direction] != 0;
            bool ready = !running && alarm == 0 && !Locked(loosen);
            int preset = reg[Preset];

            int inputs = (reg[RunStop] != 0 ? 1 : 0)
                       | (loosen ? 2 : 0)
                       | (preset & 0x1F) << 2
                       | (reg[Lock] != 0 ? 0x80 : 0);
            int outputs = (ready ? 1 : 0)
                        | (running ? 2 : 0)
                        | (torqueUp ? 4 : 0)
                        | (fastenOk ? 8 : 0)
                        | (alarm != 0 ? 0x10 : 0)
                        | (loosen ? 0x20 : 0)
                        | (remain == 0 ? 0x40 : 0);

            int[] status =
            {
                running ? cycle.Torque[t] : 0,
                running ? cycle.SpeedNow[t] : 0,
                running ? cycle.Current[t] : 0,
                preset,
                torqueUp ? 1 : 0,
                fastenOk ? 1 : 0,
                ready ? 1 : 0,
                running ? 1 : 0,
                alarm,
                loosen ? 1 : 0,
                remain,
                inputs,
                outputs,
                temperature,
            };
            for (int i = 0; i < StatusCount; i++)
            {
                reg[Status + i] = (ushort)status[i];
            }
        }

        /// <summary>
        /// 3400..3405: angle 1 (min angle), angle 2 (max angle), speed, free speed, free angle,
        /// seating point suggested for the preset and the joint (4009 soft, 4010 hard).
        /// </summary>
        int[] Suggestion()
        {
            bool hard = reg[HardJoint] != 0;
            int torque = PresetValue(Defaults.SlotTorque);
            int speed = PresetValue(Defaults.SlotSpeed);
            int freeSpeed = PresetValue(Defaults.SlotFreeSpeed);
            int freeAngle = PresetValue(Defaults.SlotFreeAngle);
            int angle1 = (hard ? 30 : 120) + torque / 10;
            int[] values =
            {
                angle1,
                angle1 * 3,
                hard ? speed * 2 / 3 : speed,
                hard ? freeSpeed : freeSpeed * 3 / 2,
                hard ? freeAngle : freeAngle / 2,
                hard ? 80 : 50,
            };
            int[] slots = SuggestionSlots();
            for (int i = 0; i < values.Length; i++)
            {
                int addr = Defaults.PresetAddress(PresetNumber(), slots[i]);
                values[i] = Math.Max(reg[addr + 1000], Math.Min(reg[addr + 2000], values[i]));
            }
            return values;
        }

        static int[] SuggestionSlots()
        {
            return new[]
            {
                Defaults.SlotMinAngle, Defaults.SlotMaxAngle, Defaults.SlotSpeed,
                Defaults.SlotFreeSpeed, Defaults.SlotFreeAngle, Defaults.SlotSeatingPoint,
            };
        }

        void UpdateCustomizing()
        {
            int[] values = Suggestion();
            for (int i = 0; i < values.Length; i++)
            {
                reg[Customizing + i] = (ushort)values[i];
            }
        }

        void ApplyCustomizing()
        {
            int[] values = Suggestion();
            int[] slots = SuggestionSlots();
            for (int i = 0; i < values.Length; i++)
            {
                reg[Defaults.PresetAddress(PresetNumber(), slots[i])] = (ushort)values[i];
            }
        }
    }
}
