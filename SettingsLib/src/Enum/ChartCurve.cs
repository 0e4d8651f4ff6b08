/*
 * Picks which chart curve is meant; None is the zero default.
 */
using System;

namespace SettingsLib.Enum
{
    public enum ChartCurve
    {
        None,
        Temperature,
        Humidity,
        Additional,
        Approximation
    }
}
