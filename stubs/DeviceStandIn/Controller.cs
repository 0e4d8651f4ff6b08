// Plain stand-in for the climate-chamber controller, for runs and tests on this machine: it
// listens on 127.0.0.1 for the program's TCP commands and telnet dialogue, and answers serial
// frames on a pseudo-terminal.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DeviceStandIn
{
    /// <summary>
    /// The device stand-in: Start opens its TCP port, its telnet port and, when a path is given,
    /// the serial pseudo-terminal; Stop closes them all.
    /// </summary>
    public class Controller
    {
        private static readonly string[] BinaryCommands = { "AddProgram;", "UpdateProgram;" };
        private static readonly string[] StreamCommands = { "StartTransmission", "EndTransmission" };

        private readonly TelnetSide telnet;
        private readonly string serialPath;
        private Device device;
        private SerialSide serial;
        private readonly List<Socket> sockets = new List<Socket>();
        private TcpListener listener;
        private Timer clock;

        public Controller(int port, int telnetPort = 23, string serialPath = null)
        {
            Port = port;
            telnet = new TelnetSide(telnetPort);
            this.serialPath = serialPath;
        }

        /// <summary>
        /// The TCP port; once started, the one bound (when 0 was asked for).
        /// </summary>
        public int Port { get; private set; }

        /// <summary>
        /// The device type that Login sends (after Start): CLW, or SLN for the timed defrosting.
        /// </summary>
        public string DeviceType
        {
            get { return device.DeviceType; }
            set { device.DeviceType = value; }
        }

        /// <summary>
        /// The RS485 humidity sensors that Login tells of (after Start); 0 for none.
        /// </summary>
        public int Rs485Sensors
        {
            get { return device.Rs485Sensors; }
            set { device.Rs485Sensors = value; }
        }

        /// <summary>
        /// The temperatures of a pt100x4 sensor that Login tells of (after Start); 0 for none.
        /// </summary>
        public int Pt100Sensors
        {
            get { return device.Pt100Sensors; }
            set { device.Pt100Sensors = value; }
        }

        /// <summary>
        /// The additional sensor that Login tells of (after Start): 0 none, 1 normal, 2 compensatory.
        /// </summary>
        public int AdditionalSensor
        {
            get { return device.AdditionalSensor; }
            set { device.AdditionalSensor = value; }
        }

        public int TelnetPort { get { return telnet.Port; } }

        /// <summary>
        /// The commands that the telnet side has received after its login, in order.
        /// </summary>
        public IList<string> TelnetCommands { get { return telnet.Commands; } }

        public void Start()
        {
            listener = new TcpListener(IPAddress.Loopback, Port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            device = new Device(Port);
            Listen(listener, Serve);
            telnet.Start();
            if (serialPath != null)
            {
                serial = new SerialSide(device, serialPath);
                serial.Start();
            }
            clock = new Timer(state => device.Tick(), null, 1000, 1000);
        }

        public void Stop()
        {
            clock.Dispose();
            listener.Stop();
            telnet.Stop();
            if (serial != null)
                serial.Stop();
            lock (sockets)
            {
                sockets.ForEach(s => s.Close());
            }
        }

        internal static void Background(ThreadStart work)
        {
            new Thread(work) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Serves each connection of a started listener on its own thread until the listener
        /// stops.
        /// </summary>
        internal static void Listen(TcpListener listener, Action<Socket> serve)
        {
            Background(() =>
            {
                try
                {
                    while (true)
                    {
                        var socket = listener.AcceptSocket();
                        Background(() => serve(socket));
                    }
                }
                catch (SocketException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
            });
        }

        /// <summary>
        /// Commands have no framing: one receive is one command, except that a program frame is
        /// read to its length, and a StartTransmission or EndTransmission may come glued to the
        /// next command.
        /// </summary>
        private void Serve(Socket socket)
        {
            lock (sockets)
            {
                sockets.Add(socket);
            }
            var session = new Session();
            var pending = new List<byte>();
            var buffer = new byte[8192];
            try
            {
                int count;
                while (!session.Close && (count = socket.Receive(buffer)) > 0)
                {
                    pending.AddRange(buffer.Take(count));
                    while (pending.Count > 0 && !session.Close)
                    {
                        string text = Encoding.UTF8.GetString(pending.Take(20).ToArray());
                        string binary = BinaryCommands.FirstOrDefault(text.StartsWith);
                        string stream = StreamCommands.FirstOrDefault(text.StartsWith);
                        byte[] frame = null;
                        int take = pending.Count;
                        if (binary != null)
                        {
                            if (pending.Count < binary.Length + 2)
                                break;
                            take = binary.Length + (pending[binary.Length] << 8 | pending[binary.Length + 1]);
                            if (pending.Count < take)
                                break;
                            frame = pending.Skip(binary.Length).Take(take - binary.Length).ToArray();
                            text = binary;
                        }
                        else if (stream != null)
                        {
                            take = stream.Length;
                            text = stream;
                        }
                        else
                        {
                            text = Encoding.UTF8.GetString(pending.ToArray());
                        }
                        pending.RemoveRange(0, take);
                        var reply = device.Handle(session, text, frame);
                        if (reply != null)
                            socket.Send(reply);
                    }
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            finally
            {
                device.Disconnected(session);
                socket.Close();
                lock (sockets)
                {
                    sockets.Remove(socket);
                }
            }
        }
    }
}
