/*
 * Flags for extra sensors; values combine bitwise, e.g. Normal | CompensatorySensor is 3.
 */
using System;


namespace SettingsLib.Enum
{
    [Flags]
    public enum AdditionalSensor
    {
        None = 0,
        Normal = 1,
        CompensatorySensor = 1 << 1,
    }
}
