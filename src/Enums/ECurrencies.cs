/*
 * Defines a fixed set of currency values as a struct exposed through public static read-only
 * properties. The static constructor builds each one once with a name, sign, numeric code and two
 * per-language abbreviation dictionaries held in private fields. GetCurrencyAbbreviation and
 * GetCoinAbbreviation look a language up in those dictionaries and fall back to the currency code
 * or an empty string. Lookup by index or name, and the cast back to int, go through
 * ReflectionHelper.GetPublicStaticProperties, so a currency's index is its position in that array.
 * A failed lookup yields the default struct, whose dictionaries are null.
 */
namespace Telbebex.CommonLibrary.Enums
{
    using System.Collections.Generic;
    using Helpers;

    /// <summary>
    /// Currency struct with currencies supported in the company
    /// </summary>
    public struct ECurrencies
    {
        /// <summary>
        /// Abbreviations of the main unit, keyed by language. This is null only in the default
        /// struct value, which the lookup methods guard against.
        /// </summary>
        private IDictionary<LanguageEnums, string> currencyAbbreviation;
        /// <summary>
        /// Abbreviations of the fractional unit, keyed by language, read only by
        /// GetCoinAbbreviation.
        /// </summary>
        private IDictionary<LanguageEnums, string> coinAbbreviation;

        /// <summary>
        /// Stores both dictionaries by reference, so every copy of a currency value reads the same
        /// dictionary objects. The remaining arguments go into the properties with private setters.
        /// </summary>
        private ECurrencies(
            Currencies enumValue,
            string currencyName,
            string currencySign,
            uint numericCode,
            IDictionary<LanguageEnums, string> currencyAbbreviation,
            IDictionary<LanguageEnums, string> coinAbbreviation)
        {
            this.currencyAbbreviation = currencyAbbreviation;
            this.coinAbbreviation = coinAbbreviation;

            EnumValue = enumValue;
            CurrencyName = currencyName;
            CurrencySign = currencySign;
            NumericCode = numericCode;
        }

