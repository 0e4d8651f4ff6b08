namespace Data.Users.Enums
{
    /// <summary>
    /// Numbered from 0 in order; reordering changes every later value.
    /// </summary>
    public enum UsersResponse
    {
        AddUserOK = 0,
        NoneUsers,
        DeleteUserOK,
        CantDeleteUserOfRunningProgram,
        DeleteUserError,
        AllSpaceUsed,
        AddUserError,
        UpdateUserOK,
        UpdateUserError,
        NoProgramsToSet,
        NumberOfProgramToLow,
        UpdateUserFailed,
        OnlyOneAdminAccountLeft,
        /// <summary>
        /// Answers to an update of a user who is logged on to the device.
        /// </summary>
        LoggedOn,
        LoggedOff,
    }
}
