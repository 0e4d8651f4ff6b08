/*
 * Holds a chart x-axis format string that is stored and returned unchanged.
 */
namespace SettingsLib
{
    public class ChartSettings
    {

        /// <summary>
        /// The embedded newline puts the time below the date.
        /// </summary>
        private string xAxisScaleFormat = "yyyy-MM-dd \n HH:mm:ss";
        public string XAxisScaleFormat
        {
            get { return xAxisScaleFormat; }
            set { xAxisScaleFormat = value; }
        }
    }
}
