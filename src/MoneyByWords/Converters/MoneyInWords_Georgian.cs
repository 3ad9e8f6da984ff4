namespace Telbebex.CommonLibrary.MoneyByWords.Converters
{
    using Telbebex.CommonLibrary.Enums;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Georgian counts tens in twenties and has one scale form for every count. A hundreds or
    /// scale word drops its last "ი" before a smaller number word; TrimConcatWord does that.
    /// </summary>
    public class MoneyInWords_Georgian : MoneyInWords
    {
        public MoneyInWords_Georgian()
            : base(LanguageEnums.Georgian, ECurrencies.GEL)
        {
            // Column 2 of one is empty, so a lone thousand is written "ათასი".
            this.Digits_0_19 = new Dictionary<ulong, string[]>()
            {
                { 0, new string[] { "ნული", "ნული" } },
                { 1, new string[] { "ერთი", "ერთი", "" } },
                { 2, new string[] { "ორი", "ორი" } },
                { 3, new string[] { "სამი", "სამი" } },
                { 4, new string[] { "ოთხი", "ოთხი" } },
                { 5, new string[] { "ხუთი", "ხუთი" } },
                { 6, new string[] { "ექვსი", "ექვსი" } },
                { 7, new string[] { "შვიდი", "შვიდი" } },
                { 8, new string[] { "რვა", "რვა" } },
                { 9, new string[] { "ცხრა", "ცხრა" } },
                { 10, new string[] { "ათი", "ათი" } },
                { 11, new string[] { "თერთმეტი", "თერთმეტი" } },
                { 12, new string[] { "თორმეტი", "თორმეტი" } },
                { 13, new string[] { "ცამეტი", "ცამეტი" } },
                { 14, new string[] { "თოთხმეტი", "თოთხმეტი" } },
                { 15, new string[] { "თხუთმეტი", "თხუთმეტი" } },
                { 16, new string[] { "თექვსმეტი", "თექვსმეტი" } },
                { 17, new string[] { "ჩვიდმეტი", "ჩვიდმეტი" } },
                { 18, new string[] { "თვრამეტი", "თვრამეტი" } },
                { 19, new string[] { "ცხრამეტი", "ცხრამეტი" } },
            };

            this.Digits_20_90 = new Dictionary<ulong, string>()
            {
                { 20, "ოცი" },
                { 40, "ორმოცი" },
                { 60, "სამოცი" },
                { 80, "ოთხმოცი" },
            };

            this.Digits_100_900 = new Dictionary<ulong, string>()
            {
                { 100, "ასი" },
                { 200, "ორასი" },
                { 300, "სამასი" },
                { 400, "ოთხასი" },
                { 500, "ხუთასი" },
                { 600, "ექვსასი" },
                { 700, "შვიდასი" },
                { 800, "რვაასი" },
                { 900, "ცხრაასი" },
            };

            this.Digits_After999 = new Dictionary<ulong, string[]>()
            {
                { 1000, new string[] { "ათასი" } },
                { 1000000, new string[] { "მილიონი" } },
                { 1000000000, new string[] { "მილიარდი" } },
            };
        }

        protected override string GetConcatWord(ulong rest)
        {
            return string.Empty;
        }

        protected override string TrimConcatWord(string moneyInWords)
        {
            // "ასი ხუთი" becomes "ას ხუთი" and "ათასი ერთი" becomes "ათას ერთი", while "ორასი
            // ათასი" keeps both words whole.
            string[] words = moneyInWords.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < words.Length - 1; i++)
            {
                if ((this.Digits_100_900.ContainsValue(words[i]) || this.IsScaleWord(words[i])) && !this.IsScaleWord(words[i + 1]))
                {
                    words[i] = words[i].Substring(0, words[i].Length - 1);
                }
            }

            return string.Join(" ", words);
        }

        /// <summary>
        /// Digits_After999 has one form a scale.
        /// </summary>
        protected override int GetRankIndex(ulong baseNumber)
        {
            return 0;
        }

        /// <summary>
        /// Below 100 the twenties word drops its last "ი" and takes "და" before the rest: 21 gives
        /// "ოცდაერთი", 35 "ოცდათხუთმეტი".
        /// </summary>
        protected override string DozensToWords(ulong dozens, ulong digitRank, bool isIndependent)
        {
            ulong twenties = dozens / 20 * 20;
            ulong rest = dozens - twenties;
            string dozensString = this.Digits_20_90[twenties];
            if (rest > 0)
            {
                dozensString = dozensString.Substring(0, dozensString.Length - 1) + "და" + this.UnitsToWords(rest, digitRank, true);
            }

            return dozensString + " ";
        }

        /// <summary>
        /// A group of one before "ათასი" takes the empty column 2; every other count column 0.
        /// </summary>
        protected override int GetUnitWordIndex(ulong rank, ulong number)
        {
            if (rank == 1000 && number == 1)
            {
                return 2;
            }

            return 0;
        }

        private bool IsScaleWord(string word)
        {
            return this.Digits_After999.Values.Any(scaleWords => scaleWords.Contains(word));
        }
    }
}
