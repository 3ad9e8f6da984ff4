/*
 * Uses the Russian tables and rules, then sets the currency to KZT, which refreshes its
 * abbreviations.
 */
namespace Telbebex.CommonLibrary.MoneyByWords.Converters
{
    using Telbebex.CommonLibrary.Enums;

    public class MoneyInWords_Kazakh : MoneyInWords_Russian
    {
        public MoneyInWords_Kazakh()
        {
            Currency = ECurrencies.KZT;
        }
    }
}
