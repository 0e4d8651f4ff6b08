using Data.Enums;
using System;

namespace Data.Users
{
    /// <summary>
    /// User account with current and pre-edit roles, credentials and an optional program count.
    /// </summary>
    public interface IUser
    {
        int Id { get; set; }

        UserRole BeforeEditUserRole { get; set; }

        UserRole UserRole { get; set; }

        string Name { get; set; }

        string Password { get; set; }

        Nullable<byte> NumberOfPrograms { get; set; }
    }
}
