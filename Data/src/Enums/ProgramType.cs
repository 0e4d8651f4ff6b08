using System;

namespace Data.Enums
{
    /// <summary>
    /// SimpleWithTemperaturePriority is 0, so a flag test for it always succeeds; compare it by
    /// equality.
    /// </summary>
    [Flags]
    public enum ProgramType
    {
        SimpleWithTemperaturePriority = 0,
        SimpleWithTimePriority = 1,
        AdvancedWithTemperaturePriority = 2,
        AdvancedWithTimePriority = 4,
        FastRegulator = 8,
        /// <summary>
        /// Added to the type of a running program that waits for its start date.
        /// </summary>
        ScheduledStart = 16,
        /// <summary>
        /// Added to the type of a program the device keeps in its archive.
        /// </summary>
        ARCHIVE = 32
    }
}
