// Stand-in for the screwdriver motor controller, used to run and test the programs here.
// Usage: mono MdcDevice.exe [--tcp PORT] [--serial PORT] [--id N] [--image FILE]
//   --tcp     Modbus TCP on 127.0.0.1:PORT (default 5000)
//   --serial  Modbus RTU on 127.0.0.1:PORT, the device end of the serial line (default TCP port + 1)
//   --id      the device id it answers to (default 1)
//   --image   where the bootloader writes the firmware image (default firmware.bin)
using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace MdcDevice
{
    static class Program
    {
        static int Main(string[] args)
        {
            int tcpPort = 5000;
            int serialPort = 0;
            int id = 1;
            string image = "firmware.bin";
            try
            {
                for (int i = 0; i < args.Length; i++)
                {
                    string value = i + 1 < args.Length ? args[i + 1] : throw new ArgumentException(args[i]);
                    switch (args[i])
                    {
                        case "--tcp":
                            tcpPort = int.Parse(value);
                            break;
                        case "--serial":
                            serialPort = int.Parse(value);
                            break;
                        case "--id":
                            id = int.Parse(value);
                            break;
                        case "--image":
                            image = value;
                            break;
                        default:
                            throw new ArgumentException(args[i]);
                    }
                    i++;
                }
                if (id < 1 || id > 247)
                {
                    throw new ArgumentException("--id");
                }
            }
            catch (Exception ex) when (ex is ArgumentException || ex is FormatException || ex is OverflowException)
            {
                Console.Error.WriteLine($"bad argument: {ex.Message}");
                Console.Error.WriteLine("usage: MdcDevice.exe [--tcp PORT] [--serial PORT] [--id N] [--image FILE]");
                return 2;
            }
            if (serialPort == 0)
            {
                serialPort = tcpPort + 1;
            }
            image = Path.GetFullPath(image);

            var device = new Device((byte)id);
            try
            {
                new Server(serialPort, client => new RtuLink(device, client, image)).Start();
                new Server(tcpPort, client => new TcpLink(device, client)).Start();
            }
            catch (SocketException ex)
            {
                Console.Error.WriteLine($"cannot listen: {ex.Message}");
                return 1;
            }
            device.Start();
            Log($"device {id}: Modbus TCP 127.0.0.1:{tcpPort}, serial line (RTU) 127.0.0.1:{serialPort}, image {image}");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        /// <summary>
        /// One line to the console; a console that is gone does not stop the device.
        /// </summary>
        public static void Log(string line)
        {
            try
            {
                Console.WriteLine(line);
            }
            catch (IOException)
            {
            }
        }
    }
}
