namespace Telbebex.CommonLibrary.Enums
{
    /// <summary>
    /// Page orientations
    /// </summary>
    public enum EPageOrientations
    {
        /// <summary>
        /// Explicit values. The default is Portrait (0).
        /// </summary>
        Portrait = 0,
        Landscape = 1
    }
}
