using System;
using Data.Enums;
using SettingsLib;
using TranslateManager;

namespace Data
{
    /// <summary>
    /// One recorder or live measurement. Grids bind its properties by name, and the
    /// HumidityAdditional1 to 3 properties are also reached by reflection.
    /// </summary>
    public class RecorderPointValue
    {
        public int Id { get; set; }

        public DateTime Date { get; set; }

        /// <summary>
        /// Status bits of a serial data frame; bit 0x01 marks a valid temperature.
        /// </summary>
        public byte Alarms { get; set; }

        public string ProgramName { get; set; }

        /// <summary>
        /// Null when the device reports no running segment.
        /// </summary>
        public byte? ProgramSegment { get; set; }

        public ProfilePhase ProfilePhase { get; set; }

        public double? Temperature { get; set; }

        public double? Humidity { get; set; }

        public double? HumidityAdditional1 { get; set; }

        public double? HumidityAdditional2 { get; set; }

        public double? HumidityAdditional3 { get; set; }

        public double? Additional { get; set; }

        public double? AmbientTemperature { get; set; }

        public bool? IsDoorOpen { get; set; }

        /// <summary>
        /// The door state as text of the current language; empty when the door state is unknown.
        /// </summary>
        public string IsDoorOpenDescription
        {
            get
            {
                if (IsDoorOpen == null)
                {
                    return string.Empty;
                }
                return ResourceTranslateManager.Instance.GetString(IsDoorOpen.Value ? "DoorOpened" : "DoorClosed", ConfigurationSettings.CurrentCulture);
            }
        }
    }
}
