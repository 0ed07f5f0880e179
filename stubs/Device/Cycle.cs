// Stand-in for the screwdriver motor controller, used to run and test the programs here.
// One run of the tool: its torque, speed, current and angle, worked out millisecond by
// millisecond from the preset when the run starts.
using System;

namespace MdcDevice
{
    class Cycle
    {
        const int MaxDuration = 20000;
        const double DegreesPerMsPerRpm = 360.0 / 60000.0;

        public bool Loosen;
        public int Preset;
        public int Target;      // torque, hundredths
        public int Snug;        // snug torque, hundredths
        public int Speed;       // rpm
        public int Limit;       // ms, 0 for none
        public int Duration;    // ms
        public int Time;        // ms since the start
        public bool Ok;

        public int[] Torque;
        public int[] SpeedNow;
        public int[] Current;
        public int[] Angle;
        public int[] SpeedCommand;
        public int[] CurrentCommand;
        int snugTime = -1;

        /// <summary>
        /// Fastening: soft start, free run over the free angle at the free speed, then the
        /// torque rises to the target over the rising time while the speed falls.
        /// </summary>
        public void Build(int freeSpeed, int freeAngle, int softStart, int risingTime)
        {
            int fs = Math.Max(freeSpeed, 1);
            int freeMs = softStart + (int)(freeAngle / (fs * DegreesPerMsPerRpm));
            int rise = Math.Max(risingTime, 1);
            Allocate(Math.Min(freeMs + rise, MaxDuration));
            double angle = 0;
            for (int t = 0; t <= Duration; t++)
            {
                double speed, torque;
                if (t < freeMs)
                {
                    SpeedCommand[t] = fs;
                    speed = softStart > 0 && t < softStart ? (double)fs * t / softStart : fs;
                    torque = Target * 0.02;
                }
                else
                {
                    double f = Math.Min(1.0, (double)(t - freeMs) / rise);
                    SpeedCommand[t] = Speed;
                    speed = Speed * (1 - 0.8 * f);
                    torque = Target * (0.02 + 0.98 * f * f);
                    if (snugTime < 0 && torque >= Snug)
                    {
                        snugTime = t;
                    }
                }
                Fill(t, speed, torque, angle);
                angle += speed * DegreesPerMsPerRpm;
            }
        }

        /// <summary>
        /// Loosening: the torque breaks away from 80 % of the target and falls off while the
        /// tool runs at the loosening speed.
        /// </summary>
        public void Build(int loosenSpeed)
        {
            Speed = loosenSpeed;
            Allocate(800);
            double angle = 0;
            for (int t = 0; t <= Duration; t++)
            {
                double speed = loosenSpeed * Math.Min(1.0, t / 100.0);
                double torque = t < 100 ? Target * 0.8 : Target * Math.Max(0.02, 0.8 * (1 - (t - 100) / 300.0));
                SpeedCommand[t] = loosenSpeed;
                Fill(t, speed, torque, angle);
                angle += speed * DegreesPerMsPerRpm;
            }
        }

        void Allocate(int duration)
        {
            Duration = duration;
            Torque = new int[duration + 1];
            SpeedNow = new int[duration + 1];
            Current = new int[duration + 1];
            Angle = new int[duration + 1];
            SpeedCommand = new int[duration + 1];
            CurrentCommand = new int[duration + 1];
        }

        void Fill(int t, double speed, double torque, double angle)
        {
            Torque[t] = (int)Math.Round(torque);
            SpeedNow[t] = (int)Math.Round(speed);
            Current[t] = 100 + Torque[t] * 3 / 2 + SpeedNow[t] / 10;
            CurrentCommand[t] = Current[t] + 20;
            Angle[t] = (int)angle;
        }

        bool SnugReached(int t)
        {
            return snugTime >= 0 && snugTime <= t;
        }

        /// <summary>
        /// Highest torque so far.
        /// </summary>
        public int PeakTorque
        {
            get
            {
                int peak = 0;
                for (int t = 0; t <= Time; t++)
                {
                    peak = Math.Max(peak, Torque[t]);
                }
                return peak;
            }
        }

        /// <summary>
        /// Angle at which the snug torque was reached, 0 if it was not.
        /// </summary>
        public int SnugAngle => SnugReached(Time) ? Angle[snugTime] : 0;

        /// <summary>
        /// Angle turned after the snug torque, 0 if it was not reached.
        /// </summary>
        public int AngleAfterSnug => SnugReached(Time) ? Angle[Time] - Angle[snugTime] : 0;

        /// <summary>
        /// One graph sample of a channel (GraphChannelTypes numbers) at t ms.
        /// </summary>
        public int Sample(int channel, int t)
        {
            t = Math.Min(t, Time);
            switch (channel)
            {
                case 1:
                case 8:
                    return Torque[t];
                case 2:
                    return Current[t];
                case 3:
                    return SpeedNow[t];
                case 4:
                    return Angle[t];
                case 5:
                    return SpeedCommand[t];
                case 6:
                    return CurrentCommand[t];
                case 7:
                    return SnugReached(t) ? Angle[t] - Angle[snugTime] : 0;
                default:
                    return 0;
            }
        }
    }
}
