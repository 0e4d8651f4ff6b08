/*
 * Roles with implicit values in declared order, from User 0 to Production 3.
 */
namespace Data.Enums
{
    public enum UserRole
    {
        User,
        Admin,
        Service,
        Production
    }
}
