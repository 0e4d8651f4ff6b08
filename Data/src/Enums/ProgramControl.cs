/*
 * Regulation states where zero means idle and one or two mean active.
 */
namespace Data.Enums
{
    public enum ProgramControl
    {
        Idle = 0,
        Heating = 1,
        Cooling = 2
    }
}
