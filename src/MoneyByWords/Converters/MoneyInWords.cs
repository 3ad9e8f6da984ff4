/*
 * Turns a decimal money amount into words in one language: a sign word, the integer part spelled
 * out, the currency abbreviation, two-digit cents and the coin abbreviation. WriteMoneyInWords
 * splits the rounded amount. WriteIntegerPartInWords walks the integer part group by group from
 * the highest rank down. HundredsToWords spells each group below 1000 through DozensToWords and
 * UnitsToWords, then adds the rank word. Subclasses fill the four word tables in their
 * constructors and supply the hooks that choose word forms and joining words; the base constructor
 * leaves the tables unset.
 */
namespace Telbebex.CommonLibrary.MoneyByWords.Converters
{
    using Telbebex.CommonLibrary.Enums;
    using System;
    using System.Collections.Generic;

    public abstract class MoneyInWords
    {
        /// <summary>
        /// Sign word per language, read with the indexer, so the converter's language must be one
        /// of these keys.
        /// </summary>
        private readonly IDictionary<LanguageEnums, string> negatives;

        /// <summary>
        /// Fixed at construction; the Currency setter resolves abbreviations in this language, so a
        /// subclass that switches currency keeps its word language.
        /// </summary>
        private readonly LanguageEnums language;

        private ECurrencies currency;

        public MoneyInWords(LanguageEnums language, ECurrencies currency)
        {
            this.language = language;
            this.currency = currency;
            negatives = new Dictionary<LanguageEnums, string>
            {
                { LanguageEnums.English, "minus" },
                { LanguageEnums.Bulgarian, "минус" },
                { LanguageEnums.Ukrainian, "мінус" },
                { LanguageEnums.Georgian, "მინუს" },
                { LanguageEnums.Kazakh, "минус" },
                { LanguageEnums.Russian, "минус" },
            };
            CurrencyAbbreviation = Currency.GetCurrencyAbbreviation(language);
            CoinAbbreviation = Currency.GetCoinAbbreviation(language);
        }

        /// <summary>
        /// Publicly settable, but setting Currency overwrites whatever is stored here and in
        /// CoinAbbreviation.
        /// </summary>
        public string CurrencyAbbreviation { get; set; }

        public string CoinAbbreviation { get; set; }

        /// <summary>
        /// Keyed 0 to 19; each row holds alternative forms of the word, and the column is picked by
        /// GetUnitWordIndex or UnitsToWords.
        /// </summary>
        protected Dictionary<ulong, string[]> Digits_0_19 { get; set; }

        protected Dictionary<ulong, string> Digits_20_90 { get; set; }

        protected Dictionary<ulong, string> Digits_100_900 { get; set; }

        /// <summary>
        /// Keyed by rank (1000, 1000000, 1000000000 in the subclasses); GetRankIndex on the group
        /// value picks the column.
        /// </summary>
        protected Dictionary<ulong, string[]> Digits_After999 { get; set; }

        public ECurrencies Currency
        {
            get
            {
                return currency;
            }

            set
            {
                this.currency = value;
                this.CurrencyAbbreviation = Currency.GetCurrencyAbbreviation(language);
                this.CoinAbbreviation = Currency.GetCoinAbbreviation(language);
            }
        }

        public virtual string WriteMoneyInWords(decimal moneyAmount)
        {
            string sign = string.Empty;
            if (moneyAmount < 0)
            {
                sign = negatives[language];
                moneyAmount *= -1;
            }

            // Rounds to cents half away from zero first, so 12.345 gives 35 cents and 1.995 gives two
            // and 00 cents.
            moneyAmount = Math.Round(moneyAmount, 2, MidpointRounding.AwayFromZero);
            // The cast drops the fraction. Each rank reached must be a key of Digits_After999, so
            // with the subclass tables the integer part has to stay below 1000000000000.
            ulong integerPart = (ulong)moneyAmount;
            // The amount already has two decimals, so this is 0 to 99: 12.5 gives 50, and D2
            // prints 5 as 05.
            int decPart = (int)Math.Round((moneyAmount - integerPart) * 100, 0, MidpointRounding.AwayFromZero);
            // Trim removes the leading space left when the sign is empty.
            return $"{sign} {this.WriteIntegerPartInWords(integerPart)} {this.CurrencyAbbreviation} {decPart.ToString("D2")} {this.CoinAbbreviation}".Trim();
        }

        /// <summary>
        /// Text appended after each written group, given the remainder below that group's rank; it
        /// is 0 after the last group.
        /// </summary>
        protected abstract string GetConcatWord(ulong rest);

        protected abstract string TrimConcatWord(string moneyInWords);

        /// <summary>
        /// Column of the Digits_After999 row for a group whose value is baseNumber.
        /// </summary>
        protected abstract int GetRankIndex(ulong baseNumber);

