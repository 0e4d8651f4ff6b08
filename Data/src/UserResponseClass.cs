using System.Collections.Generic;
using Data.Users;
using Data.Users.Enums;
using Data.View;

namespace Data
{
    /// <summary>
    /// The outcome of a user operation with the user list fetched after it.
    /// </summary>
    public class UserResponseClass : IUserResponse
    {
        public UsersResponse Response { get; set; }

        public IList<UserValue> UsersList { get; set; }
    }
}
