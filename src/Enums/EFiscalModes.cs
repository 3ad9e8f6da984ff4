namespace Telbebex.CommonLibrary.Enums
{
    /// <summary>
    /// Fiscal document print modes
    /// </summary>
    public enum EFiscalModes
    {
        /// <summary>
        /// Numbering starts at 1, so default(EFiscalModes) is 0 and matches no named member.
        /// </summary>
        NoPrint = 1,
        PrintServiceCheck = 2,
        PrintFiscalCheck = 3,
    }
}
