namespace Data.Reports
{
    /// <summary>
    /// Report of the last ended program: the device's run, the program and the statistics of its
    /// segments. Entries of SegmentStatistic may be null.
    /// </summary>
    public class ProgramReport
    {
        public TopDeviceProcessInfo TopDeviceProcessInfo { get; set; }

        public IProgram Program { get; set; }

        public TopSegmentStatistic[] SegmentStatistic { get; set; }
    }
}
