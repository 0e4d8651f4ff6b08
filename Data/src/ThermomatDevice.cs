using Data.View;

namespace Data
{
    /// <summary>
    /// A Thermomat device with the settings of its sixteen channels.
    /// </summary>
    public class ThermomatDevice : Device, IThermomatDevice
    {
        public ThermomatSettings ThermomatSettings { get; set; }
    }
}
