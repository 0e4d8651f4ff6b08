using System;
using System.Collections.Generic;
using Data.Enums;
using SettingsLib;

namespace Data.Program
{
    /// <summary>
    /// A program of a TOP+ device. Segments are set through the indexer from 0 up; the device
    /// stores the program through NetworkCommunication.AddProgram and UpdateProgram.
    /// </summary>
    public class Program : IProgram
    {
        private readonly List<ISegment> segments = new List<ISegment>();
        private short segmentsCount;
        private short? segmentsBeforeEdit;

        public Program()
        {
            SevenDayWorkTime = new string[7];
        }

        /// <summary>
        /// A boxed int: the program's number on the device, 0 for a new program.
        /// </summary>
        public object Id { get; set; }

        public int UserId { get; set; }

        public string UserName { get; set; }

        public string ProgramName { get; set; }

        public ProgramType ProgramType { get; set; }

        public short Segments
        {
            get { return segmentsCount; }
            set
            {
                if (segmentsBeforeEdit == null)
                {
                    segmentsBeforeEdit = value;
                }
                segmentsCount = value;
            }
        }

        /// <summary>
        /// The segment count first given to Segments, that is, the one the device holds.
        /// </summary>
        public short SegmentsBeforeEdit
        {
            get { return segmentsBeforeEdit ?? segmentsCount; }
        }

        public byte Interval { get; set; }

        public byte Cycle { get; set; }

        public SecurityClass ProtectionClass { get; set; }

        public short ProtectionUnderTemp { get; set; }

        public short ProtectionOverTemp { get; set; }

        public StartProgramType StartProgramType { get; set; }

        public string StartDelay { get; set; }

        public string[] SevenDayWorkTime { get; set; }

        public ISegment this[int index]
        {
            get { return segments[index]; }
            set
            {
                while (segments.Count <= index)
                {
                    segments.Add(null);
                }
                segments[index] = value;
            }
        }

        public DateTime? StartDate { get; set; }

        public void Save(out bool IsSaved)
        {
            throw new NotSupportedException();
        }

        public void Update(out bool IsUpdated)
        {
            throw new NotSupportedException();
        }
    }
}
