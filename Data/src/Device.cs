/*
 * Holds a device's identity, type, the sensors and controls it reports, its temperature scale and
 * limits, alarm levels and RS-485 sensor settings as plain settable properties. Nothing here
 * checks the values or ties them together.
 */
using Data.Enums;
using Data.View;
using SettingsLib;

namespace Data
{
    /// <summary>
    /// A device as its serial reply or a data file's header describes it.
    /// </summary>
    public class Device : IDevice
    {
        public int Address { get; set; }

        public string DeviceName { get; set; }

        public string DeviceDescription { get; set; }

        public DeviceType DeviceType { get; set; }

        public string SerialNumber { get; set; }

        public bool IsTemperatureSensor { get; set; }

        public bool IsOpenDoorSensor { get; set; }

        public bool IsAdditionalTemperatureSensor { get; set; }

        public bool IsAmbientTemperatureSensor { get; set; }

        public bool IsHumiditySensor { get; set; }

        public bool IsMemory { get; set; }

        public TemperatureScale TemperatureScale { get; set; }

        public bool IsModbusCrc { get; set; }

        public bool IsSegmentAirFlapControl { get; set; }

        public bool IsSegmentFanControl { get; set; }

        public bool IsSegmentHumidityControl { get; set; }

        public bool IsSegmentLightControl { get; set; }

        /// <summary>
        /// The limits are whole numbers, while the alarm levels below are nullable floats.
        /// </summary>
        public short TemperatureMin { get; set; }

        public short TemperatureMax { get; set; }

        public short ProtectionTempMin { get; set; }

        public short ProtectionTempMax { get; set; }

        /// <summary>
        /// This is nullable, so an alarm level that was never given can be told apart from zero.
        /// </summary>
        public float? TemperatureAlarm { get; set; }

        public float? HumidityAlarm { get; set; }

        public HumiditySensor HumiditySensor { get; set; }

        public byte AdditionalRS485SensorsNumber { get; set; }

        public RS485Devices RS485Device { get; set; }
    }
}
