namespace Telbebex.CommonLibrary.Enums
{
    /// <summary>
    /// The operations is transforming number of items in the stock with '+1, 0 or -1'.
    /// </summary>
    public enum EOperationSigns
    {
        /// <summary>
        /// Decreases number of items in the stock.
        /// </summary>
        DecreaseStock = -1,

        /// <summary>
        /// Doesn't change number of items in the stock.
        /// </summary>
        Neutral = 0,

        /// <summary>
        /// Increases number of items in the stock.
        /// </summary>
        IncreaseStock = 1
    }
}
