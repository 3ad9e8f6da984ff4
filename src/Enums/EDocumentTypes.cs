/*
 * Document types with explicit, non-contiguous codes: Unknown is -1, invoices and notes 0–2, the
 * proforma 106, and receipts, protocols and Report 1000–1004.
 */
namespace Telbebex.CommonLibrary.Enums
{
    /// <summary>
    /// Transaction wide document types.
    /// </summary>
    public enum EDocumentTypes
    {
        Unknown = -1,
        Invoice = 0,
        DebitNote = 1,
        CreditNote = 2,
        ProformInvoice = 106,
        SaleReceipt = 1000,
        DeliveryReceipt = 1001,
        RefundProtocol = 1002,
        StockTackingProtocol = 1003,
        Report = 1004,
    }
}
