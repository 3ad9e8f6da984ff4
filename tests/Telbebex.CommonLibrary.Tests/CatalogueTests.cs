/*
 * Checks the catalogue structs ECountries, ECurrencies and ELanguages. The tests parse entries by
 * a lower-case or upper-case name or code, cast them to and from their numeric index, and ask
 * IsDefined about names. They also read the data each entry carries, such as a country's currency,
 * flag and VAT rates, and a currency's abbreviations per language.
 */
using System;
using System.Globalization;
using Telbebex.CommonLibrary.Enums;
using Xunit;

namespace Telbebex.CommonLibrary.Tests
{
    public class CatalogueTests
    {
        [Fact]
        public void Countries_ParseByNameAndIndex_ReadFlagsAndVats()
        {
            ECountries ukraine = ECountries.TryParse("ukraine");

            Assert.True(ukraine == ECountries.Ukraine);
            Assert.True(ukraine.Currency == ECurrencies.UAH);
            Assert.NotEmpty(ukraine.Flag);
            Assert.Equal(4, ukraine.VATs.Count);
            Assert.Equal(8, (int)ECountries.Kazakhstan);
            Assert.True((ECountries)8 == ECountries.Kazakhstan);
            Assert.False(ECountries.IsDefined("9"));
            Assert.False(ECountries.IsDefined("United Kingdom"));
            // Casting an index that has no entry is expected to give a value whose int is -1, with
            // no exception.
            Assert.Equal(-1, (int)(ECountries)99);
        }

        [Fact]
        public void Currencies_ParseByCode_GiveAbbreviationsOrFallback()
        {
            ECurrencies usd = ECurrencies.TryParse("usd");

            Assert.True(usd == ECurrencies.USD);
            Assert.Equal("долл.", usd.GetCurrencyAbbreviation(LanguageEnums.Russian));
            // GBP has no Bulgarian abbreviation, so the expected result falls back to the currency
            // code itself.
            Assert.Equal("GBP", ECurrencies.GBP.GetCurrencyAbbreviation(LanguageEnums.Bulgarian));
            Assert.Equal("p", ECurrencies.GBP.GetCoinAbbreviation(LanguageEnums.English));
            Assert.Equal(7, (int)ECurrencies.KZT);
            Assert.False(ECurrencies.IsDefined("9"));
        }

        [Fact]
        public void Languages_ParseByNameAndIndex_LanguageWithoutConverterThrows()
        {
            Assert.Equal("en-GB", ELanguages.TryParse("ENGLISH").CombineCode);
            Assert.True((ELanguages)3 == ELanguages.Russian);
            Assert.Equal(19, (int)ELanguages.Kazakh);
            // NumericCode cast to int is expected to be a culture identifier that CultureInfo
            // resolves, here to de-DE.
            Assert.Equal("de-DE", new CultureInfo((int)ELanguages.German.NumericCode).Name);
            Assert.Equal("kk-KZ", new CultureInfo((int)ELanguages.Kazakh.NumericCode).Name);
            Assert.False(ELanguages.IsDefined("Klingon"));
            // German has a catalogue entry, but its money-in-words call is expected to throw
            // NotImplementedException.
            Assert.Throws<NotImplementedException>(() => ELanguages.German.MoneyByWords(5m));
        }
    }
}
