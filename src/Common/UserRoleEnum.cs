/*
 * Assigns the integer codes 0–7 to the user roles; some spellings differ from the UserRoles
 * strings.
 */
namespace VelmeNex.Common
{
    public enum UserRoleEnum
{
    TM = 0,
    RM = 1,
    Zm = 2,
    Bu = 3,
    Admin = 4,
    Doctor = 5,
    ScmAdmin = 6,
    MarketingAdmin = 7
}
}