        #region Constructor
        /// <summary>
        /// Runs once, before first use of any static member, including when the ECountries static
        /// constructor reads a currency property. Every dictionary lists the same seven
        /// LanguageEnums keys, except the GBP currency abbreviations, which are empty. A language
        /// added to LanguageEnums but left out of a dictionary gets the fallback value for that
        /// currency.
        /// </summary>
        static ECurrencies()
        {
            // Dictionary initializers call Add, so a key repeated within one block would throw
            // during static construction and leave the type unusable.
            UAH = new ECurrencies(
                Currencies.UAH,
                "Ukrainian Hryvnia",
                "₴",
                980,
                new Dictionary<LanguageEnums, string>()
                {
                    {LanguageEnums.Bulgarian, "грн." },
                    {LanguageEnums.English,   "UAH" },
                    {LanguageEnums.Russian,   "грн." },
                    {LanguageEnums.Ukrainian, "грн." },
                    {LanguageEnums.Georgian,  "UAH" },
                    {LanguageEnums.Kazakh,    "грн." },
                    {LanguageEnums.Romanian,  "UAH" },
                },
                new Dictionary<LanguageEnums, string>()
                {
                    {LanguageEnums.Bulgarian, "коп."},
                    {LanguageEnums.English,   "kop." },
                    {LanguageEnums.Russian,   "коп."},
                    {LanguageEnums.Ukrainian, "коп."},
                    {LanguageEnums.Georgian,  "kop." },
                    {LanguageEnums.Kazakh,    "kop." },
                    {LanguageEnums.Romanian,  "cop." },
                });

            // Georgian and Romanian use the Latin "rub." here, while the other non-English
            // languages use the Cyrillic "руб.", so the result depends on the language passed.
            RUB = new ECurrencies(
                Currencies.RUB,
                "Russian Ruble",
                "₽",
                643,
                new Dictionary<LanguageEnums, string>()
                {
                    {LanguageEnums.Bulgarian, "руб."},
                    {LanguageEnums.English,   "RUB" },
                    {LanguageEnums.Russian,   "руб."},
                    {LanguageEnums.Ukrainian, "руб."},
                    {LanguageEnums.Georgian,  "rub." },
                    {LanguageEnums.Kazakh,    "руб."},
                    {LanguageEnums.Romanian,  "rub." },
                },
                new Dictionary<LanguageEnums, string>()
                {
                    {LanguageEnums.Bulgarian, "коп."},
                    {LanguageEnums.English,   "kop." },
                    {LanguageEnums.Russian,   "коп."},
                    {LanguageEnums.Ukrainian, "коп."},
                    {LanguageEnums.Georgian,  "kop." },
                    {LanguageEnums.Kazakh,    "коп."},
                    {LanguageEnums.Romanian,  "cop." },
                });

            // The Romanian entries "US" and "c" differ in form from the English "USD" and "c.", so
            // output differs by language even where the script is the same.
            USD = new ECurrencies(
                Currencies.USD,
                "US Dollar",
                "$",
                840,
                new Dictionary<LanguageEnums, string>()
                {
                    {LanguageEnums.Bulgarian, "долл."},
                    {LanguageEnums.English,   "USD" },
                    {LanguageEnums.Russian,   "долл."},
                    {LanguageEnums.Ukrainian, "долл."},
                    {LanguageEnums.Georgian,  "USD" },
                    {LanguageEnums.Kazakh,    "долл."},
                    {LanguageEnums.Romanian,  "US" },
                },
                new Dictionary<LanguageEnums, string>()
                {
                    {LanguageEnums.Bulgarian, "ц."},
                    {LanguageEnums.English,   "c." },
                    {LanguageEnums.Russian,   "ц."},
                    {LanguageEnums.Ukrainian, "ц."},
                    {LanguageEnums.Georgian,  "c." },
                    {LanguageEnums.Kazakh,    "ц."},
                    {LanguageEnums.Romanian,  "c" },
                });

            // The sign is the word "lev" rather than a single symbol, so CurrencySign can hold
            // several letters.
            BGN = new ECurrencies(
                Currencies.BGN,
                "Bulgarian Lev",
                "lev",
                975,
                new Dictionary<LanguageEnums, string>()
                {
                    {LanguageEnums.Bulgarian, "лв."},
                    {LanguageEnums.English,   "BGN" },
                    {LanguageEnums.Russian,   "лв."},
                    {LanguageEnums.Ukrainian, "лв."},
                    {LanguageEnums.Georgian,  "BGN" },
                    {LanguageEnums.Kazakh,    "лв."},
                    {LanguageEnums.Romanian,  "BGN" },
                },
                new Dictionary<LanguageEnums, string>()
                {
                    {LanguageEnums.Bulgarian, "ст."},
                    {LanguageEnums.English,   "stot." },
                    {LanguageEnums.Russian,   "ст."},
                    {LanguageEnums.Ukrainian, "ст."},
                    {LanguageEnums.Georgian,  "stot." },
                    {LanguageEnums.Kazakh,    "ст."},
                    {LanguageEnums.Romanian,  "stot." },
                });

            // Only the Ukrainian currency abbreviation "євро" differs in spelling from the
            // Bulgarian, Russian and Kazakh "евро".
            EUR = new ECurrencies(
                Currencies.EUR,
                "Euro",
                "€",
                978,
                new Dictionary<LanguageEnums, string>()
                {
                    {LanguageEnums.Bulgarian, "евро"},
                    {LanguageEnums.English,   "EUR" },
                    {LanguageEnums.Russian,   "евро"},
                    {LanguageEnums.Ukrainian, "євро"},
                    {LanguageEnums.Georgian,  "EUR" },
                    {LanguageEnums.Kazakh,    "евро"},
                    {LanguageEnums.Romanian,  "EUR" },
                },
                new Dictionary<LanguageEnums, string>()
                {
                    {LanguageEnums.Bulgarian, "ц."},
                    {LanguageEnums.English,   "c." },
                    {LanguageEnums.Russian,   "ц."},
                    {LanguageEnums.Ukrainian, "ц."},
                    {LanguageEnums.Georgian,  "c." },
                    {LanguageEnums.Kazakh,    "ц."},
                    {LanguageEnums.Romanian,  "c." },
                });

            // Ukrainian spellings differ from the Russian ones, and Georgian uses its own script,
            // so each language lookup returns its own text.
            GEL = new ECurrencies(
                Currencies.GEL,
                "Georgian Lari",
                "₾",
                981,
                new Dictionary<LanguageEnums, string>()
                {
                    {LanguageEnums.Bulgarian, "лари"},
                    {LanguageEnums.English,   "lari" },
                    {LanguageEnums.Russian,   "лари"},
                    {LanguageEnums.Ukrainian, "ларі"},
                    {LanguageEnums.Georgian,  "ლარი" },
                    {LanguageEnums.Kazakh,    "лари"},
                    {LanguageEnums.Romanian,  "lari" },
                },
                new Dictionary<LanguageEnums, string>()
                {
                    {LanguageEnums.Bulgarian, "тетри"},
                    {LanguageEnums.English,   "tetri" },
                    {LanguageEnums.Russian,   "тетри"},
                    {LanguageEnums.Ukrainian, "тетрі"},
                    {LanguageEnums.Georgian,  "თეთრი" },
                    {LanguageEnums.Kazakh,    "тетри"},
                    {LanguageEnums.Romanian,  "tetri" },
                });

            // ToString returns this name and == compares it. Changing it changes the text shown
            // for RON, but the static instance still equals itself.
            RON = new ECurrencies(
                Currencies.RON,
                "Romania Leu",
                "lei",
                946,
                new Dictionary<LanguageEnums, string>()
                {
                    {LanguageEnums.Bulgarian, "лей"},
                    {LanguageEnums.English,   "lei" },
                    {LanguageEnums.Russian,   "лей"},
                    {LanguageEnums.Ukrainian, "лей"},
                    {LanguageEnums.Georgian,  "lei" },
                    {LanguageEnums.Kazakh,    "лей"},
                    {LanguageEnums.Romanian,  "lei" },
                },
                new Dictionary<LanguageEnums, string>()
                {
                    {LanguageEnums.Bulgarian, "бан."},
                    {LanguageEnums.English,   "bani" },
                    {LanguageEnums.Russian,   "бан."},
                    {LanguageEnums.Ukrainian, "бан."},
                    {LanguageEnums.Georgian,  "bani" },
                    {LanguageEnums.Kazakh,    "бан."},
                    {LanguageEnums.Romanian,  "bani" },
                });

            // Russian and Kazakh use the coin spelling "тиын", Bulgarian uses "тиин" and Ukrainian
            // uses "тіин".
            KZT = new ECurrencies(
                Currencies.KZT,
                "Kazakhstani tenge",
                "₸",
                398,
                new Dictionary<LanguageEnums, string>()
                {
                    {LanguageEnums.Bulgarian, "тенге"},
                    {LanguageEnums.English,   "tenge" },
                    {LanguageEnums.Russian,   "тенге"},
                    {LanguageEnums.Ukrainian, "тенге"},
                    {LanguageEnums.Georgian,  "tenge" },
                    {LanguageEnums.Kazakh,    "тенге"},
                    {LanguageEnums.Romanian,  "tenge" },
                },
                new Dictionary<LanguageEnums, string>()
                {
                    {LanguageEnums.Bulgarian, "тиин"},
                    {LanguageEnums.English,   "tiin" },
                    {LanguageEnums.Russian,   "тиын"},
                    {LanguageEnums.Ukrainian, "тіин"},
                    {LanguageEnums.Georgian,  "tiin" },
                    {LanguageEnums.Kazakh,    "тиын"},
                    {LanguageEnums.Romanian,  "tiin" },
                });

            // The currency abbreviation dictionary is empty, so GetCurrencyAbbreviation returns
            // CurrencyCode for every language, the member name of Currencies.GBP. Coin
            // abbreviations still come from the second dictionary.
            GBP = new ECurrencies(
                Currencies.GBP,
                "Pound sterling",
                "£",
                826,
                new Dictionary<LanguageEnums, string>(),
                new Dictionary<LanguageEnums, string>()
                {
                    {LanguageEnums.Bulgarian, "п"},
                    {LanguageEnums.English,   "p" },
                    {LanguageEnums.Russian,   "п"},
                    {LanguageEnums.Ukrainian, "п"},
                    {LanguageEnums.Georgian,  "p" },
                    {LanguageEnums.Kazakh,    "п"},
                    {LanguageEnums.Romanian,  "p" },
                });
        }
        #endregion

