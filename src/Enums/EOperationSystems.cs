/*
 * Operating systems numbered 0 to 4, with Windows at 0 as the default value.
 */
namespace Telbebex.CommonLibrary.Enums
{
    /// <summary>
    /// Operation systems
    /// </summary>
    public enum EOperationSystems
    {
        Windows = 0,
        Linux = 1,
        MacOS = 2,
        Android = 3,
        iOS = 4
    }
}
