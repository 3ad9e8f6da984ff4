/*
 * Fills the Russian tables, defaulting to RUB, with no joining words between groups.
 * GetUnitWordIndex and the base UnitsToWords choose the masculine or feminine column of
 * Digits_0_19. GetRankIndex chooses one of three forms of each scale word from the group's last
 * digits. So 21000 reads "двадцать одна тысяча": the units go through UnitsToWords at rank 1000,
 * and 21 takes the form for 1.
 */
namespace Telbebex.CommonLibrary.MoneyByWords.Converters
{
    using Telbebex.CommonLibrary.Enums;
    using System;
    using System.Collections.Generic;

    public class MoneyInWords_Russian : MoneyInWords
    {
        public MoneyInWords_Russian()
            : base(LanguageEnums.Russian, ECurrencies.RUB)
        {
            // Column 0 is masculine and column 1 feminine; only 1 and 2 differ.
            this.Digits_0_19 = new Dictionary<ulong, string[]>()
            {
                { 0, new string[] { "ноль", "ноль" } },
                { 1, new string[] { "один", "одна" } },
                { 2, new string[] { "два", "две" } },
                { 3, new string[] { "три", "три" } },
                { 4, new string[] { "четыре", "четыре" } },
                { 5, new string[] { "пять", "пять" } },
                { 6, new string[] { "шесть", "шесть" } },
                { 7, new string[] { "семь", "семь" } },
                { 8, new string[] { "восемь", "восемь" } },
                { 9, new string[] { "девять", "девять" } },
                { 10, new string[] { "десять", "десять" } },
                { 11, new string[] { "одиннадцать", "одиннадцать" } },
                { 12, new string[] { "двенадцать", "двенадцать" } },
                { 13, new string[] { "тринадцать", "тринадцать" } },
                { 14, new string[] { "четырнадцать", "четырнадцать" } },
                { 15, new string[] { "пятнадцать", "пятнадцать" } },
                { 16, new string[] { "шестнадцать", "шестнадцать" } },
                { 17, new string[] { "семнадцать", "семнадцать" } },
                { 18, new string[] { "восемнадцать", "восемнадцать" } },
                { 19, new string[] { "девятнадцать", "девятнадцать" } },
            };

            this.Digits_20_90 = new Dictionary<ulong, string>()
            {
                { 20, "двадцать" },
                { 30, "тридцать" },
                { 40, "сорок" },
                { 50, "пятьдесят" },
                { 60, "шестьдесят" },
                { 70, "семьдесят" },
                { 80, "восемьдесят" },
                { 90, "девяносто" },
            };

            this.Digits_100_900 = new Dictionary<ulong, string>()
            {
                { 100, "сто" },
                { 200, "двести" },
                { 300, "триста" },
                { 400, "четыреста" },
                { 500, "пятьсот" },
                { 600, "шестьсот" },
                { 700, "семьсот" },
                { 800, "восемьсот" },
                { 900, "девятьсот" },
            };

            // Columns are the forms after 1, after 2 to 4, and after all other counts.
            this.Digits_After999 = new Dictionary<ulong, string[]>()
            {
                { 1000, new string[] { "тысяча", "тысячи", "тысяч" } },
                { 1000000, new string[] {"миллион", "миллиона", "миллионов" } },
                { 1000000000, new string[] { "миллиард", "миллиарда", "миллиардов" } },
            };
        }

        /// <summary>
        /// No joining word, so 1005 reads "одна тысяча пять".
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
        /// 1 and 21 give 0; 3 and 104 give 1; 12, 111 and 100 give 2.
        /// </summary>
        protected override int GetRankIndex(ulong baseNumber)
        {
            // Exactly 100 is not above 100, but the next line reduces it to 0, so it still takes
            // form 2.
            ulong lastTwoDigits = baseNumber > 100 ? baseNumber % 100 : baseNumber;
            // 11 to 19 keep both digits; from 20 up only the last digit counts.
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
            // Units follow the space that ends the tens word, as in "двадцать пять"; a word after a
            // hundreds word relies on the space HundredsToWords adds.
            ulong units = dozens % 10;
            return units == 0
                ? base.DozensToWords(dozens, digitRank, isIndependent)
                : base.DozensToWords(dozens - units, digitRank, isIndependent) + this.UnitsToWords(units, digitRank, true) + " ";
        }

        protected override int GetUnitWordIndex(ulong rank, ulong number)
        {
            // At rank 1 UAH takes the feminine column, others the masculine; thousands are always
            // feminine, higher ranks masculine.
            if (rank == 1)
            {
                if (Currency.EnumValue == Currencies.UAH)
                {
                    return 1;
                }

                return 0;
            }
            else if (rank == 1000)
            {
                return 1;
            }

            return 0;
        }
    }
}
