/*
 * Holds a TOP+ device's settings as plain properties with no logic of their own, filled from a
 * GetSettings read or filled in for a SetSettings write. The nullable properties can stay empty
 * one by one. The plain bool and byte properties always hold a value, which is false or 0 when
 * never assigned.
 */
using System;
using Data.Enums;
using SettingsLib;

namespace Data
{
    /// <summary>
    /// Settings of a TOP+ device as GetSettings reads them and SetSettings writes them. A null
    /// value is not sent.
    /// </summary>
    public class TopConfigurationSettings
    {
        public DateTime? CurrentDateTime { get; set; }

        /// <summary>
        /// English name of the language, such as "Polish".
        /// </summary>
        public string Language { get; set; }

        public TemperatureScale TemperatureScale { get; set; }

        public string IP { get; set; }

        public string Mask { get; set; }

        public string Gateway { get; set; }

        public string Dns { get; set; }

        public int? Port { get; set; }

        public Uart Uart { get; set; }

        public float? TemperatureAlarm { get; set; }

        public float? HumidityAlarm { get; set; }

        public SecurityClass ProtectionClass { get; set; }

        /// <summary>
        /// The minimum and maximum are nullable one by one, so code that uses both must check each
        /// of them.
        /// </summary>
        public short? ProtectionTempMin { get; set; }

        public short? ProtectionTempMax { get; set; }

        /// <summary>
        /// The five temperature corrections and the three humidity points below can each be null on
        /// its own.
        /// </summary>
        public float? UserCorrectionT1 { get; set; }

        public float? UserCorrectionT2 { get; set; }

        public float? UserCorrectionT3 { get; set; }

        public float? UserCorrectionT4 { get; set; }

        public float? UserCorrectionT5 { get; set; }

        public float? UserHumidityPoint1 { get; set; }

        public float? UserHumidityPoint2 { get; set; }

        public float? UserHumidityPoint3 { get; set; }

        public bool? ExternalStorageDevice { get; set; }

        public bool? IsAutomaticDefrosting { get; set; }

        public DefrostingType DefrostingType { get; set; }

        public byte? DefrostingFrequency { get; set; }

        public byte? TimeOfDefrosting { get; set; }

        public Sms Sms { get; set; }

        /// <summary>
        /// Unlike the nullable fields around it, this byte cannot be null, so it always carries a
        /// value, 0 when never set.
        /// </summary>
        public byte FanMinimumRange { get; set; }

        public byte FanMinimumValue { get; set; }

        public Compensation Compensation { get; set; }

        /// <summary>
        /// This flag and the plain byte and bool fields after it are never null, so each always
        /// carries a value.
        /// </summary>
        public bool IsEmailAlarming { get; set; }

        public Email Email { get; set; }

        public string DeviceName { get; set; }

        public byte OpenDoorAlarmDelay { get; set; }

        public bool IsRemoteLogoutEnabled { get; set; }

        public bool IsAutoLogOutEnabled { get; set; }

        public byte AutoLogOutTimeout { get; set; }

        public byte? DelayAfterDefrosting { get; set; }

        public byte? AlarmActiveTime { get; set; }

        public byte? DelayAfterPowerRestart { get; set; }
    }
}
