/*
 * Flag set of alarm kinds whose bits combine, so Temperature plus OpenDoor gives 9.
 */
using System;

namespace Data.Alarms.Enums
{
    [Flags] 
    public enum Alarms 
    {
        None = 0,
        Temperature = 1,
        Humidity = 2,
        Additional = 4,
        OpenDoor = 8,
    }
}
