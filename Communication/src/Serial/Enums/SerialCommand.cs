/*
 * Numeric codes for serial commands covering device info, device data, and recorder and
 * event-logger counts and data.
 */
namespace Communication.Serial.Enums
{
	public enum SerialCommand
	{
        DeviceInfo = 1,
        DeviceData = 2,
        RecorderDataCount = 3,
        RecorderData = 4,
        EventLoggerDataCount = 5,
        EventLoggerData = 6
	}
}
