/*
 * Nine currency codes with implicit values from UAH (0) to GBP (8).
 */
namespace Telbebex.CommonLibrary.Enums
{
    public enum Currencies
    {
        UAH,
        RUB,
        USD,
        BGN,
        EUR,
        GEL,
        RON,
        KZT,
        GBP
    }
}
