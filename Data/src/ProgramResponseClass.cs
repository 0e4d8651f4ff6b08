using System.Collections.Generic;
using Data.Enums;
using Data.View;

namespace Data
{
    /// <summary>
    /// The outcome of a program operation with the program list fetched after it.
    /// </summary>
    public class ProgramResponseClass : IProgramResponse
    {
        public ProgramResponse Response { get; set; }

        public IList<ProgramValue> ProgramsList { get; set; }
    }
}
