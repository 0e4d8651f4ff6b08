/*
 * Holds the text commands written to the Thermomat and its sixteen channel names, which are
 * indexed 0..15.
 */
namespace Communication.Serial.Thermomat
{
    public static class ThermomatCommands
    {
        public const string START = "SYST:REM";
        
        public const string DETECTOR_CMD = "MEAS:CHAN? ";

        public const string STOP = "SYST:LOC";
        public static string[] CHANEL_LIST = new string[]{"A0","A1","A2","A3","A4",
                                                          "B0","B1","B2","B3","B4",
                                                          "C0","C1","C2","C3","C4",
                                                          "D0"};
        
        internal static string GetCommandForSensor(int index)
        {
            // Index 5 gives "MEAS:CHAN? B0"; an index outside 0..15 throws.
            return DETECTOR_CMD + CHANEL_LIST[index];
        }
    }
}
