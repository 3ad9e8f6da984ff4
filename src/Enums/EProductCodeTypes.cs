/*
 * Code kinds numbered 1 and 2, so no member has the default value 0.
 */
namespace Telbebex.CommonLibrary.Enums
{
    public enum EProductCodeTypes
    {
        Code = 1,
        Barcode = 2
    }
}
