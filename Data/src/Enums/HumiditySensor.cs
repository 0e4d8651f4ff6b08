/*
 * Flags for humidity sensor kinds, so Hygroclip plus RS485 gives 9.
 */
using System;

namespace Data.Enums
{
    [Flags] 
    public enum HumiditySensor
    {
        None = 0,
        Hygroclip = 1,
        Sht = 2,
        WaterSensor = 4,
        RS485 = 8,
        pt100x4 = 16
    }
}
