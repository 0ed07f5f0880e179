// Stand-in for the screwdriver motor controller, used to run and test the programs here.
// The parameter defaults: every parameter 1..999 has its value, its minimum at +1000 and its
// maximum at +2000.
namespace MdcDevice
{
    static class Defaults
    {
        public const int FirstParam = 1;
        public const int LastParam = 999;
        public const int VersionAddress = 875;
        public const int Version = 1012;

        public const int PresetCount = 15;
        public const int PresetSize = 15;

        // Fastening preset slots (1 + 15 * (preset - 1) + slot).
        public const int SlotType = 0;
        public const int SlotTorque = 1;
        public const int SlotMinAngle = 4;
        public const int SlotMaxAngle = 5;
        public const int SlotSnugTorque = 6;
        public const int SlotSpeed = 7;
        public const int SlotFreeAngle = 8;
        public const int SlotFreeSpeed = 9;
        public const int SlotSoftStart = 10;
        public const int SlotSeatingPoint = 11;
        public const int SlotRisingTime = 12;

        // Single parameters the device itself uses.
        public const int ScrewTotalCount = 247;
        public const int Initialize = 254;
        public const int LooseningSpeed = 259;
        public const int ForwardTimeLimit = 260;
        public const int ReverseTimeLimit = 261;
        public const int ErrorHistory = 341;
        public const int ErrorHistoryCount = 8;
        public const int DriverModel = 954;
        public const int DriverSerial = 955;

        public static int PresetAddress(int preset, int slot)
        {
            return 1 + PresetSize * (preset - 1) + slot;
        }

