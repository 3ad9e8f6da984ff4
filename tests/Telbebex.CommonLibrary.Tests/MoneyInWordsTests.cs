/*
 * Checks the money-in-words text for English, Russian, Ukrainian, Bulgarian, Kazakh and Georgian
 * amounts. Each expected string holds the whole amount in words, then the currency abbreviation,
 * then the coins as two digits with their abbreviation. Amounts that need fractions or a sign come
 * in as invariant-culture strings, and the others as ints.
 */
using System.Globalization;
using Telbebex.CommonLibrary.Enums;
using Telbebex.CommonLibrary.MoneyByWords.Converters;
using Xunit;

namespace Telbebex.CommonLibrary.Tests
{
    /// <summary>
    /// The converters behind ELanguages are shared, and the currency overload changes them for
    /// later calls, so every money-in-words test stays in this class and passes its currency.
    /// </summary>
    public class MoneyInWordsTests
    {
        [Fact]
        public void MoneyByWords_WritesAmountInWords()
        {
            Assert.Equal("хиляда двеста тридесет и четири лв. 56 ст.", ELanguages.Bulgarian.MoneyByWords(1234.56m, ECurrencies.BGN));
        }

        /// <summary>
        /// English uses hyphenated tens and no "and". Because each three-digit group is spelled
        /// before its scale word, 101000 reads "one hundred one thousand". -15.345 gives minus with
        /// 35 coins, and 1.995 becomes two whole units with 00 coins, so the amount is rounded to
        /// two places before it is split.
        /// </summary>
        [Theory]
        [InlineData("0", "zero EUR 00 c.")]
        [InlineData("2000", "two thousand EUR 00 c.")]
        [InlineData("1000005", "one million five EUR 00 c.")]
        [InlineData("105", "one hundred five EUR 00 c.")]
        [InlineData("125", "one hundred twenty-five EUR 00 c.")]
        [InlineData("25", "twenty-five EUR 00 c.")]
        [InlineData("101000", "one hundred one thousand EUR 00 c.")]
        [InlineData("1234567.89", "one million two hundred thirty-four thousand five hundred sixty-seven EUR 89 c.")]
        [InlineData("-15.345", "minus fifteen EUR 35 c.")]
        [InlineData("1.995", "two EUR 00 c.")]
        public void English(string amount, string expected)
        {
            Assert.Equal(expected, ELanguages.English.MoneyByWords(decimal.Parse(amount, CultureInfo.InvariantCulture), ECurrencies.EUR));
        }

        /// <summary>
        /// The thousand word takes its form from the group's count: тысяч after 5 and 11, but
        /// тысяча after 21, which also takes the feminine одна.
        /// </summary>
        [Theory]
        [InlineData(105, "сто пять руб. 00 коп.")]
        [InlineData(25, "двадцать пять руб. 00 коп.")]
        [InlineData(5000, "пять тысяч руб. 00 коп.")]
        [InlineData(11000, "одиннадцать тысяч руб. 00 коп.")]
        [InlineData(21000, "двадцать одна тысяча руб. 00 коп.")]
        public void Russian(int amount, string expected)
        {
            Assert.Equal(expected, ELanguages.Russian.MoneyByWords(amount, ECurrencies.RUB));
        }

        /// <summary>
        /// тисячі follows дві, and a final lone unit is written одна.
        /// </summary>
        [Theory]
        [InlineData(112000, "сто дванадцять тисяч грн. 00 коп.")]
        [InlineData(2001, "дві тисячі одна грн. 00 коп.")]
        public void Ukrainian(int amount, string expected)
        {
            Assert.Equal(expected, ELanguages.Ukrainian.MoneyByWords(amount, ECurrencies.UAH));
        }

