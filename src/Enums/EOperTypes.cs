/*
 * Operation types with explicit, non-contiguous codes from 1 to 38, plus 100 for Revaluation. No
 * member has 0, so default(EOperTypes) matches none.
 */
namespace Telbebex.CommonLibrary.Enums
{
    /// <summary>
    /// Operation types
    /// </summary>
    public enum EOperTypes
    {
        Delivery = 1,

        Sale = 2,

        Revision = 4,

        TransferIn = 7,

        TransferOut = 8,

        WriteOut = 11,

        Request = 12,

        Offer = 13,

        Proform = 14,

        Order = 19,

        DebitNote = 26,

        CreditNote = 27,

        Refund = 34,

        DebitNoteBySupplier = 37,

        CreditNoteBySupplier = 38,

        Revaluation = 100,
    }
}
