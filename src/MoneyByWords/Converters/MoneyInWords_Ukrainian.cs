/*
 * Fills the Ukrainian tables, defaulting to UAH, in the same way as the Russian converter: no
 * joining words, masculine or feminine units, and three forms of each scale word. At rank 1 the
 * unit form depends on where the currency falls among the Currencies values, so with the default
 * UAH an amount of 2 reads "дві".
 */
namespace Telbebex.CommonLibrary.MoneyByWords.Converters
{
    using Telbebex.CommonLibrary.Enums;
    using System;
    using System.Collections.Generic;

    public class MoneyInWords_Ukrainian : MoneyInWords
    {
        public MoneyInWords_Ukrainian()
            : base(LanguageEnums.Ukrainian, ECurrencies.UAH)
        {
            // Only 1 and 2 differ between masculine column 0 and feminine column 1.
            this.Digits_0_19 = new Dictionary<ulong, string[]>()
            {
                { 0, new string[] { "нуль", "нуль" } },
                { 1, new string[] { "один", "одна" } },
                { 2, new string[] { "два", "дві" } },
                { 3, new string[] { "три", "три" } },
                { 4, new string[] { "чотири", "чотири" } },
                { 5, new string[] { "п'ять", "п'ять" } },
                { 6, new string[] { "шість", "шість" } },
                { 7, new string[] { "сім", "сім" } },
                { 8, new string[] { "вісім", "вісім" } },
                { 9, new string[] { "дев'ять", "дев'ять" } },
                { 10, new string[] { "десять", "десять" } },
                { 11, new string[] { "одинадцять", "одинадцять" } },
                { 12, new string[] { "дванадцять", "дванадцять" } },
                { 13, new string[] { "тринадцять", "тринадцять" } },
                { 14, new string[] { "чотирнадцять", "чотирнадцять" } },
                { 15, new string[] { "п'ятнадцять", "п'ятнадцять" } },
                { 16, new string[] { "шістнадцять", "шістнадцять" } },
                { 17, new string[] { "сімнадцять", "сімнадцять" } },
                { 18, new string[] { "вісімнадцять", "вісімнадцять" } },
                { 19, new string[] { "дев'ятнадцять", "дев'ятнадцять" } },
            };

            this.Digits_20_90 = new Dictionary<ulong, string>()
            {
                { 20, "двадцять" },
                { 30, "тридцять" },
                { 40, "сорок" },
                { 50, "п'ятдесят" },
                { 60, "шістдесят" },
                { 70, "сімдесят" },
                { 80, "вісімдесят" },
                { 90, "дев'яносто" },
            };

            this.Digits_100_900 = new Dictionary<ulong, string>()
            {
                { 100, "сто" },
                { 200, "двісті" },
                { 300, "триста" },
                { 400, "чотириста" },
                { 500, "п'ятсот" },
                { 600, "шістсот" },
                { 700, "сімсот" },
                { 800, "вісімсот" },
                { 900, "дев'ятсот" },
            };

            // Forms after 1, after 2 to 4 and after other counts: 1000000, 3000000 and 5000000
            // give "мільйон", "мільйони" and "мільйонів".
            this.Digits_After999 = new Dictionary<ulong, string[]>()
            {
                { 1000, new string[] { "тисяча", "тисячі", "тисяч" } },
                { 1000000, new string[] {"мільйон", "мільйони", "мільйонів" } },
                { 1000000000, new string[] { "мільярд", "мільярди", "мільярдів" } },
            };
        }

        /// <summary>
        /// No joining word between groups.
        /// </summary>
        protected override string GetConcatWord(ulong rest)
        {
            return string.Empty;
        }

        /// <summary>
        /// Only trims the outer spaces left by the group loop.
        /// </summary>
        protected override string TrimConcatWord(string moneyInWords)
        {
            return moneyInWords.Trim();
        }

        /// <summary>
        /// 11 to 19 keep both digits and other values their last digit, so 14 gives 2 ("тисяч") and
        /// 24 gives 1 ("тисячі").
        /// </summary>
        protected override int GetRankIndex(ulong baseNumber)
        {
            ulong lastTwoDigits = baseNumber > 100 ? baseNumber % 100 : baseNumber;
            lastTwoDigits = lastTwoDigits < 20 ? lastTwoDigits : lastTwoDigits % 10;
            switch (lastTwoDigits)
            {
                case 1:
                    return 0;
                case 2:
                case 3:
                case 4:
                    return 1;
                default:
                    return 2;
            }
        }

        protected override string DozensToWords(ulong dozens, ulong digitRank, bool isIndependent)
        {
            // Units follow the space that ends the tens word, as in "двадцять п'ять"; a word after a
            // hundreds word relies on the space HundredsToWords adds.
            ulong units = dozens % 10;
            return units == 0
                ? base.DozensToWords(dozens, digitRank, isIndependent)
                : base.DozensToWords(dozens - units, digitRank, isIndependent) + this.UnitsToWords(units, digitRank, true) + " ";
        }

        protected override int GetUnitWordIndex(ulong rank, ulong number)
        {
            if (rank == 1)
            {
                // RUB, USD, BGN and EUR take masculine units; UAH and every other currency take
                // feminine ones.
                Currencies currencyValue = Currency.EnumValue;
                // The comparison uses underlying enum values, so the result depends on the order
                // in which Currencies declares its members.
                if (currencyValue > Currencies.UAH && currencyValue <= Currencies.EUR)
                {
                    return 0;
                }

                return 1;
            }
            else if (rank == 1000)
            {
                // Thousands take the feminine column, so 2000 gives "дві тисячі".
                return 1;
            }

            // Millions and billions take the masculine column, as in "два мільйони".
            return 0;
        }
    }
}
