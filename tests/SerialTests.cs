/*
 * Tests the device protocol in the Communication library. Reply frames are built byte by byte with
 * Frame and passed to the SerialMethods parsers, and the device, recorder point and event fields
 * that come back are checked against the numbers encoded. Before any parse, each built frame is
 * checked to give a zero checksum through CrcManager under its own CRC choice. Two tests go
 * further: one reads configuration and live points from a Session network device over
 * TcpDeviceConnection, and one runs SerialCommunication against the DeviceStandIn controller
 * across a socat pseudo-terminal pair, which the extern alias reaches as standin.
 */
extern alias standin;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using Communication;
using Communication.Serial;
using CrcLib;
using Data;
using Data.Enums;
using Data.Events;
using Data.View;
using SettingsLib;
using Xunit;

namespace CalviRo.Tests
{
    public class SerialTests
    {
        /// <summary>
        /// A reply frame as the device sends it: length, command, address, data, then CRC-8 or the
        /// Modbus CRC (low byte first).
        /// </summary>
        private static byte[] Frame(byte command, byte address, bool modbusCrc, params byte[] data)
        {
            // The length byte counts the whole frame, CRC included: three header bytes, the data,
            // then one or two CRC bytes, so three data bytes under the Modbus CRC give 8.
            var frame = new List<byte> { (byte)(3 + data.Length + (modbusCrc ? 2 : 1)), command, address };
            frame.AddRange(data);
            if (modbusCrc)
            {
                // The CRC covers every byte before it, the length byte included; the cast keeps
                // the low byte and the shift gives the high one.
                int crc = ModbusCrc.ComputeChecksum(frame.ToArray(), frame.Count);
                frame.AddRange(new[] { (byte)crc, (byte)(crc >> 8) });
            }
            else
            {
                frame.Add(Crc8.ComputeCRC(frame.ToArray(), frame.Count));
            }
            return frame.ToArray();
        }

        [Fact]
        public void DeviceInfoIsAskedForAndReadWithEitherCrc()
        {
            byte[] request = SerialMethods.CreateRequestForDeviceInfoFrame(1);
            // A request to address 1 starts with length 5, command 1, address 1 and then a 1.
            Assert.Equal(new byte[] { 5, 1, 1, 1 }, request.Take(4));
            // A frame checked over its full length, its own CRC included, comes out 0; every built
            // reply below is checked the same way.
            Assert.Equal(0, Crc8.ComputeCRC(request, request.Length));

            // Both CRC choices carry the same readings and differ only in the 0x80 status bit and
            // the frame tail.
            foreach (bool modbusCrc in new[] { false, true })
            {
                // Description, status (temperature, door, humidity, Fahrenheit, Modbus CRC), -10 and
                // 70 big-endian, then the serial number, which runs up to the CRC.
                var data = new List<byte>(Encoding.ASCII.GetBytes("INCU-LINE 53".PadRight(16, '\0')));
                // 0x2B is 0x01, 0x02, 0x08 and 0x20, the same count as the four flags asserted
                // true below; bit 0x04 stays clear and the additional temperature sensor is
                // expected false.
                data.Add((byte)(0x2B | (modbusCrc ? 0x80 : 0)));
                // 0xFFF6 is -10 and 0x0046 is 70 as signed 16-bit values.
                data.AddRange(new byte[] { 0xFF, 0xF6, 0x00, 0x46 });
                data.AddRange(Encoding.ASCII.GetBytes("SN1"));
                byte[] reply = Frame(1, 7, modbusCrc, data.ToArray());
                Assert.Equal(0, CrcManager.ComputeChecksum(reply, reply.Length, modbusCrc));

                // Address 7 comes from the frame header, not the data, and the description is
                // expected without its NUL padding.
                IDevice device = SerialMethods.GetDeviceInfoResponseFrame(reply);

                Assert.Equal(new object[] { 7, "INCU-LINE 53", DeviceType.IncuLine, "SN1", modbusCrc, TemperatureScale.Fahrenheit },
                    new object[] { device.Address, device.DeviceDescription, device.DeviceType, device.SerialNumber, device.IsModbusCrc, device.TemperatureScale });
                Assert.Equal(new short[] { -10, 70 }, new[] { device.TemperatureMin, device.TemperatureMax });
                Assert.Equal(new[] { true, true, false, true }, new[] { device.IsTemperatureSensor, device.IsOpenDoorSensor, device.IsAdditionalTemperatureSensor, device.IsHumiditySensor });
            }
        }

