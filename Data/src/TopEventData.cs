using System;

namespace Data
{
    /// <summary>
    /// One entry of a TOP+ device's event log or user event log. Serializable, because the
    /// recorder saves the user events with BinaryFormatter.
    /// </summary>
    [Serializable]
    public class TopEventData
    {
        public int Id { get; set; }

        public DateTime Date { get; set; }

        public string EventName { get; set; }

        public string Type { get; set; }

        public string Source { get; set; }

        public string Category { get; set; }

        public string Description { get; set; }
    }
}
