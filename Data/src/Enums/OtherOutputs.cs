/*
 * Byte-backed flags for extra segment outputs, so both segments give 3.
 */
using System;

namespace Data.Enums
{
    [Flags]
    public enum OtherOutputs : byte
    {
        None = 0,
        SegmentUVA = 1,
        SegmentUVB = 2
    }
}
