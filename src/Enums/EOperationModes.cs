/*
 * Document statuses numbered 0–4, with Posted at 0 as the default value.
 */
namespace Telbebex.CommonLibrary.Enums
{
    /// <summary>
    /// Document statuses
    /// </summary>
    public enum EOperationModes
    {
        Posted = 0,

        UnPosted = 1,

        Edited = 2,

        Canceled = 3,

        Template = 4,
    }
}
