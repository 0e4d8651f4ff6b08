/*
 * Exports device data as Unicode, tab-separated text: recorder samples under a device header, and
 * two kinds of event lists under their own headers. Column titles come from the translation
 * manager with the current culture. A missing reading is written as the localized sensor-error
 * text, so rows keep one cell per header column. SaveAs and DeviceInfoHeader choose columns from
 * the same sensor flags in the same order, so a column change has to be made in both. Each public
 * method disposes its StreamWriter, which also closes the FileStream passed in.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using Data.View;
using Data.Events;
using TranslateManager;
using SettingsLib;
using SettingsLib.Enum;
using Data;
using Data.Enums;

namespace Common.SavingData
{
    public class TextFile
    {
        /// <summary>
        /// Writes the header, then one line per point: date, program name and one cell for each
        /// enabled sensor.
        /// </summary>
        public static void SaveAs(IDevice device, IList<RecorderPointValue> recorder, FileStream stream)
        {
            // Encoding.Unicode writes UTF-16 with a byte order mark, so the file has to be read
            // back as UTF-16 text.
            using (StreamWriter txtWriter = new StreamWriter(stream, Encoding.Unicode))
            {
                DeviceInfoHeader(device, txtWriter);
                String data = "";
                foreach (RecorderPointValue point in recorder)
                {
                    // The string is reset here for each point, so no cells carry over between
                    // lines.
                    data = point.Date.ToString() + "\t" + point.ProgramName;
                    if (device.IsTemperatureSensor)
                    {
                        if (point.Temperature != null)
                        {
                            data += "\t" + point.Temperature;
                        }
                        else
                        {
                            data += "\t" + ResourceTranslateManager.Instance.GetString("SensorError", ConfigurationSettings.CurrentCulture);
                        }
                    }
                    // With humidity enabled, the cell count depends on the sensor type: RS485 adds
                    // one cell per additional channel, and any other type adds one Humidity cell.
                    if (device.IsHumiditySensor)
                    {
                        // With RS485 sensors only the additional channels are written and the
                        // main Humidity value is left out, matching the header columns.
                        if (device.HumiditySensor.Has(HumiditySensor.RS485))
                        {
                            for (int i = 0; i < device.AdditionalRS485SensorsNumber; i++)
                            {
                                // Reads the numbered property by reflection: i = 0 reads
                                // HumidityAdditional1, so the channel count must not exceed the
                                // numbered properties the point type declares.
                                var value = point.GetType().GetProperty("HumidityAdditional" + (i + 1)).GetValue(point, null);
                                if (value != null)
                                {
                                    data += "\t" + value;
                                }
                                else
                                {
                                    data += "\t" + ResourceTranslateManager.Instance.GetString("SensorError", ConfigurationSettings.CurrentCulture);
                                }
                            }
                        }
                        else if (point.Humidity != null)
                        {
                            // Humidity is nullable here, so its Value is written once the null
                            // check has passed.
                            data += "\t" + point.Humidity.Value;
                        }
                        else
                        {
                            data += "\t" + ResourceTranslateManager.Instance.GetString("SensorError", ConfigurationSettings.CurrentCulture);
                        }
                    }
                    if (device.IsAdditionalTemperatureSensor)
                    {
                        if (point.Additional != null)
                        {
                            data += "\t" + point.Additional;
                        }
                        else
                        {
                            data += "\t" + ResourceTranslateManager.Instance.GetString("SensorError", ConfigurationSettings.CurrentCulture);
                        }
                    }
                    if (device.IsOpenDoorSensor)
                    {
                        // Once the door state is known, the cell shows the description text rather
                        // than the raw flag.
                        if (point.IsDoorOpen != null)
                        {
                            data += "\t" + point.IsDoorOpenDescription;
                        }
                        else
                        {
                            data += "\t" + ResourceTranslateManager.Instance.GetString("SensorError", ConfigurationSettings.CurrentCulture);
                        }
                    }
                    if (device.IsAmbientTemperatureSensor)
                    {
                        if (point.AmbientTemperature != null)
                        {
                            data += "\t" + point.AmbientTemperature;
                        }
                        else
                        {
                            data += "\t" + ResourceTranslateManager.Instance.GetString("SensorError", ConfigurationSettings.CurrentCulture);
                        }
                    }
                    // Each point's cell count equals the header's title count as long as the
                    // device's sensor flags stay the same during the export.
                    txtWriter.WriteLine(data);
                }
            }
        }

        /// <summary>
        /// Сохранение зарегистрированных событий
        /// </summary>
        public static void EventsSaveAs(IDevice device, IList<TopEventData> events, FileStream stream)
        {
            // Writes a three-column header, then one line per event with date, name and
            // description.
            using (StreamWriter txtWriter = new StreamWriter(stream, Encoding.Unicode))
            {
                EventsInfoHeader(device, txtWriter);
                String data = "";
                foreach (TopEventData ev in events)
                {
                    data = ev.Date.ToString();
                    data += "\t" + ev.EventName;
                    data += "\t" + ev.Description;
                    txtWriter.WriteLine(data);
                }
            }
        }
        /// <summary>
        /// Сохранение зарегистрированных событий
        /// </summary>
        public static void EventsSTDSaveAs(IDevice device, IList<DeviceEventModel> events, FileStream stream)
        {
            // Writes a four-column table; the converter is bound to the device so double values
            // carry that device's temperature unit.
            using (StreamWriter txtWriter = new StreamWriter(stream, Encoding.Unicode))
            {
                var converter = new TemperatureConverter();
                converter.DeviceConfiguration = device;
                EventsInfoHeaderForSTD(device, txtWriter);
                String data = "";
                foreach (DeviceEventModel ev in events)
                {
                    data = ev.Date.ToString();
                    // The name column holds the raw code, and the code's text also serves as the
                    // translation key for the description column.
                    data += "\t" + ev.Code;
                    data += "\t" + ResourceTranslateManager.Instance.GetString(ev.Code.ToString(), ConfigurationSettings.CurrentCulture);
                    if (ev.Value != null)
                    {
                        // A non-double value is shown after the localized word for program, so a
                        // value 5 gives that word followed by ' 5'; a double gets the unit symbol
                        // appended instead.
                        if (ev.Value.GetType() != typeof(Double))
                        {
                            data += "\t" + ResourceTranslateManager.Instance.GetString("Program", ConfigurationSettings.CurrentCulture) + " " + ev.Value;
                        }
                        else if (converter != null)
                        {
                            data += "\t" + ev.Value + " " + converter.GetDegreeWithScaleSymbol();
                        }
                        else
                        {
                            data += "\t" + ev.Value;
                        }
                    }
                    else
                    {
                        // An empty cell keeps the fourth column present when the event has no
                        // value.
                        data += "\t";
                    }
                    txtWriter.WriteLine(data);
                }
            }
        }

        /// <summary>
        /// Writes only the header block and then closes the stream when the writer is disposed.
        /// </summary>
        public static void AddDeviceInfoHeader(IDevice device, FileStream stream)
        {
            using (StreamWriter txtWriter = new StreamWriter(stream, Encoding.Unicode))
            {
                DeviceInfoHeader(device, txtWriter);
            }
        }

        /// <summary>
        /// Column titles are localized with the current culture.
        /// </summary>
        private static void DeviceInfoHeader(IDevice device, TextWriter txtWriter)
        {
            // The converter bound to the device supplies the unit symbol shown in the temperature
            // column titles.
            TemperatureConverter converter = new TemperatureConverter();
            converter.DeviceConfiguration = device;

            // For one configured company value, lines with the device description and serial
            // number, plus a blank line, come before the column titles.
            if (ConfigurationSettings.Company == Company.DALRINIA)
            {
                String deviceInfo = ResourceTranslateManager.Instance.GetString("Device", ConfigurationSettings.CurrentCulture) + ":" + "\t" + device.DeviceDescription;
                txtWriter.WriteLine(deviceInfo);
                deviceInfo = ResourceTranslateManager.Instance.GetString("SerialKey", ConfigurationSettings.CurrentCulture) + ":" + "\t" + device.SerialNumber;
                txtWriter.WriteLine(deviceInfo);
                txtWriter.WriteLine();
            }

            // Date-time and program titles always come first, followed by one title per enabled
            // sensor in a fixed order: temperature, humidity, additional, door, ambient.
            String deviceHeader = ResourceTranslateManager.Instance.GetString("DateTime", ConfigurationSettings.CurrentCulture);
            deviceHeader += "\t" + ResourceTranslateManager.Instance.GetString("Program", ConfigurationSettings.CurrentCulture);
            if (device.IsTemperatureSensor)
                deviceHeader += "\t" + ResourceTranslateManager.Instance.GetString("Temperature", ConfigurationSettings.CurrentCulture) + "[" + converter.GetDegreeWithScaleSymbol() + "]";
            if (device.IsHumiditySensor)
            {
                if (device.HumiditySensor.Has(HumiditySensor.RS485))
                {
                    // One numbered title per RS485 channel: i = 0 gives the translated humidity
                    // title followed by ' 1 [%]', matching the numbered cells that SaveAs writes.
                    for (int i = 0; i < device.AdditionalRS485SensorsNumber; i++)
                    {
                        deviceHeader += "\t" + String.Format(ResourceTranslateManager.Instance.GetString("Humidity", ConfigurationSettings.CurrentCulture) + " {0} [%]", i + 1);
                    }
                }
                else
                {
                    deviceHeader += "\t" + ResourceTranslateManager.Instance.GetString("Humidity", ConfigurationSettings.CurrentCulture) + "[%]";
                }
            }
            if (device.IsAdditionalTemperatureSensor)
            {
                deviceHeader += "\t" + ResourceTranslateManager.Instance.GetString("Additional", ConfigurationSettings.CurrentCulture) + "[" + converter.GetDegreeWithScaleSymbol() + "]";
            }
            if (device.IsOpenDoorSensor)
            {
                deviceHeader += "\t" + ResourceTranslateManager.Instance.GetString("OpenDoor", ConfigurationSettings.CurrentCulture);
            }
            // The ambient column title carries no unit, unlike the other temperature columns.
            if (device.IsAmbientTemperatureSensor)
            {
                deviceHeader += "\t" + ResourceTranslateManager.Instance.GetString("AmbientTemperature", ConfigurationSettings.CurrentCulture);
            }


            // The titles are written as a single tab-joined line after the optional device block.
            txtWriter.WriteLine(deviceHeader);

        }

        /// <summary>
        /// These titles match the three cells per line that EventsSaveAs writes.
        /// </summary>
        private static void EventsInfoHeader(IDevice device, TextWriter txtWriter)
        {
            String eventsHeader = ResourceTranslateManager.Instance.GetString("DateTime", ConfigurationSettings.CurrentCulture);
            eventsHeader += "\t" + ResourceTranslateManager.Instance.GetString("Name", ConfigurationSettings.CurrentCulture);
            eventsHeader += "\t" + ResourceTranslateManager.Instance.GetString("Description", ConfigurationSettings.CurrentCulture);

            txtWriter.WriteLine(eventsHeader);
        }
        /// <summary>
        /// Adds a value title to match the fourth cell that EventsSTDSaveAs writes.
        /// </summary>
        private static void EventsInfoHeaderForSTD(IDevice device, TextWriter txtWriter)
        {
            String eventsHeader = ResourceTranslateManager.Instance.GetString("DateTime", ConfigurationSettings.CurrentCulture);
            eventsHeader += "\t" + ResourceTranslateManager.Instance.GetString("Name", ConfigurationSettings.CurrentCulture);
            eventsHeader += "\t" + ResourceTranslateManager.Instance.GetString("Description", ConfigurationSettings.CurrentCulture);
            eventsHeader += "\t" + ResourceTranslateManager.Instance.GetString("Value", ConfigurationSettings.CurrentCulture);

            txtWriter.WriteLine(eventsHeader);
        }
    }
}
