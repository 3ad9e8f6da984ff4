/*
 * Nomenclature statuses 0–2, with All placed at -1, outside that range.
 */
namespace Telbebex.CommonLibrary.Enums
{
    /// <summary>
    /// Nomenclature statuses
    /// </summary>
    public enum ENomenclatureStatuses
    {
        All = -1,
        Active = 0,
        Hidden = 1,
        Deleted = 2
    }
}
