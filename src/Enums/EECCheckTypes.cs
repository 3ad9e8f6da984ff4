/*
 * Nine ticket kinds numbered implicitly from Unknown (0) to Report (8), so the default value is
 * Unknown.
 */
namespace Telbebex.CommonLibrary.Enums
{
    /// <summary>
    /// Fiscal EController ticket types
    /// </summary>
    public enum EECCheckTypes
    {
        Unknown,
        FiscalCheck,
        NonFiscalCheck,
        ReturnCheck,
        DuplicateCheck,
        TransactionData,
        XReport,
        ZReport,
        Report
    }
}
