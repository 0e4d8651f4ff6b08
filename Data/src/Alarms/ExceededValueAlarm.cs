/*
 * Holds alarm settings for three measured channels (temperature, humidity and an additional one).
 * Each channel has an enable switch and a min/max pair, and two separate switches control the
 * alarm window. Every property reads and writes its field directly. Nothing checks ranges or the
 * order of the bounds, so a minimum above its maximum is stored as given.
 */
namespace Data.Alarms
{
    public class ExceededValueAlarm
    {
        private bool temperatureAlarmEnabled;
        private float minTemperature;
        private float maxTemperature;
        private bool humidityAlarmEnabled;
        private float minHumidity;
        private float maxHumidity;
        private bool additionalAlarmEnabled;
        private float minAdditional;
        private float maxAdditional;
        /// <summary>
        /// Separate fields, so show and hide can both be true at once; no code here resolves that.
        /// </summary>
        private bool showAlarmWindow;
        private bool hideAlarmWindow;

        public bool TemperatureAlarmEnabled
        {
            get { return temperatureAlarmEnabled; }
            set { temperatureAlarmEnabled = value; }
        }

        public float MinTemperature
        {
            get { return minTemperature; }
            set { minTemperature = value; }
        }

        public float MaxTemperature
        {
            get { return maxTemperature; }
            set { maxTemperature = value; }
        }

        public bool HumidityAlarmEnabled
        {
            get { return humidityAlarmEnabled; }
            set { humidityAlarmEnabled = value; }
        }

        public float MinHumidity
        {
            get { return minHumidity; }
            set { minHumidity = value; }
        }

        public float MaxHumidity
        {
            get { return maxHumidity; }
            set { maxHumidity = value; }
        }

        public bool AdditionalAlarmEnabled
        {
            get { return additionalAlarmEnabled; }
            set { additionalAlarmEnabled = value; }
        }

        public float MinAdditional
        {
            get { return minAdditional; }
            set { minAdditional = value; }
        }

        public float MaxAdditional
        {
            get { return maxAdditional; }
            set { maxAdditional = value; }
        }

        public bool ShowAlarmWindow
        {
            get { return showAlarmWindow; }
            set { showAlarmWindow = value; }
        }

        public bool HideAlarmWindow
        {
            get { return hideAlarmWindow; }
            set { hideAlarmWindow = value; }
        }

    }
}
