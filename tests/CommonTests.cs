/*
 * Round-trip tests for the file helpers: an Intel HEX file is turned into main.bin, and recorder
 * and thermomat readings are written to binary and text files, then loaded or read back. Each test
 * saves into a file from TempFile, reads it back with the matching Load method or as text lines,
 * and compares the result with what was saved. The device objects are changed between saves, so
 * later assertions show how the sensor flags decide which fields and columns a file holds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Common;
using Common.SavingData;
using Data;
using Data.Enums;
using Data.View;
using SettingsLib;
using Xunit;

namespace CalviRo.Tests
{
    public class CommonTests
    {
        private static string TempFile(string name)
        {
            // Each call makes a new directory named by a fresh Guid, so no two tests share a file,
            // and the main.bin written beside the hex file cannot meet one left by another run.
            string directory = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(directory);
            return Path.Combine(directory, name);
        }

        [Fact]
        public void IntelHexConverterWritesMainBinBesideTheHexFile()
        {
            string hex = TempFile("firmware.hex");
            File.WriteAllLines(hex, new[] { ":020000040001F9", ":020010000102EB", ":020014000506DF", ":00000001FF" });

            new IntelHexConverter().ConvertToBinFile(new FileInfo(hex));

            // The two 0xFF bytes between 1, 2 and 5, 6 show that the converter fills the gap
            // between the two pieces of data with 0xFF rather than closing it.
            Assert.Equal(new byte[] { 1, 2, 0xFF, 0xFF, 5, 6 }, File.ReadAllBytes(Path.Combine(Path.GetDirectoryName(hex), "main.bin")));
        }

        [Fact]
        public void RecorderFilesKeepTheValues()
        {
            var device = new Device
            {
                DeviceName = "Chamber", DeviceDescription = "ILW 53", DeviceType = DeviceType.ILW, SerialNumber = "S1",
                IsTemperatureSensor = true, IsHumiditySensor = true, IsAdditionalTemperatureSensor = true, IsOpenDoorSensor = true,
                HumiditySensor = HumiditySensor.RS485, AdditionalRS485SensorsNumber = 2
            };
            var point = new RecorderPointValue
            {
                Date = new DateTime(2024, 5, 6, 7, 8, 9), ProgramName = "P1", ProgramSegment = 3, ProfilePhase = ProfilePhase.SetValueAchieved,
                Temperature = 21.5, Humidity = 45.5, HumidityAdditional1 = 40.25, Additional = 3.25, IsDoorOpen = true
            };
            string binary = TempFile("recorder.plk");
            ThermostaticBinaryFile.SaveAs(device, new[] { point }, File.Create(binary));

            IDevice loadedDevice;
            IList<RecorderPointValue> loaded;
            ThermostaticBinaryFile.LoadData(out loadedDevice, out loaded, File.OpenRead(binary));

            Assert.Equal(device.SerialNumber, loadedDevice.SerialNumber);
            Assert.Equal(device.AdditionalRS485SensorsNumber, loadedDevice.AdditionalRS485SensorsNumber);
            RecorderPointValue back = Assert.Single(loaded);
            Assert.Equal(point.Date, back.Date);
            Assert.Equal(point.ProgramSegment, back.ProgramSegment);
            Assert.Equal(point.ProfilePhase, back.ProfilePhase);
            // HumidityAdditional2 is never set on the point, so the null in fourth place checks
            // that an unset value loads as null rather than 0.
            Assert.Equal(new double?[] { 21.5, 45.5, 40.25, null, 3.25 }, new[] { back.Temperature, back.Humidity, back.HumidityAdditional1, back.HumidityAdditional2, back.Additional });
            Assert.Equal(true, back.IsDoorOpen);

            // A file stamped by a later version, 2.0, holds the same fields.
            Encoding bytes = Encoding.GetEncoding("ISO-8859-1");
            // ISO-8859-1 maps every byte to one character and back, so the trip through a string
            // changes only the version stamp and leaves all other bytes of the file as they were.
            File.WriteAllBytes(binary, bytes.GetBytes(bytes.GetString(File.ReadAllBytes(binary)).Replace(" v1.101", " v2.000")));
            ThermostaticBinaryFile.LoadData(out loadedDevice, out loaded, File.OpenRead(binary));
            // The values are compared as objects, so the count must be written as (byte)2, because
            // a boxed int 2 does not equal a boxed byte.
            Assert.Equal(new object[] { "S1", (byte)2, 21.5 }, new object[] { loadedDevice.SerialNumber, loadedDevice.AdditionalRS485SensorsNumber, loaded.Single().Temperature });

            // The text file is written with a Hygroclip humidity sensor and no door sensor, and
            // the row expected then has five columns, with no additional humidity and no door
            // value.
            device.HumiditySensor = HumiditySensor.Hygroclip;
            device.IsOpenDoorSensor = false;
            string text = TempFile("recorder.txt");
            TextFile.SaveAs(device, new[] { point }, File.Create(text));

            string[] row = File.ReadAllLines(text, Encoding.Unicode)[1].Split('\t');
            // The expected numbers use the current culture's ToString, so the test holds whatever
            // decimal separator the machine uses; the first line of the file holds the titles, so
            // index 1 is the point's row.
            Assert.Equal(new[] { point.Date.ToString(), "P1", 21.5.ToString(), 45.5.ToString(), 3.25.ToString() }, row);

            // Without the temperature sensor neither file holds the temperature, and the text columns
            // stay under their titles.
            device.IsTemperatureSensor = false;
            ThermostaticBinaryFile.SaveAs(device, new[] { point }, File.Create(binary));
            ThermostaticBinaryFile.LoadData(out loadedDevice, out loaded, File.OpenRead(binary));
            // Only the temperature turns null, while humidity and the additional value still load
            // into their own fields, so the reader skips exactly the field that the flag left out.
            Assert.Equal(new double?[] { null, 45.5, 3.25 }, new[] { loaded[0].Temperature, loaded[0].Humidity, loaded[0].Additional });
            TextFile.SaveAs(device, new[] { point }, File.Create(text));
            string[] lines = File.ReadAllLines(text, Encoding.Unicode);
            Assert.Equal(4, lines[0].Split('\t').Length);
            Assert.Equal(new[] { point.Date.ToString(), "P1", 45.5.ToString(), 3.25.ToString() }, lines[1].Split('\t'));
        }

        [Fact]
        public void ThermomatFilesKeepTheValuesOfTheChannelsSwitchedOn()
        {
            var device = new ThermomatDevice { DeviceName = "Thermomat", DeviceDescription = "Thermomat", DeviceType = DeviceType.Thermomat, ThermomatSettings = new ThermomatSettings() };
            // SetSensor takes a zero-based index: channels 0 and 2 map to Sensor1Value and
            // Sensor3Value, so the channel of Sensor2Value stays off.
            device.ThermomatSettings.SetSensor(0, true);
            device.ThermomatSettings.SetSensor(2, true);
            var point = new ThermomatRecorderPointValue { Date = new DateTime(2024, 5, 6, 7, 8, 9), Sensor1Value = 1.5, Sensor2Value = 2.5, Sensor3Value = 3.25 };
            string binary = TempFile("thermomat.dat");
            ThermomatBinaryFile.SaveAs(device, new[] { point }, File.Create(binary));

            IThermomatDevice loadedDevice;
            IList<ThermomatRecorderPointValue> loaded;
            ThermomatBinaryFile.LoadThermomatData(out loadedDevice, out loaded, File.OpenRead(binary));

            Assert.True(loadedDevice.ThermomatSettings.GetSensor(2));
            Assert.False(loadedDevice.ThermomatSettings.GetSensor(1));
            ThermomatRecorderPointValue back = Assert.Single(loaded);
            Assert.Equal(point.Date, back.Date);
            // Sensor2Value was set to 2.5, but its channel is off, so it must come back null.
            Assert.Equal(new double?[] { 1.5, null, 3.25 }, new[] { back.Sensor1Value, back.Sensor2Value, back.Sensor3Value });

            // A channel switched off while saving goes on rewrites the header; the records that
            // already hold its value still load whole.
            string continuous = TempFile("continuous.dat");
            // Both calls write to the same path, one record each, as the two dates loaded later
            // show.
            ThermomatBinaryFile.ContinuousSaving(continuous, device, point);
            device.ThermomatSettings.SetSensor(0, false);
            ThermomatBinaryFile.ContinuousSaving(continuous, device, point);
            ThermomatBinaryFile.LoadThermomatData(out loadedDevice, out loaded, File.OpenRead(continuous));
            Assert.Equal(new[] { point.Date, point.Date }, loaded.Select(p => p.Date));
            Assert.Equal(new double?[] { 3.25, 3.25 }, loaded.Select(p => p.Sensor3Value));
            // Channel 0 is switched back on, so the text file is written with the same channels as
            // the first binary save.
            device.ThermomatSettings.SetSensor(0, true);

            string text = TempFile("thermomat.txt");
            ThermomatTextFile.SaveAs(device, new[] { point }, File.Create(text));

            string[] row = File.ReadAllLines(text, Encoding.Unicode)[1].Split('\t');
            // The switched-off channel keeps its column as an empty field, so the later values
            // stay under their titles; only the first four fields are compared.
            Assert.Equal(new[] { point.Date.ToString(), 1.5.ToString(), "", 3.25.ToString() }, new[] { row[0], row[1], row[2], row[3] });
        }
    }
}
