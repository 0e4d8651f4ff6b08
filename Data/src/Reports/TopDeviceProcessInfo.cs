using System;

namespace Data.Reports
{
    /// <summary>
    /// The device and the times of a program run.
    /// </summary>
    public class TopDeviceProcessInfo
    {
        public string SerialNumber { get; set; }

        public DateTime ProgramStartTime { get; set; }

        public DateTime ProgramEndTime { get; set; }
    }
}
