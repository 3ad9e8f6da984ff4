namespace Telbebex.CommonLibrary.Enums
{
    /// <summary>
    /// Online shop types
    /// </summary>
    public enum EOnlineShopTypes
    {
        /// <summary>
        /// Numbering starts at 1, so the default 0 matches no named member.
        /// </summary>
        OwnSite = 1,
        OnlinePlatform = 2
    }
}
