/*
 * Fills the Bulgarian tables, defaulting to BGN, and adds the joining word "и". It comes from
 * three places: DozensToWords puts it before a round tens word or between tens and units,
 * UnitsToWords puts it before units that follow a hundreds word, and GetConcatWord puts it between
 * groups when the remainder is round. A group that is a round tens word therefore starts with "и",
 * and TrimConcatWord strips that from the finished text.
 */
namespace Telbebex.CommonLibrary.MoneyByWords.Converters
{
    using Telbebex.CommonLibrary.Enums;
    using System;
    using System.Collections.Generic;

    public class MoneyInWords_Bulgarian : MoneyInWords
    {
        public MoneyInWords_Bulgarian()
            : base(LanguageEnums.Bulgarian, ECurrencies.BGN)
        {
            // Row 1 has a third, empty column. GetUnitWordIndex picks it for a thousands group of
            // exactly 1, so that group writes only the scale word.
            this.Digits_0_19 = new Dictionary<ulong, string[]>()
            {
                { 0, new string[] { "нула", "нула" } },
                { 1, new string[] { "един", "една", "" } },
                { 2, new string[] { "два", "две" } },
                { 3, new string[] { "три", "три" } },
                { 4, new string[] { "четири", "четири" } },
                { 5, new string[] { "пет", "пет" } },
                { 6, new string[] { "шест", "шест" } },
                { 7, new string[] { "седем", "седем" } },
                { 8, new string[] { "осем", "осем" } },
                { 9, new string[] { "девет", "девет" } },
                { 10, new string[] { "десет", "десет" } },
                { 11, new string[] { "единадесет", "единадесет" } },
                { 12, new string[] { "дванадесет", "дванадесет" } },
                { 13, new string[] { "тринадесет", "тринадесет" } },
                { 14, new string[] { "четиринадесет", "четиринадесет" } },
                { 15, new string[] { "петнадесет", "петнадесет" } },
                { 16, new string[] { "шестнадесет", "шестнадесет" } },
                { 17, new string[] { "седемнадесет", "седемнадесет" } },
                { 18, new string[] { "осемнадесет", "осемнадесет" } },
                { 19, new string[] { "деветнадесет", "деветнадесет" } },
            };

            this.Digits_20_90 = new Dictionary<ulong, string>()
            {
                { 20, "двадесет" },
                { 30, "тридесет" },
                { 40, "четиридесет" },
                { 50, "петдесет" },
                { 60, "шестдесет" },
                { 70, "седемдесет" },
                { 80, "осемдесет" },
                { 90, "деветдесет" },
            };

            this.Digits_100_900 = new Dictionary<ulong, string>()
            {
                { 100, "сто" },
                { 200, "двеста" },
                { 300, "триста" },
                { 400, "четиристотин" },
                { 500, "петстотин" },
                { 600, "шестстотин" },
                { 700, "седемстотин" },
                { 800, "осемстотин" },
                { 900, "деветстотин" },
            };

            // GetRankIndex picks column 0 for a group of 1 and column 1 otherwise, so 1 gives
            // "хиляда" or "милион" and 2 gives "хиляди" or "милиона".
            this.Digits_After999 = new Dictionary<ulong, string[]>()
            {
                { 1000, new string[] { "хиляда", "хиляди", "хиляди" } },
                { 1000000, new string[] {"милион", "милиона", "милиона" } },
                { 1000000000, new string[] { "милиард", "милиарда", "милиарда" } },
            };
        }

        protected override string GetConcatWord(ulong rest)
        {
            if (rest > 0)
            {
                // Returns " и " between groups only when the remainder is a round number below
                // 1000: a multiple of 100, or 10. 1200 leaves 200 and gives "хиляда и двеста"; a
                // round tens word from 20 up brings its own "и" from DozensToWords.
                if ((rest < 1000) & ((rest >= 100 && rest % 100 == 0) || rest == 10))
                {
                    return " и ";
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Removes one leading "и " and one trailing " и". For example, 20000 arrives as "и
        /// двадесет хиляди" and leaves as "двадесет хиляди".
        /// </summary>
        protected override string TrimConcatWord(string moneyInWords)
        {
            moneyInWords = moneyInWords.Trim();

            string startWord = "и ";
            if (moneyInWords.StartsWith(startWord))
            {
                moneyInWords = moneyInWords.Substring(startWord.Length);
            }

            string endWord = " и";
            if (moneyInWords.EndsWith(endWord))
            {
                moneyInWords = moneyInWords.Substring(0, moneyInWords.Length - endWord.Length);
            }

            return moneyInWords.Trim();
        }

        /// <summary>
        /// A group of 1 takes the singular column; every other value, including 21, takes column 1.
        /// </summary>
        protected override int GetRankIndex(ulong baseNumber)
        {
            if (baseNumber == 1)
            {
                return 0;
            }

            return 1;
        }

        /// <summary>
        /// 25 gives "двадесет и пет" and 120 gives "сто и двадесет". Units are passed as
        /// independent, so UnitsToWords adds no second "и".
        /// </summary>
        protected override string DozensToWords(ulong dozens, ulong digitRank, bool isIndependent)
        {
            string dozensString = string.Empty;
            ulong mainDozens = dozens / 10 * 10;
            ulong restUnits = dozens - mainDozens;
            if (this.Digits_20_90.ContainsKey(mainDozens))
            {
                dozensString = this.Digits_20_90[mainDozens];
            }

            if (restUnits == 0)
            {
                dozensString = "и " + dozensString;
            }
            else
            {
                // At rank 1000 the base UnitsToWords takes column 1, so 21000 gives "двадесет и
                // една хиляди".
                dozensString = dozensString + " и " + this.UnitsToWords(restUnits, digitRank, true);
            }

            return dozensString + " ";
        }

        protected override string UnitsToWords(ulong units, ulong digitRank, bool isIndependentUnit)
        {
            // isIndependentUnit is false when a hundreds word comes before, so 105 gives "сто и
            // пет".
            return (!isIndependentUnit ? "и " : string.Empty) + base.UnitsToWords(units, digitRank, isIndependentUnit);
        }

        /// <summary>
        /// The second argument is the group value. At rank 1 UAH takes column 1, others column 0; at
        /// thousands a group of 1 takes column 2, which is empty, so that group writes only
        /// "хиляда".
        /// </summary>
        protected override int GetUnitWordIndex(ulong rank, ulong number)
        {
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
                if (number == 1)
                {
                    return 2;
                }

                return 1;
            }

            return 0;
        }
    }
}
