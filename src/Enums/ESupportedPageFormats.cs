/*
 * Page formats whose PageSize attribute gives two dimensions in millimetres, larger first,
 * matching the standard sizes; for example A4 is 297 by 210.
 */
namespace Telbebex.CommonLibrary.Enums
{
    /// <summary>
    /// Supported page formats
    /// </summary>
    public enum ESupportedPageFormats
    {
        [PageSize(420, 297)]
        A3 = 0,

        [PageSize(297, 210)]
        A4 = 1,

        [PageSize(210, 148.5)]
        A5 = 2,

        [PageSize(250, 176)]
        B5 = 3,

        [PageSize(279.4, 215.9)]
        Letter = 4,

        [PageSize(355.6, 215.9)]
        Legal = 5
    }
}