        [Fact]
        public void RecorderFramesGiveTheirPoints()
        {
            // These sensor flags decide which fields the parsers read from each frame.
            var device = new Device { Address = 1, IsTemperatureSensor = true, IsOpenDoorSensor = true, IsHumiditySensor = true };

            // Live reading: alarms (temperature and humidity read), -10.0 big-endian, door open,
            // 45.0, one byte skipped, segment 3, phase 4.
            byte[] live = Frame(2, 1, false, 0x09, 0xFF, 0x9C, 1, 0x01, 0xC2, 0, 3, 4);
            // 0xFF9C is -100, read as -10.0, and 0x01C2 is 450, read as 45.0; phase byte 4 comes
            // out as SetValueAchieved.
            RecorderPointValue point = SerialMethods.GetDataFrame(live, device);
            Assert.Equal(new double?[] { -10.0, 45.0 }, new[] { point.Temperature, point.Humidity });
            Assert.Equal(true, point.IsDoorOpen);
            Assert.Equal((byte)3, point.ProgramSegment);
            Assert.Equal(ProfilePhase.SetValueAchieved, point.ProfilePhase);

            // Two stored records from record 20: date (day, month, year, s, min, h), temperature and
            // humidity little-endian, door; here under the Modbus CRC.
            device.IsModbusCrc = true;
            // Each record is 11 bytes here: six date bytes, two of temperature, two of humidity
            // and one for the door; 0xFFE7 is -25, or -2.5, and 0x01C6 is 454, or 45.4.
            byte[] package = Frame(4, 1, true, 0, 20,
                6, 5, 24, 9, 8, 7, 0xE7, 0xFF, 0xC6, 0x01, 0,
                6, 5, 24, 14, 8, 7, 0x2C, 0x01, 0xC7, 0x01, 1);
            Assert.Equal(0, CrcManager.ComputeChecksum(package, package.Length, device.IsModbusCrc));
            // The last argument gives the id of the first point, and each further record counts up
            // from it.
            IList<RecorderPointValue> points = SerialMethods.GetRecorderPackageDataFrame(package, device, 20);

            Assert.Equal(new[] { 20, 21 }, points.Select(p => (int)p.Id));
            // Year byte 24 comes out as 2024, and the date bytes run day, month, year, second,
            // minute, hour.
            Assert.Equal(new[] { new DateTime(2024, 5, 6, 7, 8, 9), new DateTime(2024, 5, 6, 7, 8, 14) }, points.Select(p => p.Date));
            Assert.Equal(new double?[] { -2.5, 30.0 }, points.Select(p => p.Temperature));
            Assert.Equal(new double?[] { 45.4, 45.5 }, points.Select(p => p.Humidity));
            Assert.Equal(new bool?[] { false, true }, points.Select(p => p.IsDoorOpen));

            // Without a door sensor the additional temperature follows the humidity at once.
            device.IsOpenDoorSensor = false;
            device.IsAdditionalTemperatureSensor = true;
            package = Frame(4, 1, true, 0, 20, 6, 5, 24, 9, 8, 7, 0xE7, 0xFF, 0xC6, 0x01, 0x2C, 0x01);
            Assert.Equal(30.0, SerialMethods.GetRecorderPackageDataFrame(package, device, 20).Single().Additional);
            // The record count is read big-endian: 0x9C40 is 40000.
            Assert.Equal(40000, SerialMethods.GetRecorderDataCountFrame(Frame(3, 1, false, 0x9C, 0x40)));
        }

