/*
 * One program step: an edge part with time and optional fan and airflap values, then the segment's
 * temperature, time, byte-level outputs and flag outputs.
 */
using Data.Enums;

namespace Data
{
    public interface ISegment
    {
        int Id { get; set; }

        short Number { get; set; }

        string EdgeTime { get; set; }

        /// <summary>
        /// Nullable, unlike the segment-level bytes, so an edge may leave fan or airflap unset.
        /// </summary>
        byte? EdgeFan { get; set; }

        byte? EdgeAirflap { get; set; }

        double SegmentTemperature { get; set; }

        string SegmentTime { get; set; }

        byte SegmentFan { get; set; }

        byte SegmentAirflap { get; set; }

        byte SegmentHumidity { get; set; }

        byte SegmentLight1 { get; set; }

        byte SegmentLight2 { get; set; }

        byte SegmentLight3 { get; set; }

        OtherOutputs SegmentOutputs { get; set; }
    }
}
