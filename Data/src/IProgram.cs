/*
 * Contract for a stored program: its owner, name, type flags, timing bytes, protection class and
 * limits, and start mode. Segments are reached through an integer indexer. Save and Update report
 * success through an out flag, not a return value.
 */
using Data.Enums;
using SettingsLib;
using System;

namespace Data
{
    public interface IProgram
    {
        object Id {get; set;}

        int UserId { get; set; }

        string UserName { get; set; }

        string ProgramName { get; set; }

        ProgramType ProgramType { get; set; }

        Int16 Segments { get; set; }

        /// <summary>
        /// Read-only, unlike Segments, so callers can compare the count before and after an edit.
        /// </summary>
        Int16 SegmentsBeforeEdit { get; }

        Byte Interval { get; set; }

        Byte Cycle { get; set; }

        SecurityClass ProtectionClass { get; set; }

        Int16 ProtectionUnderTemp { get; set; }

        Int16 ProtectionOverTemp { get; set; }

        StartProgramType StartProgramType { get; set; }

        string StartDelay { get; set; }

        string[] SevenDayWorkTime { get; set; }

        ISegment this[int index] { get; set; }

        DateTime? StartDate { get; set; }

        void Save(out bool IsSaved);

        void Update(out bool IsUpdated);
    }
}
