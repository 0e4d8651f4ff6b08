using Data.Enums;
using System.Collections.Generic;

namespace Data.View
{
    /// <summary>
    /// Pairs a program operation result with a list of program values.
    /// </summary>
    public interface IProgramResponse
    {
        ProgramResponse Response { get; set; }

        IList<ProgramValue> ProgramsList { get; set; }
    }
}
