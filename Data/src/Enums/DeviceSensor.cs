/*
 * Short-backed flags where each bit marks one sensor or device option, so TemperatureSensor plus
 * HumiditySensor gives 9.
 */
using System;

namespace Data.Enums
{
    [Flags]
    public enum DeviceSensor : short
    {
        TemperatureSensor = 1,
        OpenDoorSensor = 2,
        AdditionalSensor = 4,
        HumiditySensor = 8,
        Memory = 16,
        TemperatureScale = 32,
        AmbientTemperatureSensor = 64,
        ModbusCrc = 128
    }
}
