namespace Data.Enums
{
    /// <summary>
    /// Defrosting modes; keep the numeric values as they are.
    /// </summary>
    public enum DefrostingType
    {
        None = 0,
        OneEvaporatorOneBypass = 1,
        NoFrost = 2,
        /// <summary>
        /// Defrosting every DefrostingFrequency hours.
        /// </summary>
        InHrsPeriod = 3
    }
}
