/*
 * Item kinds with explicit consecutive values 0 to 6, with Standard at 0 as the default.
 */
namespace Telbebex.CommonLibrary.Enums
{
    /// <summary>
    /// Types of items
    /// </summary>
    public enum EItemTypes
    {
        Standard = 0,
        Excise = 1,
        Work = 2,
        Service = 3,
        LottaryTicket = 4,
        Payment = 5,
        Other = 6
    }
}