        [Fact]
        public void EventFramesGiveTheirCodeAndValue()
        {
            var device = new Device { Address = 1 };
            // Id, date, code, then the temperature little-endian or one raw byte.
            byte[] alarm = Frame(6, 1, false, 0, 5, 6, 5, 24, 9, 8, 7, (byte)LoggerEventType.ADetectorAlarm, 0xDD, 0xFF);
            byte[] battery = Frame(6, 1, true, 0, 6, 6, 5, 24, 9, 8, 7, (byte)LoggerEventType.BatteryChange, 3);
            Assert.Equal(0, CrcManager.ComputeChecksum(alarm, alarm.Length, false));
            Assert.Equal(0, CrcManager.ComputeChecksum(battery, battery.Length, true));

            DeviceEventModel first = SerialMethods.GetLoggerDataFrame(alarm, device);
            DeviceEventModel second = SerialMethods.GetLoggerDataFrame(battery, device);

            Assert.Equal(new[] { 5, 6 }, new[] { first.Id, second.Id });
            Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9), first.Date);
            Assert.Equal(new object[] { LoggerEventType.ADetectorAlarm, -3.5 }, new[] { first.Code, first.Value });
            // The battery change value stays the raw byte 3, unscaled.
            Assert.Equal(new object[] { LoggerEventType.BatteryChange, (byte)3 }, new[] { second.Code, second.Value });
        }

        [Fact]
        public void NetworkDeviceGivesItsConfigurationAndAPointPerReading()
        {
            using (var session = new Session())
            {
                var connection = new TcpDeviceConnection(session.Top);
                var device = (TopHelp)connection.DeviceInfo();
                Assert.Equal(new object[] { DeviceType.CLW, "CLW TOP+ stand-in", "TS-000123", HumiditySensor.Hygroclip, true },
                    new object[] { device.DeviceType, device.DeviceDescription, device.SerialNumber, device.HumiditySensor, device.IsTemperatureSensor });
                Assert.Equal(new short[] { -10, 70, -15, 75 }, new[] { device.TemperatureMin, device.TemperatureMax, device.ProtectionTempMin, device.ProtectionTempMax });

                var points = new List<RecorderPointValue>();
                // The list is locked both here and in the wait below, so the count read there is
                // consistent with each added point.
                connection.AddRecorderPoint += p => { lock (points) points.Add(p); };
                // The interval is set before StartSending.
                connection.Interval = 1000;
                connection.StartSending();
                // WaitFor returns once the lambda gives something other than null, here once two
                // points have arrived.
                Ui.WaitFor(() => { lock (points) return points.Count >= 2 ? points : null; });
                // The connection is closed before the asserts, so no further point is added to the
                // list while it is read.
                connection.CloseEx();

                // The second reading is the one checked.
                RecorderPointValue point = points[1];
                Assert.Equal(new object[] { ProfilePhase.NonRunningProgram, null, 22.0, 40.0, false, null },
                    new object[] { point.ProfilePhase, point.ProgramSegment, point.Temperature, point.Humidity, point.IsDoorOpen, point.Additional });
            }
        }

        [Fact]
        public void SerialDeviceGivesItsInformationOverAPortPair()
        {
            // The test fails here with this message unless the shim is preloaded.
            Assert.True((Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "").Contains("ptyshim"),
                "Mono's SerialPort opens a pseudo-terminal only with stubs/DeviceStandIn/ptyshim.c preloaded, as .ci/run does");
            // A fresh directory per run keeps the two link names from clashing with any earlier
            // run.
            string directory = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(directory);
            string deviceEnd = Path.Combine(directory, "device"), programEnd = Path.Combine(directory, "program");
            // socat joins two pseudo-terminals and links them at the two paths, in rawer mode so
            // bytes pass through unchanged.
            Process socat = Process.Start(new ProcessStartInfo("socat", "pty,rawer,link=" + deviceEnd + " pty,rawer,link=" + programEnd) { UseShellExecute = false });
            // The controller gets the device end only once both links exist, since WaitFor blocks
            // until then.
            var device = new standin::DeviceStandIn.Controller(0, 0, Ui.WaitFor(() => File.Exists(deviceEnd) && File.Exists(programEnd) ? deviceEnd : null));
            device.Start();
            try
            {
                // The program end is opened at 9600 baud.
                var serial = new SerialCommunication(new SerialPort(programEnd, 9600));
                serial.Serial.Open();
                IDevice info = serial.DeviceInfo();
                serial.Close();

                Assert.Equal(new object[] { 1, "CLW TOP+", DeviceType.CLW, "TS-000123", false },
                    new object[] { info.Address, info.DeviceDescription, info.DeviceType, info.SerialNumber, info.IsModbusCrc });
                Assert.Equal(new short[] { -10, 70 }, new[] { info.TemperatureMin, info.TemperatureMax });
                Assert.Equal(new[] { true, true, true }, new[] { info.IsTemperatureSensor, info.IsOpenDoorSensor, info.IsHumiditySensor });
            }
            finally
            {
                // The finally block stops the controller and kills socat whether or not the
                // asserts pass.
                device.Stop();
                socat.Kill();
            }
        }
    }
}
