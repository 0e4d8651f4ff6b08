using Data.Enums;

namespace Data.Program
{
    /// <summary>
    /// One segment of a program. The edge fan and airflap stay null unless the device controls
    /// them.
    /// </summary>
    public class Segment : ISegment
    {
        public int Id { get; set; }

        public short Number { get; set; }

        public string EdgeTime { get; set; }

        public byte? EdgeFan { get; set; }

        public byte? EdgeAirflap { get; set; }

        public double SegmentTemperature { get; set; }

        public string SegmentTime { get; set; }

        public byte SegmentFan { get; set; }

        public byte SegmentAirflap { get; set; }

        public byte SegmentHumidity { get; set; }

        public byte SegmentLight1 { get; set; }

        public byte SegmentLight2 { get; set; }

        public byte SegmentLight3 { get; set; }

        public OtherOutputs SegmentOutputs { get; set; }
    }
}
