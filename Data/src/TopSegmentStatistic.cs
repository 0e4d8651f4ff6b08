namespace Data
{
    /// <summary>
    /// Statistics of one segment of the last program run; a null value means no reading.
    /// </summary>
    public class TopSegmentStatistic
    {
        public byte SegmentId { get; set; }

        public int RecorderCount { get; set; }

        public float? TemperatureMinimum { get; set; }

        public float? TemperatureMaximum { get; set; }

        public float? TemperatureAvarage { get; set; }

        public float? HumidityMinimum { get; set; }

        public float? HumidityMaximum { get; set; }

        public float? HumidityAvarage { get; set; }
    }
}
