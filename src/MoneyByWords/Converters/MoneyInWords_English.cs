/*
 * Fills the English tables, defaulting to EUR, with no joining word between groups. Every row
 * holds the same word in each column, so the form-choosing hooks do not change the output. Its own
 * rule is the hyphen between tens and units.
 */
namespace Telbebex.CommonLibrary.MoneyByWords.Converters
{
    using Telbebex.CommonLibrary.Enums;
    using System;
    using System.Collections.Generic;

    public class MoneyInWords_English : MoneyInWords
    {
        public MoneyInWords_English()
            : base(LanguageEnums.English, ECurrencies.EUR)
        {
            // The columns are duplicated because the base UnitsToWords reads column 1 at rank
            // 1000. A row shorter than that would drop the word.
            this.Digits_0_19 = new Dictionary<ulong, string[]>()
            {
                { 0, new string[] { "zero", "zero" } },
                { 1, new string[] { "one", "one" } },
                { 2, new string[] { "two", "two" } },
                { 3, new string[] { "three", "three" } },
                { 4, new string[] { "four", "four" } },
                { 5, new string[] { "five", "five" } },
                { 6, new string[] { "six", "six" } },
                { 7, new string[] { "seven", "seven" } },
                { 8, new string[] { "eight", "eight" } },
                { 9, new string[] { "nine", "nine" } },
                { 10, new string[] { "ten", "ten" } },
                { 11, new string[] { "eleven", "eleven" } },
                { 12, new string[] { "twelve", "twelve" } },
                { 13, new string[] { "thirteen", "thirteen" } },
                { 14, new string[] { "fourteen", "fourteen" } },
                { 15, new string[] { "fifteen", "fifteen" } },
                { 16, new string[] { "sixteen", "sixteen" } },
                { 17, new string[] { "seventeen", "seventeen" } },
                { 18, new string[] { "eighteen", "eighteen" } },
                { 19, new string[] { "nineteen", "nineteen" } },
            };

            this.Digits_20_90 = new Dictionary<ulong, string>()
            {
                { 20, "twenty" },
                { 30, "thirty" },
                { 40, "forty" },
                { 50, "fifty" },
                { 60, "sixty" },
                { 70, "seventy" },
                { 80, "eighty" },
                { 90, "ninety" },
            };

            // Each hundreds word already carries its count, so 234 reads "two hundred
            // thirty-four", with no "and".
            this.Digits_100_900 = new Dictionary<ulong, string>()
            {
                { 100, "one hundred" },
                { 200, "two hundred" },
                { 300, "three hundred" },
                { 400, "four hundred" },
                { 500, "five hundred" },
                { 600, "six hundred" },
                { 700, "seven hundred" },
                { 800, "eight hundred" },
                { 900, "nine hundred" },
            };

            this.Digits_After999 = new Dictionary<ulong, string[]>()
            {
                { 1000, new string[] { "thousand", "thousand", "thousand" } },
                { 1000000, new string[] {"million", "million", "million" } },
                { 1000000000, new string[] { "billion", "billion", "billion" } },
            };
        }

        /// <summary>
        /// No joining word, so 1234 gives "one thousand two hundred thirty-four".
        /// </summary>
        protected override string GetConcatWord(ulong rest)
        {
            return string.Empty;
        }

        /// <summary>
        /// Only trims, because no joining word needs removing.
        /// </summary>
        protected override string TrimConcatWord(string moneyInWords)
        {
            return moneyInWords.Trim();
        }

        /// <summary>
        /// Both columns hold the same word, so 2000 reads "two thousand".
        /// </summary>
        protected override int GetRankIndex(ulong baseNumber)
        {
            if (baseNumber == 1)
            {
                return 0;
            }

            return 1;
        }

        protected override string DozensToWords(ulong dozens, ulong digitRank, bool isIndependent)
        {
            // Units after a tens word get a hyphen, as in "twenty-five"; a word after a hundreds
            // word relies on the space HundredsToWords adds.
            ulong units = dozens % 10;
            return units == 0
                ? base.DozensToWords(dozens, digitRank, isIndependent)
                : base.DozensToWords(dozens - units, digitRank, isIndependent).TrimEnd() + "-" + this.UnitsToWords(units, digitRank, true) + " ";
        }

        /// <summary>
        /// Column 0 for every case; both columns hold the same word.
        /// </summary>
        protected override int GetUnitWordIndex(ulong rank, ulong number)
        {
            return 0;
        }
    }
}
