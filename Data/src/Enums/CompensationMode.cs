/*
 * Compensation states numbered from zero, with Disabled as the last one.
 */
namespace Data.Enums
{
    public enum CompensationMode
    {
        Measure = 0,
        Compensation = 1,
        Disabled = 2
    }
}
