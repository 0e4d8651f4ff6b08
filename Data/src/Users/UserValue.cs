using Data.Enums;

namespace Data.Users
{
    /// <summary>
    /// A user of a TOP+ device.
    /// </summary>
    public class UserValue : IUser
    {
        public int Id { get; set; }

        public UserRole BeforeEditUserRole { get; set; }

        public UserRole UserRole { get; set; }

        public string Name { get; set; }

        public string Password { get; set; }

        public byte? NumberOfPrograms { get; set; }
    }
}
