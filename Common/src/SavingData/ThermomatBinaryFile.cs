/*
 * Reads and writes a thermomat recording as a binary file. The file starts with a header: the
 * application version, device name, address, a type byte, the description and one enabled flag per
 * sensor. Records follow, each an 8-byte date and then, for sensors 1 to 16, a presence flag with
 * an optional double. SaveAs writes the header and all points, AddDeviceInfoHeader writes only the
 * header, and ContinuousSaving appends one point per call, rewriting the header first when the
 * sensor settings are marked dirty. LoadThermomatData reads the header and then reads records
 * until the bytes after it are used up, so the writers and the reader must keep exactly the same
 * field order.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Common.FileData;
using Data;
using Data.View;
using Data.Enums;

namespace Common.SavingData
{
    public class ThermomatBinaryFile
    {
        /// <summary>
        /// Field order here must match GetDeviceInfoHeader one for one. The version comes first,
        /// through BinaryFile, and one sensor flag is written per SensorsCount(); each flag is read
        /// back with ReadBoolean.
        /// </summary>
        private static void SetDeviceInfoHeader(IThermomatDevice device, BinaryWriter binWriter)
        {
            BinaryFile bin = new BinaryFile();
            bin.SetApplicationVersion(binWriter);

            binWriter.Write(device.DeviceName);
            binWriter.Write(device.Address);
            // The type is stored in a single byte and cast back on load, so only enum values 0 to
            // 255 round-trip unchanged.
            binWriter.Write((byte)device.DeviceType);
            binWriter.Write(device.DeviceDescription);

            // The loop bound is SensorsCount() of the current settings, not the fixed 16 fields
            // that every record carries.
            for (int i = 0; i < device.ThermomatSettings.SensorsCount(); i++)
            {
                binWriter.Write(device.ThermomatSettings.GetSensor(i));
            }
        }
        /// <summary>
        /// Builds a new device from the header. The number of sensor flags read comes from a fresh
        /// ThermomatSettings, so it must equal the count the writer used, or every later record is
        /// misread.
        /// </summary>
        private static IThermomatDevice GetDeviceInfoHeader(BinaryReader binReader)
        {
            BinaryFile bin = new BinaryFile();
            // The return value is not kept; the call only moves the reader past the version.
            bin.GetApplicationVersion(binReader);

            IThermomatDevice device = new ThermomatDevice();
            device.DeviceName = binReader.ReadString();
            // Read as Int32, so the Write overload chosen for device.Address must have written
            // four bytes.
            device.Address = binReader.ReadInt32();
            device.DeviceType = (DeviceType)binReader.ReadByte();
            device.DeviceDescription = binReader.ReadString();

            device.ThermomatSettings = new ThermomatSettings();
            for (int i = 0; i < device.ThermomatSettings.SensorsCount(); i++)
            {
                device.ThermomatSettings.SetSensor(i, binReader.ReadBoolean());
            }

            return device;
        }
        /// <summary>
        /// Each record is the date as DateTime.ToBinary (8 bytes, which keeps the Kind), followed
        /// by 16 flag/value pairs. A value is written only when the point has it and the sensor is
        /// enabled in the settings; otherwise a false flag stands alone and that reading is
        /// dropped. Example: a point with sensors 1 to 3 written takes 8 + 16 + 3*8 = 48 bytes.
        /// </summary>
        private static void InsertPoint(IThermomatDevice device, ThermomatRecorderPointValue point, BinaryWriter binWriter)
        {
            binWriter.Write(point.Date.ToBinary());

            // Sensor n is checked against settings index n-1; the same pattern repeats for all 16
            // sensors.
            if (point.Sensor1Value.HasValue && device.ThermomatSettings.GetSensor(0))
            {
                binWriter.Write(true);
                binWriter.Write(point.Sensor1Value.Value);
            }
            else { binWriter.Write(false); }

            if (point.Sensor2Value.HasValue && device.ThermomatSettings.GetSensor(1))
            {
                binWriter.Write(true);
                binWriter.Write(point.Sensor2Value.Value);
            }
            else { binWriter.Write(false); }

            if (point.Sensor3Value.HasValue && device.ThermomatSettings.GetSensor(2))
            {
                binWriter.Write(true);
                binWriter.Write(point.Sensor3Value.Value);
            }
            else { binWriter.Write(false); }

            if (point.Sensor4Value.HasValue && device.ThermomatSettings.GetSensor(3))
            {
                binWriter.Write(true);
                binWriter.Write(point.Sensor4Value.Value);
            }
            else { binWriter.Write(false); }

            if (point.Sensor5Value.HasValue && device.ThermomatSettings.GetSensor(4))
            {
                binWriter.Write(true);
                binWriter.Write(point.Sensor5Value.Value);
            }
            else { binWriter.Write(false); }

            if (point.Sensor6Value.HasValue && device.ThermomatSettings.GetSensor(5))
            {
                binWriter.Write(true);
                binWriter.Write(point.Sensor6Value.Value);
            }
            else { binWriter.Write(false); }

            if (point.Sensor7Value.HasValue && device.ThermomatSettings.GetSensor(6))
            {
                binWriter.Write(true);
                binWriter.Write(point.Sensor7Value.Value);
            }
            else { binWriter.Write(false); }

            if (point.Sensor8Value.HasValue && device.ThermomatSettings.GetSensor(7))
            {
                binWriter.Write(true);
                binWriter.Write(point.Sensor8Value.Value);
            }
            else { binWriter.Write(false); }

            if (point.Sensor9Value.HasValue && device.ThermomatSettings.GetSensor(8))
            {
                binWriter.Write(true);
                binWriter.Write(point.Sensor9Value.Value);
            }
            else { binWriter.Write(false); }

            if (point.Sensor10Value.HasValue && device.ThermomatSettings.GetSensor(9))
            {
                binWriter.Write(true);
                binWriter.Write(point.Sensor10Value.Value);
            }
            else { binWriter.Write(false); }

            if (point.Sensor11Value.HasValue && device.ThermomatSettings.GetSensor(10))
            {
                binWriter.Write(true);
                binWriter.Write(point.Sensor11Value.Value);
            }
            else { binWriter.Write(false); }

            if (point.Sensor12Value.HasValue && device.ThermomatSettings.GetSensor(11))
            {
                binWriter.Write(true);
                binWriter.Write(point.Sensor12Value.Value);
            }
            else { binWriter.Write(false); }

            if (point.Sensor13Value.HasValue && device.ThermomatSettings.GetSensor(12))
            {
                binWriter.Write(true);
                binWriter.Write(point.Sensor13Value.Value);
            }
            else { binWriter.Write(false); }

            if (point.Sensor14Value.HasValue && device.ThermomatSettings.GetSensor(13))
            {
                binWriter.Write(true);
                binWriter.Write(point.Sensor14Value.Value);
            }
            else { binWriter.Write(false); }

            if (point.Sensor15Value.HasValue && device.ThermomatSettings.GetSensor(14))
            {
                binWriter.Write(true);
                binWriter.Write(point.Sensor15Value.Value);
            }
            else { binWriter.Write(false); }

            if (point.Sensor16Value.HasValue && device.ThermomatSettings.GetSensor(15))
            {
                binWriter.Write(true);
                binWriter.Write(point.Sensor16Value.Value);
            }
            else { binWriter.Write(false); }
        }

        /// <summary>
        /// Disposing the BinaryWriter also closes the caller's FileStream, so the stream cannot be
        /// used after this returns.
        /// </summary>
        public static void AddDeviceInfoHeader(IThermomatDevice device, FileStream stream)
        {
            using (BinaryWriter binWriter = new BinaryWriter(stream))
            {
                SetDeviceInfoHeader(device, binWriter);
            }
        }

        /// <summary>
        /// fileSize counts the bytes still unread. It starts at the stream length, loses the header
        /// size through the reader's position, then loses 8 for each date, 1 per flag and 8 per
        /// value present. The loop stops once it reaches zero or below; a record cut short makes
        /// the reader throw EndOfStreamException. The using block closes the caller's stream.
        /// </summary>
        public static void LoadThermomatData(out IThermomatDevice device, out IList<ThermomatRecorderPointValue> recorder, FileStream stream)
        {
            long fileSize = stream.Length;
            recorder = new List<ThermomatRecorderPointValue>();


            using (BinaryReader binReader = new BinaryReader(stream))
            {
                device = GetDeviceInfoHeader(binReader);
                // The header has a variable length because of its strings, so its size is taken
                // from where the reader stopped instead of being computed.
                fileSize -= binReader.BaseStream.Position;

                while (fileSize > 0)
                {
                    ThermomatRecorderPointValue point = new ThermomatRecorderPointValue();
                    // FromBinary reverses the ToBinary value written by InsertPoint, restoring the
                    // DateTimeKind.
                    point.Date = DateTime.FromBinary(binReader.ReadInt64());
                    fileSize -= 8;

                    bool sensor = binReader.ReadBoolean();
                    fileSize -= 1;
                    // A value is read whenever the flag is true, even if the header now has the
                    // sensor disabled, so every following field stays aligned.
                    if (sensor)
                    {
                        point.Sensor1Value = binReader.ReadDouble();
                        fileSize -= 8;
                    }

                    sensor = binReader.ReadBoolean();
                    fileSize -= 1;
                    if (sensor)
                    {
                        point.Sensor2Value = binReader.ReadDouble();
                        fileSize -= 8;
                    }

                    sensor = binReader.ReadBoolean();
                    fileSize -= 1;
                    if (sensor)
                    {
                        point.Sensor3Value = binReader.ReadDouble();
                        fileSize -= 8;
                    }

                    sensor = binReader.ReadBoolean();
                    fileSize -= 1;
                    if (sensor)
                    {
                        point.Sensor4Value = binReader.ReadDouble();
                        fileSize -= 8;
                    }

                    sensor = binReader.ReadBoolean();
                    fileSize -= 1;
                    if (sensor)
                    {
                        point.Sensor5Value = binReader.ReadDouble();
                        fileSize -= 8;
                    }

                    sensor = binReader.ReadBoolean();
                    fileSize -= 1;
                    if (sensor)
                    {
                        point.Sensor6Value = binReader.ReadDouble();
                        fileSize -= 8;
                    }

                    sensor = binReader.ReadBoolean();
                    fileSize -= 1;
                    if (sensor)
                    {
                        point.Sensor7Value = binReader.ReadDouble();
                        fileSize -= 8;
                    }

                    sensor = binReader.ReadBoolean();
                    fileSize -= 1;
                    if (sensor)
                    {
                        point.Sensor8Value = binReader.ReadDouble();
                        fileSize -= 8;
                    }

                    sensor = binReader.ReadBoolean();
                    fileSize -= 1;
                    if (sensor)
                    {
                        point.Sensor9Value = binReader.ReadDouble();
                        fileSize -= 8;
                    }

                    sensor = binReader.ReadBoolean();
                    fileSize -= 1;
                    if (sensor)
                    {
                        point.Sensor10Value = binReader.ReadDouble();
                        fileSize -= 8;
                    }

                    sensor = binReader.ReadBoolean();
                    fileSize -= 1;
                    if (sensor)
                    {
                        point.Sensor11Value = binReader.ReadDouble();
                        fileSize -= 8;
                    }

                    sensor = binReader.ReadBoolean();
                    fileSize -= 1;
                    if (sensor)
                    {
                        point.Sensor12Value = binReader.ReadDouble();
                        fileSize -= 8;
                    }

                    sensor = binReader.ReadBoolean();
                    fileSize -= 1;
                    if (sensor)
                    {
                        point.Sensor13Value = binReader.ReadDouble();
                        fileSize -= 8;
                    }

                    sensor = binReader.ReadBoolean();
                    fileSize -= 1;
                    if (sensor)
                    {
                        point.Sensor14Value = binReader.ReadDouble();
                        fileSize -= 8;
                    }

                    sensor = binReader.ReadBoolean();
                    fileSize -= 1;
                    if (sensor)
                    {
                        point.Sensor15Value = binReader.ReadDouble();
                        fileSize -= 8;
                    }

                    sensor = binReader.ReadBoolean();
                    fileSize -= 1;
                    if (sensor)
                    {
                        point.Sensor16Value = binReader.ReadDouble();
                        fileSize -= 8;
                    }

                    // Sensors whose flag was false stay null in the point.
                    recorder.Add(point);
                }
            }
        }

        /// <summary>
        /// Opens or creates the file on every call and closes it before returning. When the
        /// settings are dirty, the header is written from the start of the file and the flag is
        /// cleared, so later calls only append points.
        /// </summary>
        public static void ContinuousSaving(string filename,  IThermomatDevice device, ThermomatRecorderPointValue point)
        {
            using (BinaryWriter binWriter = new BinaryWriter(File.Open(filename, FileMode.OpenOrCreate)))
            {
                if (device.ThermomatSettings != null && device.ThermomatSettings.IsSensorsDirty)
                {
                    SetDeviceInfoHeader(device, binWriter);
                    // The flag is cleared only after the header write succeeds, so if that write
                    // throws the flag stays set and the next call writes the header again.
                    device.ThermomatSettings.IsSensorsDirty = false;
                }
                // The writer is at 0, or just after a rewritten header; seeking to the length
                // makes each point append instead of overwriting earlier bytes.
                binWriter.BaseStream.Position = binWriter.BaseStream.Length;
                InsertPoint(device, point, binWriter);
            }
        }


        /// <summary>
        /// Writes a complete file in one pass, filtering each point against the device's sensor
        /// settings; the using block closes the caller's stream.
        /// </summary>
        public static void SaveAs(IThermomatDevice device, IList<ThermomatRecorderPointValue> recorder, FileStream stream)
        {
            using (BinaryWriter binWriter = new BinaryWriter(stream))
            {
                SetDeviceInfoHeader(device, binWriter);
                foreach (ThermomatRecorderPointValue point in recorder)
                {
                    InsertPoint(device, point, binWriter);
                }
            }
        }
    }
}
