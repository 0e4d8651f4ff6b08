namespace Data.Enums
{
    /// <summary>
    /// Phases of a running program; keep the numbers stable.
    /// </summary>
    public enum ProfilePhase
    {
        NonRunningProgram = 0,
        Delay = 1,
        SegmentDataRequest = 2,
        AchievingSetValue = 3,
        SetValueAchieved = 4,
        DelayedStart = 5,
        ProgramEnded = 6,
        Defrosting = 7,
        ProgramEndedWithAlarm = 8,
        /// <summary>
        /// Points of TOP+ recorder files, which store no phase.
        /// </summary>
        DaliSegment = 9
    }
}
