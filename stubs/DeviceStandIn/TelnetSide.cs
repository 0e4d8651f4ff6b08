// Plain stand-in for the climate-chamber controller: the telnet dialogue that the firmware
// upgrade (AdminMainForm, UpgradeWindows) drives, on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace DeviceStandIn
{
    /// <summary>
    /// Login prompt, user, password, then a prompt of the current folder for each command: "cd"
    /// changes the folder, "SoftwareUpgrade" starts the upgrade and prints nothing, "exit" closes.
    /// No echo.
    /// </summary>
    internal class TelnetSide
    {
        /// <summary>
        /// The user and password pairs of the two callers: AdminMainForm, then UpgradeWindows.
        /// </summary>
        private static readonly string[] Logins = { "<telnet-user>\n<telnet-password>", "<TELNET_USER>\n<TELNET_PASSWORD>" };

        private readonly List<string> commands = new List<string>();
        private TcpListener listener;

        public TelnetSide(int port)
        {
            Port = port;
        }

        public int Port { get; private set; }

        public IList<string> Commands
        {
            get
            {
                lock (commands)
                {
                    return commands.ToArray();
                }
            }
        }

        public void Start()
        {
            listener = new TcpListener(IPAddress.Loopback, Port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            Controller.Listen(listener, Serve);
        }

        public void Stop()
        {
            listener.Stop();
        }

        private void Serve(Socket socket)
        {
            try
            {
                using (var stream = new NetworkStream(socket, true))
                {
                    Write(stream, "login: ");
                    string user = ReadLine(stream);
                    Write(stream, "Password: ");
                    string password = ReadLine(stream);
                    if (Array.IndexOf(Logins, user + "\n" + password) < 0)
                    {
                        Write(stream, "\r\nLogin incorrect\r\n");
                        return;
                    }
                    string folder = "";
                    Write(stream, "\\> ");
                    string line;
                    while ((line = ReadLine(stream)) != null)
                    {
                        lock (commands)
                        {
                            commands.Add(line);
                        }
                        if (line == "exit")
                            break;
                        if (line == "SoftwareUpgrade")
                            continue;
                        if (line.StartsWith("cd "))
                        {
                            string to = line.Substring(3).Trim();
                            if (to == "..")
                                folder = folder.Substring(0, Math.Max(folder.LastIndexOf('\\'), 0));
                            else
                                folder = to.StartsWith("\\") ? to.TrimEnd('\\') : folder + "\\" + to;
                        }
                        Write(stream, (folder == "" ? "\\" : folder) + "> ");
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private static void Write(NetworkStream stream, string text)
        {
            var bytes = Encoding.ASCII.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// A line ends with "\n"; a "\r" before it is dropped. Null once the client has closed.
        /// </summary>
        private static string ReadLine(NetworkStream stream)
        {
            var line = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) >= 0 && b != '\n')
            {
                if (b != '\r')
                    line.Append((char)b);
            }
            return b < 0 && line.Length == 0 ? null : line.ToString();
        }
    }
}
