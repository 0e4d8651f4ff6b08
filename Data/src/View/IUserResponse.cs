/*
 * Pairs a users response result with a list of user values.
 */
using Data.Users.Enums;
using System.Collections.Generic;

namespace Data.View
{
    public interface IUserResponse
    {
        UsersResponse Response { get; set; }
        IList<Users.UserValue> UsersList { get; set; }
    }
}
