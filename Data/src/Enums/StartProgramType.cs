/*
 * Byte-sized program start modes, read through IProgram's StartProgramType property.
 */
namespace Data.Enums
{
    public enum StartProgramType : byte
    {
        Auto = 0,
        Delay = 1,
        SevenDay = 2
    }
}
