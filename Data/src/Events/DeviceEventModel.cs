using System;

namespace Data.Events
{
    /// <summary>
    /// One entry of a serial device's event logger. Value is a temperature (double), a raw byte
    /// such as a channel or program number, or null, depending on Code.
    /// </summary>
    public class DeviceEventModel
    {
        public int Id { get; set; }

        public DateTime Date { get; set; }

        public LoggerEventType Code { get; set; }

        public object Value { get; set; }
    }
}
