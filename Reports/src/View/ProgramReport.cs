/*
 * Plain data holder for one program run: a serial number, start and end times, the program itself
 * and its per-segment statistics.
 */
using System;

namespace Reports.View
{
    /// <summary>
    /// Класс описывающий отчет программ для отчета
    /// </summary>
    public class ProgramReport
    {
        public string SerialNumber { get; set; }
        public DateTime ProgramStartTime { get; set; }
        public DateTime ProgramEndTime { get; set; }
        public Data.IProgram Program { get; set; }
        public Data.TopSegmentStatistic[] SegmentStatistic { get; set; }
    }
}
