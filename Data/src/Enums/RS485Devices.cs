/*
 * Flags for attached RS485 devices, so P18 plus SHT gives 5.
 */
using System;

namespace Data.Enums
{
    [Flags]
    public enum RS485Devices
    {
        None = 0,
        P18 = 1,
        SM2 = 2,
        SHT = 4
    }
}
