/*
 * Adds sixteen nullable channel readings to a recorder point. One object then carries a Thermomat
 * reading together with the date, program and alarm fields inherited from RecorderPointValue.
 */
namespace Data
{
    /// <summary>
    /// One Thermomat reading of its sixteen channels; a channel that was not read stays null.
    /// </summary>
    public class ThermomatRecorderPointValue : RecorderPointValue
    {
        /// <summary>
        /// Channel numbering starts at 1, so Sensor1Value holds the first channel.
        /// </summary>
        public double? Sensor1Value { get; set; }

        public double? Sensor2Value { get; set; }

        public double? Sensor3Value { get; set; }

        public double? Sensor4Value { get; set; }

        public double? Sensor5Value { get; set; }

        public double? Sensor6Value { get; set; }

        public double? Sensor7Value { get; set; }

        public double? Sensor8Value { get; set; }

        public double? Sensor9Value { get; set; }

        public double? Sensor10Value { get; set; }

        public double? Sensor11Value { get; set; }

        public double? Sensor12Value { get; set; }

        public double? Sensor13Value { get; set; }

        public double? Sensor14Value { get; set; }

        public double? Sensor15Value { get; set; }

        public double? Sensor16Value { get; set; }
    }
}
