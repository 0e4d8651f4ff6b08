namespace Data.View
{
    /// <summary>
    /// A device that also carries its Thermomat-specific settings.
    /// </summary>
    public interface IThermomatDevice : IDevice
    {
        ThermomatSettings ThermomatSettings { get; set; }
    }
}
