/*
 * Program operation results numbered implicitly from zero in declared order, so UpdateProgramError
 * is 15. Inserting a member shifts every later value.
 */
namespace Data.Enums
{
    public enum ProgramResponse
    {
        AddProgramOK = 0,
        NonPrograms,
        ProgramStarted,
        OtherProgramAlreadyRunning,
        ProgramStartError,
        ProgramDelayedStartError,
        ProgramStoped,
        NoPermissionToStopProgram,
        ProgramStopError,
        DeleteProgramOK,
        CantDeleteRunningProgram,
        DeleteProgramError,
        AllSpaceUsed,
        AddProgramError,
        UpdateProgramOK,
        UpdateProgramError,
    }
}
