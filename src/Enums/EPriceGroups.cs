/*
 * Price groups with consecutive values 0–9: wholesale is 0 and retail 1, then PriceGroup1 to
 * PriceGroup8 take 2–9, each one above its own suffix.
 */
namespace Telbebex.CommonLibrary.Enums
{
    /// <summary>
    /// Price groups
    /// </summary>
    public enum EPriceGroups
    {
        WholeSalePrice = 0,
        RetailPrice = 1,
        PriceGroup1 = 2,
        PriceGroup2 = 3,
        PriceGroup3 = 4,
        PriceGroup4 = 5,
        PriceGroup5 = 6,
        PriceGroup6 = 7,
        PriceGroup7 = 8,
        PriceGroup8 = 9
    }
}
