namespace Telbebex.CommonLibrary.Helpers
{
    /// <summary>
    /// String extensions shared by the XML serialization wrappers
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// Upper-cases the first character and leaves the rest unchanged, so "voucher" gives
        /// "Voucher"
        /// </summary>
        /// <param name="value">The text to change</param>
        /// <returns>The text with a capital first letter; an empty text comes back empty</returns>
        public static string CapitalizeFirstLetter(this string value) =>
            string.IsNullOrEmpty(value) ? value : char.ToUpperInvariant(value[0]) + value.Substring(1);
    }
}
