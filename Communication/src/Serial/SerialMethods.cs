/*
 * Builds and parses the byte frames of a binary serial protocol, in which frames carry their total
 * length at index 0 and a command at index 1, and requests end in a CRC8 from the shared checksum
 * library. The device-info parsers turn a response into an IDevice. Its sensor flags then decide
 * which optional fields GetDataFrame, GetRecorderDataFrame and the package parser expect, so a
 * device must be parsed before its measurement frames. Recorder and logger records share one id
 * and timestamp layout, and the package parser reuses the single-record parser by rebuilding that
 * layout for each record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Communication.Serial.Enums;
using Data.Enums;

namespace Communication.Serial
{
    public static class SerialMethods
    {
        /// <summary>
        /// Request for device deviceInfo.
        /// 1.octets, 2.command, 3. [data], 4.checksum
        /// </summary>
        public static byte[] CreateRequestForDeviceInfoFrame(byte deviceAddress)
        {
            // Five bytes: length 5, command, target address, a fixed 1, and a checksum slot that
            // the next line fills with a CRC8 of the bytes before it.
            byte[] frame = { 5, (byte)SerialCommand.DeviceInfo, deviceAddress, 1, 0 };
            frame[4] = CrcLib.Crc8.ComputeCRC(frame, 4);
            return frame;
        }

        /// <summary>
        /// Like the device-info request but with no address byte: length 4, command, fixed 1, and
        /// the CRC8 in the last slot.
        /// </summary>
        public static byte[] CreateDataRequestFrame(SerialCommand command)
        {
            byte[] frame = { 4, (byte)command, 1, 0 };
            frame[3] = CrcLib.Crc8.ComputeCRC(frame, 3);
            return frame;
        }

        /// <summary>
        /// Parse frame into deviceInfo object.
        /// </summary>
        public static Data.View.IDevice GetDeviceInfoResponseFrame(byte[] frame)
        {
            Data.View.IDevice device = new Data.Device();
            // Layout read here: address at 2, up to 16 description characters at 3..18 (ending
            // early at a zero byte), status bits at 19, and signed big-endian minimum and maximum
            // temperatures at 20..21 and 22..23.
            device.Address = frame[2];
            for (int i = 3; i < 19; i++)
            {
                if (frame[i] == 0) break;
                device.DeviceDescription += Convert.ToChar(frame[i]);
            }
            var statusByte = frame[19];

            // GetDeviceType parses the first word of the description just built, so it must run
            // after the loop above.
            device.DeviceType = GetDeviceType(frame, device);
            device.IsTemperatureSensor = Convert.ToBoolean(statusByte & (int)DeviceSensor.TemperatureSensor);
            device.IsOpenDoorSensor = Convert.ToBoolean(statusByte & (int)DeviceSensor.OpenDoorSensor);
            device.IsAdditionalTemperatureSensor = Convert.ToBoolean(statusByte & (int)DeviceSensor.AdditionalSensor);
            device.IsHumiditySensor = Convert.ToBoolean(statusByte & (int)DeviceSensor.HumiditySensor);
            device.IsMemory = Convert.ToBoolean(statusByte & (int)DeviceSensor.Memory);
            // The scale bit set means the second scale, Fahrenheit.
            device.TemperatureScale = (statusByte & (int)DeviceSensor.TemperatureScale) != 0 ? SettingsLib.TemperatureScale.Fahrenheit : SettingsLib.TemperatureScale.Celsius;
            // The cast to short makes values from 0x8000 up negative; bytes 0xFF, 0x38 give a
            // minimum of -200.
            device.TemperatureMin = (short)((frame[20] << 8) + frame[21]);
            device.TemperatureMax = (short)((frame[22] << 8) + frame[23]);
            device.IsAmbientTemperatureSensor = Convert.ToBoolean(statusByte & (int)DeviceSensor.AmbientTemperatureSensor);
            device.IsModbusCrc = Convert.ToBoolean(statusByte & (int)DeviceSensor.ModbusCrc);

            // cnt points at the last byte of the maximum temperature, and the serial number starts
            // right after it.
            var cnt = 23;
            var modbusCrcLength = (byte)1; // 1 or 2, 1 is default, 2 if was spethrough modbus
            // The Modbus flag widens the trailing CRC to two bytes, which the serial-number loop
            // must stop before.
            if (device.IsModbusCrc)
            {
                modbusCrcLength++;
            }

            // A frame no longer than the fixed fields plus its CRC has no serial number, and
            // SerialNumber is left untouched.
            if (frame[0] <= cnt + modbusCrcLength)
            {
                return device;
            }

            // Reads until just before the CRC, or until a zero terminator. For example, length 30
            // with a 1-byte CRC reads bytes 24..28.
            while (cnt + modbusCrcLength + 1 < frame[0])
            {
                cnt++;
                // A zero byte ends the serial number early; with a 2-byte CRC and length 30 the
                // loop reads at most bytes 24..27.
                if (frame[cnt] == 0) break;
                device.SerialNumber += Convert.ToChar(frame[cnt]);
            }
            return device;
        }

        /// <summary>
        /// Variant whose description length depends on the frame: 16 characters normally, or 27
        /// when the word prime appears anywhere in the frame in any case, which shifts every later
        /// field by 11 bytes.
        /// </summary>
        public static Data.View.IDevice GetBellelinDeviceInfoResponseFrame(byte[] frame)
        {
            Data.View.IDevice device = new Data.Device();
            device.Address = frame[2];

            // The whole frame, binary fields included, is decoded as UTF-8 only so that it can be
            // searched for that word.
            var frameString = System.Text.Encoding.UTF8.GetString(frame);
            byte cnt = 19; // 3 + 16 for NC device
            if (frameString.ToLowerInvariant().Contains("prime"))
            {
                cnt = 30; // 3 + 27 for PRIME
            }

            for (int i = 3; i < cnt; i++)
            {
                if (frame[i] == 0) break;
                device.DeviceDescription += Convert.ToChar(frame[i]);
            }

            // Post-increments walk the fields. With 16 characters, status is at 19, minimum at
            // 20..21 and maximum at 22..23, and cnt ends at 23, the same offsets as
            // GetDeviceInfoResponseFrame. With 27 characters they are 30, 31..32 and 33..34, and
            // cnt ends at 34.
            var statusByte = frame[cnt++];
            device.DeviceType = GetDeviceType(frame, device);
            device.IsTemperatureSensor = Convert.ToBoolean(statusByte & (int)DeviceSensor.TemperatureSensor);
            device.IsOpenDoorSensor = Convert.ToBoolean(statusByte & (int)DeviceSensor.OpenDoorSensor);
            device.IsAdditionalTemperatureSensor = Convert.ToBoolean(statusByte & (int)DeviceSensor.AdditionalSensor);
            device.IsHumiditySensor = Convert.ToBoolean(statusByte & (int)DeviceSensor.HumiditySensor);
            device.IsMemory = Convert.ToBoolean(statusByte & (int)DeviceSensor.Memory);
            device.TemperatureScale = (statusByte & (int)DeviceSensor.TemperatureScale) != 0 ? SettingsLib.TemperatureScale.Fahrenheit : SettingsLib.TemperatureScale.Celsius;
            // Operands are evaluated left to right, so the first cnt++ supplies the high byte and
            // the second the low byte.
            device.TemperatureMin = (short)((frame[cnt++] << 8) + frame[cnt++]);
            // The last read does not increment, leaving cnt on the final temperature byte as the
            // serial-number loop expects.
            device.TemperatureMax = (short)((frame[cnt++] << 8) + frame[cnt]);
            device.IsAmbientTemperatureSensor = Convert.ToBoolean(statusByte & (int)DeviceSensor.AmbientTemperatureSensor);
            device.IsModbusCrc = Convert.ToBoolean(statusByte & (int)DeviceSensor.ModbusCrc);

            var modbusCrcLength = (byte)1; // 1 or 2, 1 is default, 2 if was spethrough modbus
            if (device.IsModbusCrc)
            {
                modbusCrcLength++;
            }

            if (frame[0] <= cnt + modbusCrcLength)
            {
                return device;
            }

            while (cnt + modbusCrcLength + 1 < frame[0])
            {
                cnt++;
                if (frame[cnt] == 0) break;
                device.SerialNumber += Convert.ToChar(frame[cnt]);
            }
            return device;
        }

        private static Data.Enums.DeviceType GetDeviceType(byte[] frame, Data.View.IDevice device)
        {
            string deviceType = device.DeviceDescription.Split(' ')[0];
            if (deviceType.ToUpper().StartsWith("INCU-LINE")) deviceType = "IncuLine";
            if (deviceType.ToUpper().StartsWith("VENTI-LINE")) deviceType = "VentiLine";
            if (deviceType.ToUpper().StartsWith("DRY-LINE")) deviceType = "DryLine";

            return (Data.Enums.DeviceType)Enum.Parse(typeof(Data.Enums.DeviceType), deviceType);
        }

        /// <summary>
        /// Parse frame into measurement object.
        /// </summary>
        public static Data.RecorderPointValue GetDataFrame(byte[] frame, Data.View.IDevice device)
        {
            Data.RecorderPointValue point = new Data.RecorderPointValue();
            // Fields start after the alarm byte at index 3.
            int cnt = 4;

            point.Date = DateTime.Now;
            // Alarm bit 0x01 gates the temperature and bit 0x08 the humidity. A temperature left
            // out still occupies two bytes, while the door, additional and humidity fields take
            // space only when they are read.
            point.Alarms = frame[3];
            if (device.IsTemperatureSensor && Convert.ToBoolean(point.Alarms & 0x01))
            {
                // Signed 16-bit big-endian in tenths: bytes 0x00, 0xFA give 25.0.
                point.Temperature = ((short)(frame[cnt++] << 8) + frame[cnt++]) / 10.0;
            }
            else
            {
                cnt += 2;
                point.Temperature = null;
            }

            if (device.IsOpenDoorSensor)
            {
                point.IsDoorOpen = Convert.ToBoolean(frame[cnt++]);
            }

            if (device.IsAdditionalTemperatureSensor)
            {
                point.Additional = ((short)(frame[cnt++] << 8) + frame[cnt++]) / 10.0;
            }
            else
            {
                point.Additional = null;
            }

            if (device.IsHumiditySensor && Convert.ToBoolean(point.Alarms & 0x08))
            {
                // Unlike temperature, humidity has no cast to short, so it reads as unsigned, from
                // 0 to 6553.5.
                point.Humidity = ((frame[cnt++] << 8) + frame[cnt++]) / 10.0;
            }
            else
            {
                point.Humidity = null;
            }

            // One byte after the measurements is skipped before the program segment and profile
            // phase.
            cnt++;
            point.ProgramSegment = frame[cnt++];
            point.ProfilePhase = (Data.Enums.ProfilePhase)frame[cnt];

            return point;
        }

        /// <summary>
        /// Parse frame into measurement object.
        /// </summary>
        public static Data.RecorderPointValue GetRecorderDataFrame(byte[] frame, Data.View.IDevice device)
        {
            Data.RecorderPointValue point = new Data.RecorderPointValue();
            // Record layout: id big-endian at 3..4; timestamp at 5..10 as day, month, year since
            // 2000, second, minute, hour; then temperature and humidity at 11..14, each with the
            // low byte first.
            point.Id = (ushort) ((frame[3] << 8) + frame[4]);  //0..65535
            // The DateTime constructor throws ArgumentOutOfRangeException for an impossible field
            // such as month 0.
            point.Date = new DateTime(frame[7] + 2000, frame[6], frame[5], frame[10], frame[9], frame[8]); // 0..99+2000, 1..12 (no month here, just for compability), 0..31, 0..24, 0..59, 0..59
            point.Alarms = 0; // not implemented
            // Only the high byte is cast to short, so it carries the sign: high 0xFF and low 0x9C
            // give -256 + 156 = -100, which is -10.0.
            point.Temperature = ((short)(frame[12] << 8) + frame[11]) / 10.0; // 0..B  MSB LSB, 0.1°C = 1 digit
            point.Humidity = (((short)(frame[14] << 8) + frame[13]) / 10.0); // 0..D  MSB LSB, 0.1°C = 1 digit

            // The optional fields follow one another, each present only with its sensor.
            int offset = 15;
            if (device.IsOpenDoorSensor)
            {
                point.IsDoorOpen = Convert.ToBoolean(frame[offset++]); // 0..E 0 = closed, 1 = open
            }

            if (device.IsAdditionalTemperatureSensor)
            {
                // Low byte at offset and high byte at offset + 1, like the fixed fields.
                point.Additional = ((short)(frame[offset + 1] << 8) + frame[offset]) / 10.0; // 0..10 MSB LSB, 0.1°C = 1 digit CO2 ,...
                offset += 2;
            }

            if (device.IsAmbientTemperatureSensor)
            {
                // offset is not advanced here, as nothing follows this field.
                point.AmbientTemperature = ((short)(frame[offset + 1] << 8) + frame[offset]) / 10.0; // 0..12 MSB LSB, 0.1°C = 1 digit ,...
            }

            return point;
        }

        /// <summary>
        /// Splits a package into records of 10 bytes, plus one for a door sensor and two each for
        /// additional and ambient temperature, which matches what GetRecorderDataFrame reads from
        /// index 5 for the same device.
        /// </summary>
        public static IList<Data.RecorderPointValue> GetRecorderPackageDataFrame(byte[] frame, Data.View.IDevice device, int currentId)
        {
            IList<Data.RecorderPointValue> list = new List<Data.RecorderPointValue>();

            int pointSize = 10;
            if (device.IsOpenDoorSensor) pointSize += 1;
            if (device.IsAdditionalTemperatureSensor) pointSize += 2;
            if (device.IsAmbientTemperatureSensor) pointSize += 2;

            // Records start at byte 5 and the loop runs while i is below Length - 7, so a 27-byte
            // package with 10-byte records gives i = 0 and 10, that is, bytes 5..14 and 15..24.
            for (int i = 0; i < (frame.Length - 7); i += pointSize)
            {
                // Each record is copied to index 5 of a fresh buffer so that the single-record
                // offsets apply, and consecutive ids counted from currentId are written big-endian
                // into 3..4.
                byte[] pointFrame = new byte[pointSize + 5];
                frame.Skip(5).Skip(i).Take(pointSize).ToArray().CopyTo(pointFrame, 5);
                pointFrame[3] = (byte)(currentId >> 8);
                pointFrame[4] = (byte)(currentId & 0xFF);

                Data.RecorderPointValue point = GetRecorderDataFrame(pointFrame, device);
                list.Add(point);

                currentId++;
            }

            return list;
        }


        /// <summary>
        /// Reads an event record with the same id and timestamp layout as GetRecorderDataFrame, an
        /// event code at 11, and a value whose form depends on that code.
        /// </summary>
        public static Data.Events.DeviceEventModel GetLoggerDataFrame(byte[] frame, Data.View.IDevice device)
        {
            Data.Events.DeviceEventModel point = new Data.Events.DeviceEventModel();
            point.Id = (ushort)((frame[3] << 8) + frame[4]);  //0..65535
            point.Date = new System.DateTime(frame[7] + 2000, frame[6], frame[5], frame[10], frame[9], frame[8]); // 0..99+2000, 1..12 (no month here, just for compability), 0..31, 0..24, 0..59, 0..59
            point.Code = (Data.Events.LoggerEventType)frame[11];
            // Alarm codes carry a signed temperature in tenths with the low byte at 12, and
            // battery and channel codes carry the raw byte at 12. Every other code, including
            // values outside the enum, leaves Value null.
            switch (point.Code)
            {
                case Data.Events.LoggerEventType.TemperatureVerificationAlarm:
                case Data.Events.LoggerEventType.ADetectorAlarm:
                case Data.Events.LoggerEventType.BDetectorAlarm:
                case Data.Events.LoggerEventType.CDetectorAlarm:
                    point.Value = (((short)(frame[13] << 8) + frame[12]) / 10.0); // 0..13 MSB LSB, 0.1°C = 1 digit, Temperature measured during alarm
                    break;
                case Data.Events.LoggerEventType.BatteryChange:
                case Data.Events.LoggerEventType.ChannelAlarmEvent:
                case Data.Events.LoggerEventType.ChannelReturnEvent:
                case Data.Events.LoggerEventType.ChannelOutEvent:
                    point.Value = frame[12]; // 0..12 MSB LSB, 0.1°C = 1 digit, Temperature measured during alarm
                    break;
                case Data.Events.LoggerEventType.PhaseChange:
                case Data.Events.LoggerEventType.EV_PROGRAM_RUN:
                case Data.Events.LoggerEventType.EV_PROGRAM_STOP:
                case Data.Events.LoggerEventType.EV_DEVICE_OFF:
                case Data.Events.LoggerEventType.EV_DEVICE_ON:
                case Data.Events.LoggerEventType.EV_PROGRAM_END:
                case Data.Events.LoggerEventType.StandbyEntered:
                case Data.Events.LoggerEventType.StandbyExited:
                case Data.Events.LoggerEventType.TeoProgramComplete:
                default:
                    point.Value = null;
                    break;
            }
            
            return point;
        }

        public static byte[] CreateRecorderDataRequestFrame(int number, SerialCommand command)
        {
            // Length 6, command, fixed 1, the number big-endian in 3..4, then the CRC8; only its
            // low 16 bits are sent, so 300 gives 0x01, 0x2C.
            byte[] frame = { 6, (byte)command, 1, (byte)(number >> 8), (byte)(number & 0xFF), 0 };
            frame[5] = CrcLib.Crc8.ComputeCRC(frame, 5);
            return frame;
        }

        public static int GetRecorderDataCountFrame(byte[] frame)
        {
            // Unsigned big-endian 16-bit count from bytes 3..4, from 0 to 65535.
            return (frame[3] << 8) + frame[4];
        }
    }
}
