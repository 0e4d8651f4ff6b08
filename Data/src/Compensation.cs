using Data.Enums;

namespace Data
{
    /// <summary>
    /// Settings of the compensation sensor of a TOP+ device.
    /// </summary>
    public class Compensation
    {
        public CompensationMode Mode { get; set; }

        /// <summary>
        /// Index of the sensor's speed in Dictionaries.GetCompensationSpeed.
        /// </summary>
        public byte BaudrateId { get; set; }

        public byte Limit { get; set; }
    }
}