        /// <summary>
        /// Column of Digits_0_19 for a group of 0 to 19 written alone, and for rank-1 units reached
        /// through UnitsToWords.
        /// </summary>
        protected abstract int GetUnitWordIndex(ulong rank, ulong number);

        /// <summary>
        /// Each pass finds the highest nonzero three-digit group and its rank, writes it, then
        /// keeps the remainder below that rank, so empty groups are skipped: 1000005 gives (1,
        /// 1000000) then (5, 1), and 2000 stops after (2, 1000). Only zero itself writes the
        /// rank-1 group Digits_0_19[0].
        /// </summary>
        private string WriteIntegerPartInWords(ulong integerPart)
        {
            string integerPartInWords = string.Empty;

            ulong numberPart = integerPart / 1000;
            ulong fourDigitParts = integerPart;
            ulong rank;
            do
            {
                rank = 1;
                while (numberPart > 0)
                {
                    fourDigitParts = numberPart;
                    rank *= 1000;
                    numberPart = numberPart / 1000;
                }

                // HundredsToWords ends every result with a space, so TrimEnd plus one space keeps
                // a single space between groups.
                integerPartInWords = integerPartInWords.TrimEnd() + " " + this.HundredsToWords(fourDigitParts, rank);

                // The original value minus its floor to a multiple of rank is the remainder below
                // this rank: 1234 at rank 1000 leaves 234. At rank 1 it is 0, which ends the loop.
                fourDigitParts = integerPart - (integerPart / rank * rank);
                numberPart = fourDigitParts / 1000;

                integerPartInWords = integerPartInWords.TrimEnd() + this.GetConcatWord(fourDigitParts);
            }
            while (rank > 1 && fourDigitParts > 0);

            return this.TrimConcatWord(integerPartInWords);
        }

        /// <summary>
        /// Spells a group from 0 to 999 and adds the rank word above rank 1. Russian 342 at rank
        /// 1000 gives "триста", then "сорок две" from DozensToWords, then column 1 of the thousands
        /// row, "тысячи".
        /// </summary>
        private string HundredsToWords(ulong number, ulong rank)
        {
            string hundredsString = string.Empty;
            if (Digits_0_19.ContainsKey(number))
            {
                // Groups 0 to 19 take their column straight from GetUnitWordIndex, not through
                // UnitsToWords, so no prefix is added.
                hundredsString += Digits_0_19[number][GetUnitWordIndex(rank, number)];
            }
            else if (number > 19 && number < 100)
            {
                // hundredsString is still empty here, so the tens are passed as independent.
                hundredsString = DozensToWords(number, rank, string.IsNullOrEmpty(hundredsString));
            }
            else
            {
                ulong hundreds = number / 100 * 100;
                ulong rest = number - hundreds;
                if (Digits_100_900.ContainsKey(hundreds))
                {
                    hundredsString = Digits_100_900[hundreds];
                }

                // With the subclass tables the hundreds word is set, so the remainder helpers
                // below get isIndependent false.
                if (rest < 20)
                {
                    if (rest != 0)
                    {
                        hundredsString = hundredsString.TrimEnd() + " " + UnitsToWords(rest, rank, string.IsNullOrEmpty(hundredsString));
                    }
                }
                else
                {
                    hundredsString = hundredsString.TrimEnd() + " " + DozensToWords(rest, rank, string.IsNullOrEmpty(hundredsString));
                }
            }

            if (rank > 1)
            {
                hundredsString = hundredsString.TrimEnd() + " " + Digits_After999[rank][this.GetRankIndex(number)];
            }

            return hundredsString + " ";
        }

        /// <summary>
        /// Writes the tens word with a trailing space and joins any units word directly after it.
        /// </summary>
        protected virtual string DozensToWords(ulong dozens, ulong digitRank, bool isIndependent)
        {
            string dozensString = string.Empty;
            ulong mainDozens = dozens / 10 * 10;
            ulong restUnits = dozens - mainDozens;
            if (Digits_20_90.ContainsKey(mainDozens))
            {
                dozensString = Digits_20_90[mainDozens];
            }

            if (restUnits > 0)
            {
                dozensString += UnitsToWords(restUnits, digitRank, string.IsNullOrEmpty(dozensString));
            }

            return dozensString + " ";
        }

        /// <summary>
        /// Column for units is GetUnitWordIndex at rank 1, column 1 at rank 1000 and column 0 above
        /// that. An empty string comes back when units has no key or its row is too short for the
        /// column.
        /// </summary>
        protected virtual string UnitsToWords(ulong units, ulong digitRank, bool isIndependentUnit)
        {
            int index;
            if (digitRank == 1)
            {
                index = this.GetUnitWordIndex(digitRank, units);
            }
            else if (digitRank == 1000)
            {
                index = 1;
            }
            else
            {
                index = 0;
            }

            if (Digits_0_19.ContainsKey(units) && Digits_0_19[units].Length > index)
            {
                return Digits_0_19[units][index];
            }

            return string.Empty;
        }
    }
}
