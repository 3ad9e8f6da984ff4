/*
 * Nine countries with implicit values from Bulgaria (0) to Kazakhstan (8), so member order fixes
 * each number.
 */
namespace Telbebex.CommonLibrary.Enums
{
    public enum CountryEnums
    {
        Bulgaria,
        UnitedKingdom,
        UnitedStates,
        Russia,
        Ukraine,
        Georgia,
        Cyprus,
        Romania,
        Kazakhstan
    }
}
