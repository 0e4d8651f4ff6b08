/*
 * Login outcomes from zero, so the numbers separate failures, remote sessions and granted roles.
 */
namespace Data.Enums
{
    public enum LoginResponse
    {
        ConnectError = 0,
        SomeoneLoggedLocally = 1,
        SomeoneLoggedRemotely = 2,
        LoggedOK = 3,
        LoggedAsUser = 4,
        LoggedAsAdmin = 5,
        NoPermisionToLogin = 6,
    }
}
