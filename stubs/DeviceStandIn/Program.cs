// Plain stand-in for the climate-chamber controller: the command line that starts it.
using System;
using System.Threading;

namespace DeviceStandIn
{
    /// <summary>
    /// mono DeviceStandIn.exe --port 3000 [--telnet-port 23] [--serial /path/to/pty]
    /// [--rs485 N] [--pt100x4 N] [--additional-sensor N]; runs until killed.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            int port = 3000;
            int telnetPort = 23;
            string serialPath = null;
            int rs485 = 0;
            int pt100 = 0;
            int additional = 0;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port")
                    port = int.Parse(args[i + 1]);
                else if (args[i] == "--telnet-port")
                    telnetPort = int.Parse(args[i + 1]);
                else if (args[i] == "--serial")
                    serialPath = args[i + 1];
                else if (args[i] == "--rs485")
                    rs485 = int.Parse(args[i + 1]);
                else if (args[i] == "--pt100x4")
                    pt100 = int.Parse(args[i + 1]);
                else if (args[i] == "--additional-sensor")
                    additional = int.Parse(args[i + 1]);
                else
                {
                    Console.Error.WriteLine("Usage: DeviceStandIn.exe --port 3000 [--telnet-port 23] [--serial /path/to/pty] [--rs485 N] [--pt100x4 N] [--additional-sensor N]");
                    return 2;
                }
            }
            var controller = new Controller(port, telnetPort, serialPath);
            controller.Start();
            controller.Rs485Sensors = rs485;
            controller.Pt100Sensors = pt100;
            controller.AdditionalSensor = additional;
            Console.WriteLine("Device stand-in on 127.0.0.1:{0}, telnet on 127.0.0.1:{1}{2}", controller.Port, controller.TelnetPort,
                serialPath != null ? ", serial on " + serialPath : "");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
