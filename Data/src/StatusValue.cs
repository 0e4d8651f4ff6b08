/*
 * Holds one status reading of a device: the running program with its type, control state, phase,
 * segment and cycle counts, work time, set points, and the measured temperature, humidity, door
 * and extra sensor values. The nullable members can stay unset when a reading lacks them.
 */
using System;
using Data.Enums;

namespace Data
{
    /// <summary>
    /// One GetStatus reply of a TOP+ device: the running program and the measured values.
    /// </summary>
    public class StatusValue
    {
        public string RunningProgram { get; set; }

        public string User { get; set; }

        public ProgramType ProgramType { get; set; }

        /// <summary>
        /// A ProgramControl value.
        /// </summary>
        public byte Control { get; set; }

        public ProfilePhase ProfilePhase { get; set; }

        public byte Segments { get; set; }

        /// <summary>
        /// These are nullable, unlike Segments, so the active cycle and segment can be left unset.
        /// </summary>
        public byte? ActiveCycle { get; set; }

        public byte? ActiveSegment { get; set; }

        public TimeSpan WorkTime { get; set; }

        public double SetTemperature { get; set; }

        /// <summary>
        /// The humidity set point is a whole byte, while the temperature set point is a double.
        /// </summary>
        public byte SetHumidity { get; set; }

        public double Temperature { get; set; }

        /// <summary>
        /// Temperature is a plain double, but humidity, the door state and the extra values are
        /// nullable, so only those can be absent.
        /// </summary>
        public double? Humidity { get; set; }

        public bool? IsDoorOpen { get; set; }

        public double? Additional { get; set; }

        public byte RunningProgramSegments { get; set; }

        /// <summary>
        /// 255 means the program repeats endlessly.
        /// </summary>
        public byte RunningProgramCycle { get; set; }

        public string RunningProgramStartDate { get; set; }

        public double? HumidityAdditional1 { get; set; }

        public double? HumidityAdditional2 { get; set; }

        public double? HumidityAdditional3 { get; set; }

        public double? TemperatureAdditional1 { get; set; }

        public double? TemperatureAdditional2 { get; set; }

        public double? TemperatureAdditional3 { get; set; }

        public double? TemperatureAdditional4 { get; set; }
    }
}
