/*
 * Partner roles with implicit values: Universal 0, Provider 1, Client 2.
 */
namespace Telbebex.CommonLibrary.Enums
{
    public enum EPartnerTypes
    {
        Universal,
        Provider,
        Client
    }
}
