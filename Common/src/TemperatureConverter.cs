using Data.View;
using SettingsLib;

namespace Common
{
    /// <summary>
    /// Shows device temperatures, which are in °C, in the scale the device is set to.
    /// </summary>
    public class TemperatureConverter
    {
        public IDevice DeviceConfiguration { get; set; }

        private bool IsFahrenheit
        {
            get { return DeviceConfiguration != null && DeviceConfiguration.TemperatureScale == TemperatureScale.Fahrenheit; }
        }

        /// <summary>
        /// The temperature in the device's scale; for example 50 °C gives 122 in Fahrenheit.
        /// </summary>
        public double GetTemperature(double valueCelsius)
        {
            return IsFahrenheit ? valueCelsius * 9 / 5 + 32 : valueCelsius;
        }

        public string GetDegreeWithScaleSymbol()
        {
            return IsFahrenheit ? "°F" : "°C";
        }

        /// <summary>
        /// The temperature in the device's scale with its symbol, such as "122 °F".
        /// </summary>
        public string ShowTemperatureWithSymbol(double valueCelsius)
        {
            return GetTemperature(valueCelsius) + " " + GetDegreeWithScaleSymbol();
        }
    }
}