        #region EnumValue
        /// <summary>
        /// ISO 4217 Currency enum value
        /// </summary>
        public Currencies EnumValue { get; private set; }
        #endregion

        #region CurrencyName
        /// <summary>
        /// Gets the currency name
        /// </summary>
        public string CurrencyName { get; private set; }
        #endregion

        #region CurrencyCode
        /// <summary>
        /// Gets the currency 3 letter code
        /// </summary>
        public string CurrencyCode => EnumValue.ToString();
        #endregion

        #region Currency sign
        /// <summary>
        /// Gets the currency sign
        /// </summary>
        public string CurrencySign { get; private set; }
        #endregion

        #region NumericCode
        /// <summary>
        /// Gets the currency numeric code
        /// </summary>
        public uint NumericCode { get; private set; }
        #endregion

        #region Instances
        /// <summary>
        /// Ukrainian Hryvnia
        /// </summary>
        public static ECurrencies UAH { get; }

        /// <summary>
        /// Russian ruble
        /// </summary>
        public static ECurrencies RUB { get; }

        /// <summary>
        /// United States Dollar
        /// </summary>
        public static ECurrencies USD { get; }

        /// <summary>
        /// Bulgarian Lev
        /// </summary>
        public static ECurrencies BGN { get; }

        /// <summary>
        /// Euro
        /// </summary>
        public static ECurrencies EUR { get; }

