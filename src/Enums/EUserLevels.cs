/*
 * User levels with explicit values from User (0) to Service (4).
 */
namespace Telbebex.CommonLibrary.Enums
{
    public enum EUserLevels
    {
        User = 0,
        Chief = 1,
        Admin = 2,
        Owner = 3,
        Service = 4,
    }
}
