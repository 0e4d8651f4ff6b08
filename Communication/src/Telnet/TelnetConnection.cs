using System;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Communication.Telnet
{
    /// <summary>
    /// A telnet session with a device: it answers the "login:" and "Password:" prompts, then sends
    /// command lines and reads what the device answers. The device's option requests are refused,
    /// except Suppress Go Ahead.
    /// </summary>
    public class TelnetConnection
    {
        private readonly TcpClient tcpClient;

        public TelnetConnection(string hostname, int port)
        {
            tcpClient = new TcpClient(hostname, port);
        }

        public bool IsConnected
        {
            get { return tcpClient.Connected; }
        }

        /// <summary>
        /// Returns what the device shows after the password, normally its command prompt. Each
        /// prompt is awaited at most loginTimeoutMs.
        /// </summary>
        public string Login(string username, string password, int loginTimeoutMs)
        {
            ReadUntil(loginTimeoutMs, ':');
            WriteLine(username);
            ReadUntil(loginTimeoutMs, ':');
            WriteLine(password);
            return ReadUntil(loginTimeoutMs, '>', '$');
        }

        public void WriteLine(string command)
        {
            byte[] line = Encoding.ASCII.GetBytes(command + "\n");
            tcpClient.GetStream().Write(line, 0, line.Length);
        }

        /// <summary>
        /// The text that has arrived, without the option negotiation; empty when nothing has.
        /// </summary>
        public string Read()
        {
            var text = new StringBuilder();
            NetworkStream stream = tcpClient.GetStream();
            do
            {
                while (tcpClient.Available > 0)
                {
                    int value = stream.ReadByte();
                    if (value == (int)Verbs.IAC)
                    {
                        Negotiate(stream, text);
                    }
                    else
                    {
                        text.Append((char)value);
                    }
                }
                // The rest of an answer may still be on its way.
                Thread.Sleep(50);
            }
            while (tcpClient.Available > 0);
            return text.ToString();
        }

        /// <summary>
        /// Handles the command that follows an IAC byte: DO and WILL get an answer, and IAC IAC
        /// stands for the byte 255 itself.
        /// </summary>
        private void Negotiate(NetworkStream stream, StringBuilder text)
        {
            int verb = stream.ReadByte();
            if (verb == (int)Verbs.IAC)
            {
                text.Append((char)verb);
            }
            else if (verb == (int)Verbs.DO || verb == (int)Verbs.WILL)
            {
                int option = stream.ReadByte();
                bool accepted = option == (int)Options.SGA;
                Verbs answer = verb == (int)Verbs.DO ? (accepted ? Verbs.WILL : Verbs.WONT) : (accepted ? Verbs.DO : Verbs.DONT);
                stream.Write(new[] { (byte)Verbs.IAC, (byte)answer, (byte)option }, 0, 3);
            }
            else if (verb == (int)Verbs.DONT || verb == (int)Verbs.WONT)
            {
                stream.ReadByte();
            }
        }

        /// <summary>
        /// Reads until the text, blanks aside, ends with one of the endings, or the time is up.
        /// </summary>
        private string ReadUntil(int timeoutMs, params char[] endings)
        {
            string text = string.Empty;
            DateTime deadline = DateTime.Now.AddMilliseconds(timeoutMs);
            while (DateTime.Now < deadline)
            {
                text += Read();
                string shown = text.TrimEnd();
                if (shown.Length > 0 && Array.IndexOf(endings, shown[shown.Length - 1]) >= 0)
                {
                    break;
                }
            }
            return text;
        }
    }
}
