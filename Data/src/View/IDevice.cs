/*
 * Describes one connected device: address, identity, sensor and control switches, temperature and
 * protection limits, optional alarm values and humidity and RS485 sensor details. TemperatureScale
 * comes from SettingsLib, not from the DeviceSensor flags.
 */
using Data.Enums;
using SettingsLib;
using System;

namespace Data.View
{
    public interface IDevice
    {
        int Address { get; set; }

        string DeviceName { get; set; }

        string DeviceDescription { get; set; }

        DeviceType DeviceType { get; set; }

        string SerialNumber { get; set; }

        bool IsTemperatureSensor { get; set; }

        bool IsOpenDoorSensor { get; set; }

        bool IsAdditionalTemperatureSensor { get; set; }

        bool IsAmbientTemperatureSensor { get; set; }

        bool IsHumiditySensor { get; set; }

        bool IsMemory { get; set; }

        TemperatureScale TemperatureScale { get; set; }

        bool IsModbusCrc { get; set; }

        bool IsSegmentAirFlapControl { get; set; }

        bool IsSegmentFanControl { get; set; }

        bool IsSegmentHumidityControl { get; set; }

        bool IsSegmentLightControl { get; set; }

        Int16 TemperatureMin { get; set; }

        Int16 TemperatureMax { get; set; }

        Int16 ProtectionTempMin { get; set; }

        Int16 ProtectionTempMax { get; set; }

        /// <summary>
        /// Nullable, so a device can report no alarm value, unlike the fixed Int16 limits above.
        /// </summary>
        Nullable<float> TemperatureAlarm { get; set; }

        Nullable<float> HumidityAlarm { get; set; }

        /// <summary>
        /// A flag set, so one device may list several humidity sensor kinds at once.
        /// </summary>
        HumiditySensor HumiditySensor { get; set; }

        byte AdditionalRS485SensorsNumber { get; set; }

        RS485Devices RS485Device { get; set; }
    }
}
