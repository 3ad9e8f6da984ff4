/*
 * Nomenclature kinds numbered 1 to 7, with All at 0, so a default-initialized value is All.
 */
namespace Telbebex.CommonLibrary.Enums
{
    /// <summary>
    /// Nomenclatures
    /// </summary>
    public enum ENomenclatures
    {
        All = 0,
        Items = 1,
        ItemsCodes = 2,
        ItemsGroups = 3,
        Partners = 4,
        PartnersGroups = 5,
        VATGroups = 6,
        PaymentTypes = 7
    }
}
