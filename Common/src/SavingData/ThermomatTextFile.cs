/*
 * Exports a thermomat recording as tab-separated text encoded with Encoding.Unicode (UTF-16). A
 * header line holds the translated date-time label and one translated channel label per sensor.
 * Each point then becomes a line with its date and sixteen sensor fields. SaveAs writes both
 * parts, and AddDeviceInfoHeader writes only the header line.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

using Data;
using Data.View;

using SettingsLib;
using TranslateManager;

namespace Common.SavingData
{
    public class ThermomatTextFile
    {
        /// <summary>
        /// Disposing the StreamWriter flushes the text and closes the caller's stream.
        /// </summary>
        public static void SaveAs(IThermomatDevice device, IList<ThermomatRecorderPointValue> recorder, FileStream stream)
        {
            using (StreamWriter txtWriter = new StreamWriter(stream, Encoding.Unicode))
            {
                DeviceInfoHeader(device, txtWriter);
                foreach (ThermomatRecorderPointValue point in recorder)
                {
                    InsertPoint(device, point, txtWriter);
                }
            }
        }

        /// <summary>
        /// Each field is followed by a tab, and a missing or disabled sensor writes the tab alone,
        /// so every line has the same 17 fields and a trailing tab before the newline. Example: if
        /// only sensor 2 is present, with 21.5, the line is the date, a tab, a tab, 21.5, a tab,
        /// then 14 more tabs.
        /// </summary>
        private static void InsertPoint(IThermomatDevice device, ThermomatRecorderPointValue point, StreamWriter txtWriter)
        {

            // DateTime.ToString and the number-to-string concatenations below use the current
            // thread culture, so the date format and decimal separator follow that setting.
            txtWriter.Write(point.Date.ToString() + "\t");

            // Same filter as the binary writer: a value appears only if the point has it and the
            // sensor at settings index n-1 is enabled.
            if (point.Sensor1Value.HasValue && device.ThermomatSettings.GetSensor(0))
            {
                txtWriter.Write(point.Sensor1Value.Value + "\t");
            }
            else
            {
                txtWriter.Write("\t");
            }
            
            if (point.Sensor2Value.HasValue && device.ThermomatSettings.GetSensor(1))
            {
                txtWriter.Write(point.Sensor2Value.Value + "\t");
            }
            else
            {
                txtWriter.Write("\t");
            }
            
            if (point.Sensor3Value.HasValue && device.ThermomatSettings.GetSensor(2))
            {
                txtWriter.Write(point.Sensor3Value.Value + "\t");
            }
            else
            {
                txtWriter.Write("\t");
            }
            
            if (point.Sensor4Value.HasValue && device.ThermomatSettings.GetSensor(3))
            {
                txtWriter.Write(point.Sensor4Value.Value + "\t");
            }
            else
            {
                txtWriter.Write("\t");
            }
            
            if (point.Sensor5Value.HasValue && device.ThermomatSettings.GetSensor(4))
            {
                txtWriter.Write(point.Sensor5Value.Value + "\t");
            }
            else
            {
                txtWriter.Write("\t");
            }
            
            if (point.Sensor6Value.HasValue && device.ThermomatSettings.GetSensor(5))
            {
                txtWriter.Write(point.Sensor6Value.Value + "\t");
            }
            else
            {
                txtWriter.Write("\t");
            }
            
            if (point.Sensor7Value.HasValue && device.ThermomatSettings.GetSensor(6))
            {
                txtWriter.Write(point.Sensor7Value.Value + "\t");
            }
            else
            {
                txtWriter.Write("\t");
            }
            
            if (point.Sensor8Value.HasValue && device.ThermomatSettings.GetSensor(7))
            {
                txtWriter.Write(point.Sensor8Value.Value + "\t");
            }
            else
            {
                txtWriter.Write("\t");
            }
            
            if (point.Sensor9Value.HasValue && device.ThermomatSettings.GetSensor(8))
            {
                txtWriter.Write(point.Sensor9Value.Value + "\t");
            }
            else
            {
                txtWriter.Write("\t");
            }
            
            if (point.Sensor10Value.HasValue && device.ThermomatSettings.GetSensor(9))
            {
                txtWriter.Write(point.Sensor10Value.Value + "\t");
            }
            else
            {
                txtWriter.Write("\t");
            }
            
            if (point.Sensor11Value.HasValue && device.ThermomatSettings.GetSensor(10))
            {
                txtWriter.Write(point.Sensor11Value.Value + "\t");
            }
            else
            {
                txtWriter.Write("\t");
            }
            
            if (point.Sensor12Value.HasValue && device.ThermomatSettings.GetSensor(11))
            {
                txtWriter.Write(point.Sensor12Value.Value + "\t");
            }
            else
            {
                txtWriter.Write("\t");
            }
            
            if (point.Sensor13Value.HasValue && device.ThermomatSettings.GetSensor(12))
            {
                txtWriter.Write(point.Sensor13Value.Value + "\t");
            }
            else
            {
                txtWriter.Write("\t");
            }
            
            if (point.Sensor14Value.HasValue && device.ThermomatSettings.GetSensor(13))
            {
                txtWriter.Write(point.Sensor14Value.Value + "\t");
            }
            else
            {
                txtWriter.Write("\t");
            }
            
            if (point.Sensor15Value.HasValue && device.ThermomatSettings.GetSensor(14))
            {
                txtWriter.Write(point.Sensor15Value.Value + "\t");
            }
            else
            {
                txtWriter.Write("\t");
            }
            
            if (point.Sensor16Value.HasValue && device.ThermomatSettings.GetSensor(15))
            {
                txtWriter.Write(point.Sensor16Value.Value + "\t");
            }
            else
            {
                txtWriter.Write("\t");
            }
            
            // Environment.NewLine ends the row, so the line ending follows the platform.
            txtWriter.Write(Environment.NewLine);
        }

        /// <summary>
        /// Writes the header line alone. As with SaveAs, disposing the writer closes the stream, so
        /// no points can be added through the same stream afterwards.
        /// </summary>
        public static void AddDeviceInfoHeader(IThermomatDevice device, FileStream stream)
        {
            using (StreamWriter txtWriter = new StreamWriter(stream, Encoding.Unicode))
            {
                DeviceInfoHeader(device, txtWriter);
            }
        }

        /// <summary>
        /// Labels are looked up with ConfigurationSettings.CurrentCulture. Each channel label is
        /// followed directly by an index that starts at 0, with one label per SensorsCount(), while
        /// data lines always carry 16 sensor fields. Like the data lines, the header ends with a
        /// trailing tab.
        /// </summary>
        private static void DeviceInfoHeader(IThermomatDevice device, TextWriter txtWriter)
        {
            txtWriter.Write(ResourceTranslateManager.Instance.GetString("DateTime", ConfigurationSettings.CurrentCulture) + "\t");
            for (int i = 0; i < device.ThermomatSettings.SensorsCount(); i++)
            {
                txtWriter.Write(ResourceTranslateManager.Instance.GetString("Channel", ConfigurationSettings.CurrentCulture) + i + "\t");
            }
            txtWriter.Write(Environment.NewLine);
        }
    }
}
