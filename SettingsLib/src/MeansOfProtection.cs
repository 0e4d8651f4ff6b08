/*
 * Declares enums for temperature scale, serial-port protocol and security class, each numbered
 * from zero in listed order.
 */
namespace SettingsLib
{
    public enum TemperatureScale
    {
        Celsius,
        Fahrenheit
    }

    public enum UartProtocol { None, ModbusRTU, ModbusASCII, EasyLab, Text, Service, ServiceUSB, Printer, PrinterTXT }

    public enum SecurityClass 
        {
            KLASA_1,
            KLASA_2,
            KLASA_31,
            KLASA_32,
            KLASA_33,
        }
}
