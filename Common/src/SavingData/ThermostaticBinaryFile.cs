using System;
using System.Collections.Generic;
using System.IO;
using Data.View;
using Data;
using Data.Enums;
using System.Windows.Forms;

namespace Common.SavingData
{
    /// <summary>
    /// Reads and writes the recorder binary file: a version header, a device header, then one
    /// record per point whose fields depend on the device's sensor flags.
    /// </summary>
    public class ThermostaticBinaryFile
    {
        /// <summary>
        /// Writes the header followed by every point; LoadData reads fields in this exact order, so
        /// any change here must be mirrored there.
        /// </summary>
        public static void SaveAs(IDevice device, IList<RecorderPointValue> recorder, FileStream stream)
        {
            // Disposing the writer also closes the caller's stream.
            using (BinaryWriter binWriter = new BinaryWriter(stream))
            {
                SetDeviceInfoHeader(device, binWriter);
                foreach (RecorderPointValue point in recorder)
                {
                    // DateTime.ToBinary keeps the Kind, so FromBinary restores local or UTC time
                    // as written.
                    binWriter.Write(point.Date.ToBinary());
                    binWriter.Write(point.ProgramSegment.GetValueOrDefault());
                    binWriter.Write((byte)point.ProfilePhase);
                    // Each optional reading is a presence flag followed by the value only when the
                    // flag is true, so a missing reading costs one byte.
                    if (device.IsTemperatureSensor)
                    {
                        if (point.Temperature != null)
                        {
                            binWriter.Write(true);
                            binWriter.Write(point.Temperature.Value);
                        }
                        else
                        {
                            binWriter.Write(false);
                        }
                    }
                    if (device.IsHumiditySensor)
                    {
                        if (point.Humidity != null)
                        {
                            binWriter.Write(true);
                            binWriter.Write(point.Humidity.Value);
                        }
                        else
                        {
                            binWriter.Write(false);
                        }
                        // Only RS485 humidity sensors carry extra humidity channels; their count
                        // comes from the header, so reader and writer must agree on it.
                        if (device.HumiditySensor.Has(HumiditySensor.RS485))
                        {
                            for (int i = 0; i < device.AdditionalRS485SensorsNumber; i++)
                            {
                                // Reflection looks up HumidityAdditional1, HumidityAdditional2 and
                                // so on; the count must not exceed the properties that exist, or
                                // GetProperty returns null and this throws.
                                var value = point.GetType().GetProperty("HumidityAdditional" + (i + 1)).GetValue(point, null);
                                if (value != null)
                                {
                                    binWriter.Write(true);
                                    binWriter.Write((double)value);
                                }
                                else
                                {
                                    binWriter.Write(false);
                                }
                            }
                        }
                    }
                    if (device.IsAdditionalTemperatureSensor)
                    {
                        if (point.Additional != null)
                        {
                            binWriter.Write(true);
                            binWriter.Write(point.Additional.Value);
                        }
                        else
                        {
                            binWriter.Write(false);
                        }
                    }
                    if (device.IsOpenDoorSensor)
                    {
                        if (point.IsDoorOpen != null)
                        {
                            binWriter.Write(true);
                            binWriter.Write(point.IsDoorOpen.Value);
                        }
                        else
                        {
                            binWriter.Write(false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Appends one point, without a header, in the same layout SaveAs uses for each point. The
        /// writer closes the stream on dispose, so a new stream is needed for every point.
        /// </summary>
        public static void ContinuousSaving(IDevice device, RecorderPointValue point, FileStream stream)
        {
            using (BinaryWriter binWriter = new BinaryWriter(stream))
            {
                binWriter.Write(point.Date.ToBinary());
                binWriter.Write(point.ProgramSegment.GetValueOrDefault());
                binWriter.Write((byte)point.ProfilePhase);
                if (device.IsTemperatureSensor)
                {
                    if (point.Temperature != null)
                    {
                        binWriter.Write(true);
                        binWriter.Write(point.Temperature.Value);
                    }
                    else
                    {
                        binWriter.Write(false);
                    }
                }
                if (device.IsHumiditySensor)
                {
                    if (point.Humidity != null)
                    {
                        binWriter.Write(true);
                        binWriter.Write(point.Humidity.Value);
                    }
                    else
                    {
                        binWriter.Write(false);
                    }
                    if (device.HumiditySensor.Has(HumiditySensor.RS485))
                    {
                        for (int i = 0; i < device.AdditionalRS485SensorsNumber; i++)
                        {
                            var value = point.GetType().GetProperty("HumidityAdditional" + (i + 1)).GetValue(point, null);
                            if (value != null)
                            {
                                binWriter.Write(true);
                                binWriter.Write((double)value);
                            }
                            else
                            {
                                binWriter.Write(false);
                            }
                        }
                    }
                }
                if (device.IsAdditionalTemperatureSensor)
                {
                    if (point.Additional != null)
                    {
                        binWriter.Write(true);
                        binWriter.Write(point.Additional.Value);
                    }
                    else
                    {
                        binWriter.Write(false);
                    }
                }
                if (device.IsOpenDoorSensor)
                {
                    if (point.IsDoorOpen != null)
                    {
                        binWriter.Write(true);
                        binWriter.Write(point.IsDoorOpen.Value);
                    }
                    else
                    {
                        binWriter.Write(false);
                    }
                }
            }
        }

        /// <summary>
        /// Reads the header and then points until the stream ends; a truncated last record throws
        /// EndOfStreamException.
        /// </summary>
        public static void LoadData(out IDevice device, out IList<RecorderPointValue> recorder, FileStream stream)
        {
            recorder = new List<RecorderPointValue>();
            using (BinaryReader binReader = new BinaryReader(stream))
            {
                device = GetDeviceInfoHeader(binReader);
                while (binReader.BaseStream.Position < binReader.BaseStream.Length)
                {
                    RecorderPointValue point = new RecorderPointValue();
                    // Files from "TOP+" devices use a different point layout: a file-time date, a
                    // segment, two strings (the first is skipped), and no phase byte.
                    if (!device.DeviceDescription.StartsWith("TOP+"))
                    {
                        if (device.DeviceType == DeviceType.LP2122)
                        {
                            // LP2122 records keep the date as six single bytes, seconds first,
                            // with the year stored as an offset from 2000, followed by two unused
                            // bytes.
                            int seconds = (int)binReader.ReadByte();
                            int minutes = (int)binReader.ReadByte();
                            int hour = (int)binReader.ReadByte();
                            int day = (int)binReader.ReadByte();
                            int month = (int)binReader.ReadByte();
                            int year = (int)(binReader.ReadByte() + 2000);
                            point.Date = new DateTime(year, month, day, hour, minutes, seconds);
                            // Skips the two bytes that follow the date in LP2122 records.
                            binReader.BaseStream.Position += 2;
                        }
                        else
                        {
                            point.Date = DateTime.FromBinary(binReader.ReadInt64());
                        }
                        point.ProgramSegment = binReader.ReadByte();
                        point.ProfilePhase = (ProfilePhase)binReader.ReadByte();
                    }
                    else
                    {
                        point.Date = DateTime.FromFileTimeUtc(binReader.ReadInt64());
                        point.ProgramSegment = binReader.ReadByte();
                        binReader.ReadString();
                        point.ProgramName = binReader.ReadString();
                        point.ProfilePhase = ProfilePhase.DaliSegment;
                    }
                    if (device.IsTemperatureSensor && binReader.ReadBoolean())
                    {
                        // LP2122 stores readings as 4-byte floats and every other device as 8-byte
                        // doubles; a wrong width shifts every field that follows.
                        point.Temperature = device.DeviceType != DeviceType.LP2122
                                                ? binReader.ReadDouble()
                                                : binReader.ReadSingle();
                        // Rounding to two decimals hides float widening noise; for example, 21.5f
                        // read back may be 21.4999…, which becomes 21.5.
                        point.Temperature = Math.Round(point.Temperature.Value, 2);
                    }
                    if (device.IsHumiditySensor)
                    {
                        if (binReader.ReadBoolean())
                        {
                            point.Humidity = device.DeviceType != DeviceType.LP2122
                                                ? binReader.ReadDouble()
                                                : binReader.ReadSingle();
                            point.Humidity = Math.Round(point.Humidity.Value, 2);
                        }
                        if (device.HumiditySensor.Has(HumiditySensor.RS485))
                        {
                            for (int i = 0; i < device.AdditionalRS485SensorsNumber; i++)
                            {
                                if (binReader.ReadBoolean())
                                {
                                    double? value = device.DeviceType != DeviceType.LP2122
                                                ? binReader.ReadDouble()
                                                : binReader.ReadSingle();
                                    value = Math.Round(value.Value, 2);
                                    // SetValue is given a boxed double, which matches a double?
                                    // property.
                                    point.GetType().GetProperty("HumidityAdditional" + (i + 1)).SetValue(point, value, null);
                                }
                            }
                        }
                    }
                    if (device.IsAdditionalTemperatureSensor)
                    {
                        if (binReader.ReadBoolean())
                        {
                            point.Additional = device.DeviceType != DeviceType.LP2122
                                                ? binReader.ReadDouble()
                                                : binReader.ReadSingle();
                            point.Additional = Math.Round(point.Additional.Value, 2);
                        }
                    }
                    if (device.IsOpenDoorSensor)
                    {
                        if (binReader.ReadBoolean())
                        {
                            point.IsDoorOpen = binReader.ReadBoolean();
                        }
                    }
                    recorder.Add(point);
                }
            }
        }

        /// <summary>
        /// Writes only the version and device header; ContinuousSaving then appends points to the
        /// same file.
        /// </summary>
        public static void AddDeviceInfoHeader(IDevice device, FileStream stream)
        {
            using (BinaryWriter binWriter = new BinaryWriter(stream))
            {
                SetDeviceInfoHeader(device, binWriter);
            }
        }

        /// <summary>
        /// The field order and widths must match GetDeviceInfoHeader, which reads the last four
        /// fields only from newer file versions.
        /// </summary>
        private static void SetDeviceInfoHeader(IDevice device, BinaryWriter binWriter)
        {
            FileData.BinaryFile appInfoWrite = new FileData.BinaryFile();
            appInfoWrite.SetApplicationVersion(binWriter);

            binWriter.Write(device.DeviceName);
            binWriter.Write(device.Address);
            binWriter.Write((byte)device.DeviceType);
            binWriter.Write(device.DeviceDescription);
            binWriter.Write(device.TemperatureMin);
            binWriter.Write(device.TemperatureMax);
            binWriter.Write(device.IsTemperatureSensor);
            binWriter.Write(device.IsOpenDoorSensor);
            binWriter.Write(device.IsAdditionalTemperatureSensor);
            binWriter.Write(device.IsHumiditySensor);
            binWriter.Write((byte)device.TemperatureScale);
            binWriter.Write((byte)device.HumiditySensor);
            binWriter.Write(device.SerialNumber);
            binWriter.Write((byte)device.RS485Device);
            binWriter.Write(device.AdditionalRS485SensorsNumber);
        }

        /// <summary>
        /// Older files lack the trailing header fields, so those fields keep the Device defaults.
        /// </summary>
        private static IDevice GetDeviceInfoHeader(BinaryReader binReader)
        {
            FileData.BinaryFile appInfoRead = new FileData.BinaryFile();
            appInfoRead.GetApplicationVersion(binReader);

            IDevice device = new Data.Device();

            device.DeviceName = binReader.ReadString();
            device.Address = binReader.ReadInt32();
            device.DeviceType = (DeviceType)binReader.ReadByte();
            device.DeviceDescription = binReader.ReadString();
            device.TemperatureMin = binReader.ReadInt16();
            device.TemperatureMax = binReader.ReadInt16();
            device.IsTemperatureSensor = binReader.ReadBoolean();
            device.IsOpenDoorSensor = binReader.ReadBoolean();
            device.IsAdditionalTemperatureSensor = binReader.ReadBoolean();
            device.IsHumiditySensor = binReader.ReadBoolean();
            device.TemperatureScale = (SettingsLib.TemperatureScale)binReader.ReadByte();
            // The whole version is compared, so 2.50 passes the check as 1.95 does; a missing
            // version skips all optional fields.
            if (appInfoRead.FileVersion != null && appInfoRead.FileVersion >= new Version(1, 95))
            {
                device.HumiditySensor = (HumiditySensor)binReader.ReadByte();
            }
            if (appInfoRead.FileVersion != null && appInfoRead.FileVersion >= new Version(1, 96))
            {
                device.SerialNumber = binReader.ReadString();
            }
            // Both RS485 fields were added together, so they are always read as a pair.
            if (appInfoRead.FileVersion != null && appInfoRead.FileVersion >= new Version(1, 101))
            {
                device.RS485Device = (RS485Devices)binReader.ReadByte();
                device.AdditionalRS485SensorsNumber = binReader.ReadByte();
            }

            return device;
        }
    }
}