        /// <summary>
        /// In Bulgarian, "и" comes before a final round ten or hundred, as in 1020, 1200 and 120,
        /// but not before a lone unit, as in 1001. A lone thousand is хиляда without един, while a
        /// million keeps един.
        /// </summary>
        [Theory]
        [InlineData(0, "нула лв. 00 ст.")]
        [InlineData(1000000, "един милион лв. 00 ст.")]
        [InlineData(1020, "хиляда и двадесет лв. 00 ст.")]
        [InlineData(1010, "хиляда и десет лв. 00 ст.")]
        [InlineData(1200, "хиляда и двеста лв. 00 ст.")]
        [InlineData(1001, "хиляда един лв. 00 ст.")]
        [InlineData(120, "сто и двадесет лв. 00 ст.")]
        [InlineData(20, "двадесет лв. 00 ст.")]
        public void Bulgarian(int amount, string expected)
        {
            Assert.Equal(expected, ELanguages.Bulgarian.MoneyByWords(amount, ECurrencies.BGN));
        }

        [Fact]
        public void Kazakh_WritesRussianWordsInTenge()
        {
            // The Kazakh converter is built directly rather than taken from ELanguages, and its
            // expected text uses Russian number words with тенге and тиын.
            Assert.Equal("двадцать один тенге 00 тиын", new MoneyInWords_Kazakh().WriteMoneyInWords(21m));
        }

        [Fact]
        public void Georgian_WritesAmountInWords()
        {
            Assert.Equal("ას ხუთი ლარი 00 თეთრი", ELanguages.Georgian.MoneyByWords(105m, ECurrencies.GEL));
        }

        /// <summary>
        /// The twenties word loses its final ი and takes და before the rest. For example, 99 is 80
        /// plus 19, giving ოთხმოც, then და, then ცხრამეტი; 35 is 20 plus 15.
        /// </summary>
        [Theory]
        [InlineData("21.50", "ოცდაერთი ლარი 50 თეთრი")]
        [InlineData("35", "ოცდათხუთმეტი ლარი 00 თეთრი")]
        [InlineData("99", "ოთხმოცდაცხრამეტი ლარი 00 თეთრი")]
        [InlineData("-5.5", "მინუს ხუთი ლარი 50 თეთრი")]
        public void Georgian_TwentiesTakeDa(string amount, string expected)
        {
            Assert.Equal(expected, ELanguages.Georgian.MoneyByWords(decimal.Parse(amount, CultureInfo.InvariantCulture), ECurrencies.GEL));
        }

        /// <summary>
        /// A hundreds or scale word drops its final ი only when a number word follows it. 999 trims
        /// ცხრაასი before the tens, while 100 keeps ასი at the end. 200000 keeps ორასი before the
        /// scale word ათასი. In 2500, ათასი is trimmed before ხუთასი, which stays whole at the end.
        /// </summary>
        [Theory]
        [InlineData(100, "ასი ლარი 00 თეთრი")]
        [InlineData(999, "ცხრაას ოთხმოცდაცხრამეტი ლარი 00 თეთრი")]
        [InlineData(1001, "ათას ერთი ლარი 00 თეთრი")]
        [InlineData(2500, "ორი ათას ხუთასი ლარი 00 თეთრი")]
        [InlineData(101000, "ას ერთი ათასი ლარი 00 თეთრი")]
        [InlineData(200000, "ორასი ათასი ლარი 00 თეთრი")]
        public void Georgian_HundredsAndScaleWordsDropI(int amount, string expected)
        {
            Assert.Equal(expected, ELanguages.Georgian.MoneyByWords(amount, ECurrencies.GEL));
        }

        /// <summary>
        /// A group of one before ათასი is left out, so 1000 is just ათასი, but a million keeps
        /// ერთი. In 2000001, მილიონი is trimmed before ერთი.
        /// </summary>
        [Theory]
        [InlineData("1000", "ათასი ლარი 00 თეთრი")]
        [InlineData("1000000", "ერთი მილიონი ლარი 00 თეთრი")]
        [InlineData("2000001", "ორი მილიონ ერთი ლარი 00 თეთრი")]
        [InlineData("1234567.89", "ერთი მილიონ ორას ოცდათოთხმეტი ათას ხუთას სამოცდაშვიდი ლარი 89 თეთრი")]
        public void Georgian_LoneThousandAndMillions(string amount, string expected)
        {
            Assert.Equal(expected, ELanguages.Georgian.MoneyByWords(decimal.Parse(amount, CultureInfo.InvariantCulture), ECurrencies.GEL));
        }
    }
}
