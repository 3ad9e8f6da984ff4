namespace Telbebex.CommonLibrary.Enums
{
    /// <summary>
    /// Document authenticity: original or copy.
    /// </summary>
    public enum EDocumentAuthenticities
    {
        /// <summary>
        /// Implicit values, so the default of this enum is Unknown (0).
        /// </summary>
        Unknown,

        Original,

        Copy
    }
}