        /// <summary>
        /// Writes the default value, minimum and maximum of every parameter.
        /// </summary>
        public static void Load(ushort[] reg)
        {
            for (int a = FirstParam; a <= LastParam; a++)
            {
                // Anything not named below: a small number from the address, 0..1000.
                Set(reg, a, a % 10, 0, 1000);
            }

            // 1..225 fastening presets, 15 slots each.
            for (int p = 1; p <= PresetCount; p++)
            {
                int b = PresetAddress(p, 0);
                int torque = 100 + 25 * p;
                Set(reg, b + 0, 0, 0, 1);                   // type (TCAM)
                Set(reg, b + 1, torque, 10, 1000);          // torque, hundredths
                Set(reg, b + 2, 500, 0, 3000);              // torque limit, hundredths
                Set(reg, b + 3, 360, 0, 3600);              // angle
                Set(reg, b + 4, 0, 0, 9999);                // min angle
                Set(reg, b + 5, 5000, 0, 9999);             // max angle
                Set(reg, b + 6, torque / 2, 0, 1000);       // snug torque, hundredths
                Set(reg, b + 7, 500 + 20 * p, 100, 2000);   // speed
                Set(reg, b + 8, 360, 0, 3600);              // free angle
                Set(reg, b + 9, 300, 100, 2000);            // free speed
                Set(reg, b + 10, 100, 0, 1000);             // soft start, ms
                Set(reg, b + 11, 70, 0, 100);               // seating point, %
                Set(reg, b + 12, 400, 50, 2000);            // rising time, ms
                Set(reg, b + 13, 200, 0, 2000);             // ramp-up speed
                Set(reg, b + 14, 100, 50, 150);             // compensation, %
            }

            // 226..241 input and output functions (list indexes).
            for (int i = 0; i < 8; i++)
            {
                Set(reg, 226 + i, i + 1, 0, 20);
                Set(reg, 234 + i, i + 1, 0, 20);
            }

            // 242..247 screw count.
            Set(reg, 242, 0, 0, 2);         // sensor signal (list index)
            Set(reg, 243, 100, 0, 600);     // time limit, tenths of a second
            Set(reg, 244, 0, 0, 2);         // port count signal (list index)
            Set(reg, 245, 0, 0, 99);        // middle count
            Set(reg, 246, 100, 0, 5000);    // delay time
            Set(reg, 247, 5, 0, 99);        // total count

            // 250..292 controller.
            int[,] controller =
            {
                { 1, 1, 247 },      // 250 driver id
                { 1, 0, 9 },        // 251 driver model (list index)
                { 0, 0, 3 },        // 252 unit (list index)
                { 0, 0, 9999 },     // 253 password
                { 0, 0, 100 },      // 254 initialize (77 resets the parameters)
                { 0, 0, 1 },        // 255 auto speed
                { 100, 0, 1000 },   // 256 acceleration
                { 100, 0, 1000 },   // 257 holding time
                { 0, 0, 1 },        // 258 max torque for reverse
                { 600, 100, 2000 }, // 259 loosening speed
                { 30, 1, 600 },     // 260 forward time limit, tenths of a second
                { 30, 1, 600 },     // 261 reverse time limit, tenths of a second
                { 20, 1, 600 },     // 262 motor stall time limit, tenths
                { 10, 0, 600 },     // 263 error reset time, tenths
                { 500, 0, 5000 },   // 264 fastening OK signal time
                { 0, 0, 32767 },    // 265 screw type (preset bit mask)
                { 5, 0, 1000 },     // 266 judged fasten min turn, tenths
                { 0, 0, 1 },        // 267 fastening stop error
                { 0, 0, 1 },        // 268 alarm control
                { 100, 50, 150 },   // 269 calibration
                { 1, 0, 1 },        // 270 selection panel
                { 0, 0, 1 },        // 271 reverse lock
                { 1, 0, 1 },        // 272 trigger start
                { 0, 0, 1 },        // 273 reverse start
                { 1, 1, 15 },       // 274 default preset
                { 0, 0, 1 },        // 275 RS232 type
                { 0, 0, 4 },        // 276 RS232 baud rate (list index)
                { 0, 0, 1 },        // 277 auto data output
                { 0, 0, 1 },        // 278 auto data port
                { 0, 0, 1 },        // 279 protocol
                { 0, 0, 1 },        // 280 model selection mode
                { 0, 0, 1 },        // 281 panel mode
                { 0, 0, 1 },        // 282 model start barcode
                { 0, 0, 1 },        // 283 auto driver lock
                { 0, 0, 1 },        // 284 model restart
                { 0, 0, 1 },        // 285 crowfoot
                { 100, 100, 500 },  // 286 crowfoot ratio, hundredths
                { 100, 50, 120 },   // 287 crowfoot efficiency
                { 0, 0, 1000 },     // 288 crowfoot torque, hundredths
                { 300, 100, 2000 }, // 289 crowfoot speed
                { 10, 0, 100 },     // 290 light time
                { 10, 0, 100 },     // 291 holding time limit
                { 0, 0, 127 },      // 292 event data (event bit mask)
            };
            for (int i = 0; i < controller.GetLength(0); i++)
            {
                Set(reg, 250 + i, controller[i, 0], controller[i, 1], controller[i, 2]);
            }

            // 307..320 network: mode, IP, mask, gateway, port.
            int[] network = { 0, 127, 0, 0, 1, 255, 0, 0, 0, 127, 0, 0, 1 };
            for (int i = 0; i < network.Length; i++)
            {
                Set(reg, 307 + i, network[i], 0, i == 0 ? 1 : 255);
            }
            Set(reg, 320, 5000, 1, 65535);

            // 321..340 multi sequence: two sequences of ten steps, command * 1000 + value.
            int[] sequences = { 1001, 3050, 1002, 2000, 0, 0, 0, 0, 0, 0, 4003, 1003, 5010, 2000, 0, 0, 0, 0, 0, 0 };
            for (int i = 0; i < sequences.Length; i++)
            {
                Set(reg, 321 + i, sequences[i], 0, 8999);
            }

            // 341..348 error history, newest first.
            for (int i = 0; i < ErrorHistoryCount; i++)
            {
                Set(reg, ErrorHistory + i, 0, 0, 999);
            }

            // 350..649 models: fifteen models of twenty steps, command << 12 | first << 8 | second.
            for (int m = 1; m <= 15; m++)
            {
                for (int s = 0; s < 20; s++)
                {
                    int value = s == 0 ? 0x1000 | m << 8 | 1 : s == 1 ? 0x2000 | 5 : 0;
                    Set(reg, 350 + (m - 1) * 20 + s, value, 0, 0x5FFF);
                }
            }

            // 650..874 advanced: fifteen presets of fifteen slots.
            for (int r = 0; r < 15; r++)
            {
                int b = 650 + r * 15;
                Set(reg, b + 0, 300 + 10 * r, 100, 2000);   // free reverse speed
                Set(reg, b + 1, 100, 0, 3600);              // free reverse angle, tenths
                Set(reg, b + 2, 50, 0, 1000);               // thread tapping min torque
                Set(reg, b + 3, 300, 0, 1000);              // thread tapping max torque
                Set(reg, b + 4, 200, 100, 2000);            // thread tapping speed
                Set(reg, b + 5, 100, 0, 1000);              // thread tapping torque
                Set(reg, b + 6, 0, 0, 1);                   // thread tapping angle start
                Set(reg, b + 7, 200, 100, 2000);            // engaging speed
                Set(reg, b + 8, 10, 0, 1000);               // engaging torque, tenths
                Set(reg, b + 9, 3600, 0, 9999);             // engaging angle limit, tenths
                Set(reg, b + 10, 30, 0, 600);               // engaging time limit, tenths
                Set(reg, b + 11, 0, 0, 1);                  // engaging angle start
                Set(reg, b + 12, 100, 0, 2000);             // speed after torque
                Set(reg, b + 13, 0, 0, 3600);               // angle after torque
                Set(reg, b + 14, 0, 0, 1);                  // direction after torque
            }

            Set(reg, VersionAddress, Version, 0, 9999);

            // 950..959 and 980..985 driver.
            Set(reg, 950, 12, 0, 99);           // driver version, tenths
            Set(reg, 953, 95, 80, 120);         // gear efficiency
            Set(reg, 954, 1, 0, 9);             // driver model (list index)
            Set(reg, 955, 12, 0, 99);           // serial digits, two per register
            Set(reg, 956, 3, 0, 99);
            Set(reg, 957, 45, 0, 99);
            Set(reg, 958, 67, 0, 99);
            Set(reg, 959, 100, 80, 120);        // user gear efficiency
            int[] mac = { 0x08, 0xED, 0x02, 0x80, 0x12, 0x34 };
            for (int i = 0; i < mac.Length; i++)
            {
                Set(reg, 980 + i, mac[i], 0, 255);
            }
        }

        static void Set(ushort[] reg, int addr, int value, int min, int max)
        {
            reg[addr] = (ushort)value;
            reg[addr + 1000] = (ushort)min;
            reg[addr + 2000] = (ushort)max;
        }
    }
}