        /// <summary>
        /// Georgian Lari
        /// </summary>
        public static ECurrencies GEL { get; }

        /// <summary>
        /// Romanian leu
        /// </summary>
        public static ECurrencies RON { get; }

        /// <summary>
        /// Kazakhstani tenge
        /// </summary>
        public static ECurrencies KZT { get; }

        /// <summary>
        /// Pound sterling
        /// </summary>
        public static ECurrencies GBP { get; }
        #endregion

        #region To String
        /// <summary>
        /// ToString method
        /// </summary>
        /// <returns>Returns the English currency name</returns>
        public override string ToString() => CurrencyName;
        #endregion

        #region Hash Code
        /// <summary>
        /// Return current HashCode
        /// </summary>
        /// <returns>Current hashcode</returns>
        public override int GetHashCode() => base.GetHashCode();
        #endregion

        #region Properties
        #region AbbreviationFor
        /// <summary>
        /// Get currency abbreviation for specific language
        /// </summary>
        /// <param name="language">LanguageEnums type</param>
        /// <returns>specific currency abbreviation in the choosen language</returns>
        public string GetCurrencyAbbreviation(LanguageEnums language)
        {
            // Null only for the default struct, such as the one a failed TryParse returns. The
            // check lets that value fall through to CurrencyCode instead of throwing.
            if (this.currencyAbbreviation != null)
            {
                // Scans the pairs in order and returns the value whose key equals the language.
                // Dictionary keys are unique, so at most one pair matches.
                foreach (KeyValuePair<LanguageEnums, string> keyValuePair in this.currencyAbbreviation)
                {
                    if (keyValuePair.Key == language)
                    {
                        return keyValuePair.Value;
                    }
                }
            }

            // Fallback when the language is absent or the dictionary is null or empty, as for GBP.
            // CurrencyCode is the text form of EnumValue.
            return this.CurrencyCode;
        }
        #endregion

        #region GetCoinAbbreviation
        /// <summary>
        /// Get coin abbreviation for specific language
        /// </summary>
        /// <param name="language">LanguageEnums type</param>
        /// <returns>specific coin abbreviation in the choosen language</returns>
        public string GetCoinAbbreviation(LanguageEnums language)
        {
            // Same null guard as the currency lookup, but the fallback below is an empty string,
            // not a code.
            if (this.coinAbbreviation != null)
            {
                foreach (KeyValuePair<LanguageEnums, string> keyValuePair in this.coinAbbreviation)
                {
                    if (keyValuePair.Key == language)
                    {
                        return keyValuePair.Value;
                    }
                }
            }

            // Callers get an empty string, never null, for a missing language or for the default
            // struct.
            return string.Empty;
        }
        #endregion
        #endregion

