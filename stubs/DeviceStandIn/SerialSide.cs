// Plain stand-in for the climate-chamber controller: its serial side, answering the frames of
// SerialCommunication on one end of a pseudo-terminal pair (socat), opened as a plain file.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using CrcLib;

namespace DeviceStandIn
{
    /// <summary>
    /// Frames are length, command, address, data, CRC8 (the device leaves the Modbus CRC bit
    /// off). The recorder and the event log are the ones the TCP side keeps.
    /// </summary>
    internal class SerialSide
    {
        private const byte Address = 1;
        private const int PointsPerPackage = 10;

        private readonly Device device;
        private readonly string path;
        private FileStream port;
        private volatile bool stopped;

        public SerialSide(Device device, string path)
        {
            this.device = device;
            this.path = path;
        }

        public void Start()
        {
            port = new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            // A read then gives up after 0.1 s without data, so that Stop ends the reader.
            Process.Start(new ProcessStartInfo("stty", "-F " + path + " min 0 time 1") { UseShellExecute = false }).WaitForExit();
            Controller.Background(Serve);
        }

        public void Stop()
        {
            stopped = true;
            port.Dispose();
        }

        /// <summary>
        /// Byte 0 of a request is its length; a request whose CRC8 is not 0 is dropped with all
        /// that came with it.
        /// </summary>
        private void Serve()
        {
            var pending = new List<byte>();
            var buffer = new byte[256];
            try
            {
                while (!stopped)
                {
                    pending.AddRange(buffer.Take(port.Read(buffer, 0, buffer.Length)));
                    while (pending.Count > 0 && pending.Count >= pending[0])
                    {
                        var request = pending.Take(Math.Max((int)pending[0], 1)).ToArray();
                        pending.RemoveRange(0, request.Length);
                        if (request.Length < 4 || Crc8.ComputeCRC(request, request.Length) != 0)
                        {
                            pending.Clear();
                            continue;
                        }
                        byte[] reply;
                        lock (device.Sync)
                        {
                            reply = Answer(request);
                        }
                        if (reply != null)
                        {
                            port.Write(reply, 0, reply.Length);
                            port.Flush();
                        }
                    }
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private byte[] Answer(byte[] request)
        {
            int index = request.Length > 5 ? request[3] << 8 | request[4] : 0;
            switch (request[1])
            {
                case 1:
                    // Description (16 bytes, its first word a DeviceType name), sensors, limits,
                    // serial number ended by 0.
                    var data = new List<byte>(Encoding.ASCII.GetBytes("CLW TOP+".PadRight(16, '\0')));
                    data.Add((byte)(0x1B | (device.IsFahrenheit ? 0x20 : 0)));
                    data.AddRange(BigEndian(-10));
                    data.AddRange(BigEndian(70));
                    data.AddRange(Encoding.ASCII.GetBytes(Device.SerialNumber + "\0"));
                    return Frame(1, data);
                case 2:
                    // Alarms (temperature and humidity read), temperature, door, humidity, one
                    // byte skipped, segment, profile phase.
                    data = new List<byte> { 0x09 };
                    data.AddRange(BigEndian((int)Math.Round(device.Temperature * 10)));
                    data.Add(0);
                    data.AddRange(BigEndian((int)Math.Round(device.Humidity * 10)));
                    data.AddRange(new byte[] { 0, (byte)device.ActiveSegment, device.Phase });
                    return Frame(2, data);
                case 3:
                    return Frame(3, BigEndian(device.Recorder.Count));
                case 5:
                    return Frame(5, BigEndian(device.Events.Count));
                case 4:
                    // From the record asked for, up to ten records of date, temperature, humidity
                    // and door.
                    data = new List<byte>(BigEndian(index));
                    foreach (var point in device.Recorder.Skip(index).Take(PointsPerPackage))
                    {
                        data.AddRange(Date(point.Date));
                        data.AddRange(LittleEndian(point.Temperature));
                        data.AddRange(LittleEndian(point.Humidity));
                        data.Add(0);
                    }
                    return Frame(4, data);
                case 6:
                    // Id, date, LoggerEventType number, temperature at the event.
                    if (index >= device.Events.Count)
                        return null;
                    var e = device.Events[index];
                    data = new List<byte>(BigEndian(index + 1));
                    data.AddRange(Date(e.Date));
                    data.Add(e.Code);
                    data.AddRange(LittleEndian(e.Temperature));
                    return Frame(6, data);
            }
            return null;
        }

        private static byte[] Frame(byte command, IEnumerable<byte> data)
        {
            var frame = new List<byte> { 0, command, Address };
            frame.AddRange(data);
            frame[0] = (byte)(frame.Count + 1);
            frame.Add(Crc8.ComputeCRC(frame.ToArray(), frame.Count));
            return frame.ToArray();
        }

        private static byte[] BigEndian(int value)
        {
            return new[] { (byte)(value >> 8), (byte)value };
        }

        private static byte[] LittleEndian(double value)
        {
            int tenths = (int)Math.Round(value * 10);
            return new[] { (byte)tenths, (byte)(tenths >> 8) };
        }

        /// <summary>
        /// Day, month, year less 2000, seconds, minutes, hours.
        /// </summary>
        private static byte[] Date(DateTime date)
        {
            return new[] { (byte)date.Day, (byte)date.Month, (byte)(date.Year - 2000), (byte)date.Second, (byte)date.Minute, (byte)date.Hour };
        }
    }
}
