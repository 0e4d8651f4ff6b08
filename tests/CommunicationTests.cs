/*
 * Checks the protocol layers without a device. Frames built by the serial, Modbus and network code
 * must carry a CRC that checks to zero and fails once one bit changes. The Telnet client is driven
 * against a local TCP listener that plays the device's login prompts. Send and ReadLine work on
 * raw bytes, so the prompts' control bytes reach the client unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Communication.Network;
using Communication.Serial;
using Communication.Serial.Enums;
using Communication.Telnet;
using CrcLib;
using Data.Enums;
using Data.Program;
using Xunit;

namespace CalviRo.Tests
{
    public class CommunicationTests
    {
        [Fact]
        public void FramesWithTheirCrcPassTheCheckAndFailWithAByteChanged()
        {
            // The standard CRC-16/MODBUS check value, which the Modbus devices compute.
            Assert.Equal(0x4B37, ModbusCrc.ComputeChecksum(Encoding.ASCII.GetBytes("123456789"), 9));

            byte[] serial = SerialMethods.CreateRecorderDataRequestFrame(300, SerialCommand.RecorderData);
            // A frame checked over its own CRC bytes gives 0, so flipping one bit of byte 3 must
            // give a nonzero result.
            Assert.Equal(0, CrcManager.ComputeChecksum(serial, serial.Length, false));
            serial[3] ^= 0x01;
            Assert.NotEqual(0, CrcManager.ComputeChecksum(serial, serial.Length, false));

            var modbus = new List<byte> { 8, 3, 1, 0x12, 0x34 };
            int crc = ModbusCrc.ComputeChecksum(modbus.ToArray(), modbus.Count);
            // The Modbus CRC is appended low byte first, the order in which the whole-message
            // check then gives 0.
            modbus.Add((byte)crc);
            modbus.Add((byte)(crc >> 8));
            Assert.Equal(0, CrcManager.ComputeChecksum(new Queue<byte>(modbus), true));
            modbus[4] ^= 0x01;
            Assert.NotEqual(0, CrcManager.ComputeChecksum(new Queue<byte>(modbus), true));

            var program = new Program { Id = 7, ProgramName = "Test", Segments = 1, StartDelay = "01:30", ProgramType = ProgramType.SimpleWithTimePriority };
            program[0] = new Segment { SegmentTemperature = 25.5, SegmentTime = "002:15" };
            byte[] frame = new NetworkCommunication().CreateProgramFrame(program);
            // The network frame for a one-segment program must also check to 0, and a bit changed
            // in byte 20 must break it.
            Assert.Equal(0, new Crc16().ComputeChecksum(frame, (ushort)frame.Length));
            frame[20] ^= 0x01;
            Assert.NotEqual(0, new Crc16().ComputeChecksum(frame, (ushort)frame.Length));
        }

        [Fact]
        public void TelnetConnectionLogsInAndExchangesALine()
        {
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint
            // below.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var received = new List<string>();
            // The device side sends each prompt and records the next line the client sends; its
            // last read waits for the exit line.
            Task device = Task.Run(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    // The first prompt begins with Telnet option bytes; the expected first line
                    // shows that the client sends three bytes of its own before the user name.
                    Send(stream, "\xff\xfd\x18login: ");
                    received.Add(ReadLine(stream));
                    Send(stream, "Password: ");
                    received.Add(ReadLine(stream));
                    Send(stream, "\\> ");
                    received.Add(ReadLine(stream));
                    Send(stream, "\\FlashDisk> ");
                    ReadLine(stream);
                }
            });

            var telnet = new TelnetConnection("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
            string prompt = telnet.Login("user", "secret", 1000);
            Assert.True(telnet.IsConnected);
            telnet.WriteLine("cd FlashDisk");
            // The pause gives the device time to send its next prompt before Read collects it.
            Thread.Sleep(150);
            string answer = telnet.Read();
            telnet.WriteLine("exit");
            device.Wait(5000);
            listener.Stop();

            Assert.Equal("\\> ", prompt);
            Assert.Equal("\\FlashDisk> ", answer);
            Assert.Equal(new[] { "\xff\xfc\x18user", "secret", "cd FlashDisk" }, received);
        }

        private static void Send(NetworkStream stream, string text)
        {
            // Each char becomes one byte of the same value, so codes from 128 to 255 pass intact,
            // whereas Encoding.ASCII would replace them with '?'.
            byte[] bytes = text.Select(c => (byte)c).ToArray();
            stream.Write(bytes, 0, bytes.Length);
        }

        private static string ReadLine(NetworkStream stream)
        {
            var line = new StringBuilder();
            // Reads until a newline or the end of the stream; the newline is dropped, and a line
            // cut short by a closed connection is returned as far as it got.
            for (int value = stream.ReadByte(); value != '\n' && value != -1; value = stream.ReadByte())
            {
                line.Append((char)value);
            }
            return line.ToString();
        }
    }
}
