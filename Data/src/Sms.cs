namespace Data
{
    /// <summary>
    /// SMS alarming of a TOP+ device.
    /// </summary>
    public class Sms
    {
        public string Number1 { get; set; }

        public string Number2 { get; set; }

        public bool IsHumidityAlarming { get; set; }

        public bool IsTemperatureAlarming { get; set; }
    }
}
