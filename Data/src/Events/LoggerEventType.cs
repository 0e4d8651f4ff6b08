namespace Data.Events
{
    /// <summary>
    /// Numbers have gaps and must keep their exact values.
    /// </summary>
    public enum LoggerEventType
    {
        EV_DEVICE_ON = 1,
        EV_DEVICE_OFF = 2,
        EV_OPEN_DOOR = 4,
        EV_CLOSE_DOOR = 5,
        EV_PROGRAM_RUN = 9,
        EV_PROGRAM_STOP = 10,
        EV_PROGRAM_END = 11,
        EV_PROGRAM_RESTART = 12,
        EV_PROT_HI = 13,
        EV_PROT_LO = 14,
        EV_TEMP_HI = 15,
        EV_TEMP_LO = 16,
        /// <summary>
        /// Alarms that carry the measured temperature.
        /// </summary>
        TemperatureVerificationAlarm = 17,
        ADetectorAlarm = 18,
        BDetectorAlarm = 19,
        CDetectorAlarm = 20,
        /// <summary>
        /// Events that carry one raw byte.
        /// </summary>
        BatteryChange = 21,
        ChannelAlarmEvent = 22,
        ChannelReturnEvent = 23,
        ChannelOutEvent = 24,
        /// <summary>
        /// Events without a value.
        /// </summary>
        PhaseChange = 25,
        StandbyEntered = 26,
        StandbyExited = 27,
        TeoProgramComplete = 28
    }
}
