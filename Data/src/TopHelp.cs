using Data.Enums;
using Data.View;
using SettingsLib;
using SettingsLib.Enum;

namespace Data
{
    /// <summary>
    /// The TOP+ device of a session and the user logged in to it. Hostname and Port say where to
    /// connect; the login fills in the rest.
    /// </summary>
    public class TopHelp : Device, ITopDevice
    {
        public string Hostname { get; set; }

        public int Port { get; set; }

        public string Username { get; set; }

        public int? UserId { get; set; }

        public UserRole? UserRole { get; set; }

        public string RunningProgram { get; set; }

        public AdditionalSensor AdditionalSensor { get; set; }

        public bool IsMobileAlarming { get; set; }

        public bool IsSegmentLightOnOffStep { get; set; }

        public bool IsSegmentUVAControl { get; set; }

        public bool IsSegmentUVBControl { get; set; }

        public SecurityClass ProtectionClass { get; set; }

        public short LightTemperatureMin { get; set; }

        public short LightTemperatureMax { get; set; }

        public short HumidityTemperatureMin { get; set; }

        public short HumidityTemperatureMax { get; set; }

        public short ProgramSegments { get; set; }

        public byte FanMinimumValue { get; set; }

        public short HumidityMin { get; set; }

        public short HumidityMax { get; set; }

        public bool IsDaliProtocolEnabled { get; set; }

        public byte DaliGroups { get; set; }

        /// <summary>
        /// Number of shelves in the chamber.
        /// </summary>
        public byte ShelvesCount { get; set; }
    }
}
