using System;

namespace Data
{
    /// <summary>
    /// Which of the sixteen Thermomat channels (A0 to D0) are switched on.
    /// </summary>
    public class ThermomatSettings
    {
        private readonly bool[] sensors = new bool[16];

        /// <summary>
        /// Set when a channel is switched, so that the next saving writes the file header again.
        /// </summary>
        public bool IsSensorsDirty { get; set; }

        public int SensorsCount()
        {
            return sensors.Length;
        }

        public bool GetSensor(int index)
        {
            return sensors[index];
        }

        public void SetSensor(int index, bool isOn)
        {
            sensors[index] = isOn;
            IsSensorsDirty = true;
        }

        /// <summary>
        /// Index of the first channel switched on, or -1 when none is.
        /// </summary>
        public int FirstActiveDetector
        {
            get { return Array.IndexOf(sensors, true); }
        }

        /// <summary>
        /// Index of the last channel switched on, or -1 when none is.
        /// </summary>
        public int LastActiveDetector
        {
            get { return Array.LastIndexOf(sensors, true); }
        }
    }
}