        #region Static functions
        /// <summary>
        /// Checks if the given value is defined
        /// </summary>
        /// <param name="value">Supposed enum index or name</param>
        /// <returns>Returns true if the value is defined</returns>
        public static bool IsDefined(object value)
        {
            // A currency's index is its position in the array this helper returns, so valid
            // indices run from 0 to currencies.Length - 1.
            var currencies = ReflectionHelper.GetPublicStaticProperties(typeof(ECurrencies));
            if (value != null)
            {
                // The value is turned into text first, so the int 2 and the string "2" are both
                // taken as index 2.
                if (int.TryParse(value.ToString(), out int index))
                {
                    // Only the range is tested, matching TryParse, which reads a currency for
                    // every index that passes here.
                    return index > -1 && index < currencies.Length;
                }
                else
                {
                    // Names are matched case-insensitively, using current-culture lowering,
                    // against property names, so "usd" or "Gbp" is defined.
                    foreach (var property in currencies)
                    {
                        if (property.Name.ToLower().Equals(value.ToString().ToLower()))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Tryies to parse the value returning value of the ECurrencies struct
        /// </summary>
        /// <param name="value">The value to parse</param>
        /// <returns>The ECurrencies value from the parsed value</returns>
        public static ECurrencies TryParse(object value)
        {
            // Uses the same reflected array as IsDefined and the int cast, so all three share one
            // index order.
            var currencies = ReflectionHelper.GetPublicStaticProperties(typeof(ECurrencies));
            if (value != null)
            {
                if (int.TryParse(value.ToString(), out int index))
                {
                    if (index > -1 && index < currencies.Length)
                    {
                        // GetValue(null) reads the static property and unboxes it into a copy that
                        // shares the dictionaries.
                        return (ECurrencies)currencies[index].GetValue(null);
                    }
                }
                else
                {
                    // Passing an ECurrencies value does not find it: its ToString gives
                    // CurrencyName, such as "US Dollar", which matches none of the listed property
                    // names.
                    foreach (var property in currencies)
                    {
                        if (property.Name.ToLower().Equals(value.ToString().ToLower()))
                        {
                            return (ECurrencies)property.GetValue(null);
                        }
                    }
                }
            }
            // Every miss returns the default struct, including null. In it, CurrencyName and
            // CurrencySign are null, NumericCode is 0 and both dictionaries are null.
            return new ECurrencies();
        }
        #endregion

        #region Explicit operators
        /// <summary>
        /// Returns ECurrencies value from a index of the struct
        /// </summary>
        /// <param name="index">The index of the currency</param>
        public static explicit operator ECurrencies(int index) => TryParse(index);
        #endregion

        #region public operators
        /// <summary>
        /// Equality operator
        /// </summary>
        /// <param name="value1">Firte ECurrencies value</param>
        /// <param name="value2">Second ECurrencies value</param>
        /// <returns>Return true if equal</returns>
        public static bool operator ==(ECurrencies value1, ECurrencies value2) =>
            value1.CurrencyName == value2.CurrencyName &&
            value1.CurrencyCode == value2.CurrencyCode &&
            value1.NumericCode == value2.NumericCode;

        /// <summary>
        /// Inequality operator
        /// </summary>
        /// <param name="value1">Firte ECurrencies value</param>
        /// <param name="value2">Second ECurrencies value</param>
        /// <returns>Return true if not equal</returns>
        public static bool operator !=(ECurrencies value1, ECurrencies value2) => !(value1 == value2);

        /// <summary>
        /// Equals object func
        /// </summary>
        /// <param name="obj">Object to compare</param>
        /// <returns>Returns true if equal</returns>
        public override bool Equals(object obj) => obj is ECurrencies other && this == other;
        #endregion

        #region explicit operators
        /// <summary>
        /// Returns the currencies index
        /// </summary>
        /// <param name="currency">The ECurrencies value</param>
        /// <returns>The currencies index</returns>
        public static explicit operator int(ECurrencies currency)
        {
            // Inverse of the int-to-ECurrencies cast: scans the reflected properties in order and
            // returns the first position whose value compares equal.
            var currencies = ReflectionHelper.GetPublicStaticProperties(typeof(ECurrencies));
            for (int i = 0; i < currencies.Length; i++)
            {
                // == compares CurrencyName, CurrencyCode and NumericCode only, so signs and
                // abbreviations play no part in finding the index.
                if ((ECurrencies)currencies[i].GetValue(null) == currency)
                {
                    return i;
                }
            }
            // Returned when nothing matches. For example, the default struct's null CurrencyName
            // matches no listed currency, so its index is -1.
            return -1;
        }
        #endregion
    }
}
