namespace Data.Enums
{
    /// <summary>
    /// Values after None count up from 1 until SLWP; later entries set gaps explicitly, so
    /// inserting a member shifts every implicit number.
    /// </summary>
    public enum DeviceType
    {
        None = 0,
        ILW,
        CLW,
        CLN,
        SLW,
        SLN,
        SRW,
        SRN,
        CHL,
        ZLN,
        ILP,
        ST,
        STP,
        SLWP = 14,
        KKS_WP = 15,
        SRWP = 16,
        KK = 19,
        Thermomat = 20,
        RT = 21,
        IncuLine = 100,
        DryLine = 101,
        VentiLine = 102,
        IncuLineIL = 103,
        /// <summary>
        /// Its recorder files hold six-byte dates and four-byte readings.
        /// </summary>
        LP2122 = 22,
    }
}
