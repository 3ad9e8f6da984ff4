/*
 * Defines a fixed set of country values as a struct with one public static read-only property per
 * country. The static constructor builds each one once from hard-coded names, flag bytes, numeric
 * and letter codes, a currency, VAT groups and state languages. Lookup by index or by name uses
 * reflection over the public static properties, so a country's position in that array is its index
 * for IsDefined, TryParse and both explicit casts. Equality compares only names, codes and
 * currency. A failed lookup yields the default struct, whose reference-typed members are null.
 */
namespace Telbebex.CommonLibrary.Enums
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using Models;

    /// <summary>
    /// Countries struct with countries supported in the company
    /// </summary>
    public struct ECountries
    {
        /// <summary>
        /// Copies each argument into the matching get-only property. Apart from the implicit
        /// parameterless constructor, this is the only way to fill a country with data, and only
        /// the static constructor calls it. The lists are stored by reference, so every copy of a
        /// returned struct value reads the same VATs and StateLanguages list objects, and a change
        /// made through one copy is seen by all.
        /// </summary>
        private ECountries(
            CountryEnums enumValue,
            string englishName,
            string nativeName,
            byte[] flag,
            uint numericCode,
            int warehouseProCode,
            string alpha2Code,
            string alpha3Code,
            ECurrencies currency,
            IList<VATModel> vats,
            IList<ELanguages> stateLanguages)
        {
            EnumValue = enumValue;
            EnglishName = englishName;
            NativeName = nativeName;
            Flag = flag;
            NumericCode = numericCode;
            WarehouseProCode = warehouseProCode;
            Alpha2Code = alpha2Code;
            Alpha3Code = alpha3Code;
            Currency = currency;
            VATs = vats;
            StateLanguages = stateLanguages;
        }

        #region Constructor
        /// <summary>
        /// Static constructor for the countries with predefined values
        /// </summary>
        static ECountries()
        {
            // Runs once, before the first access to any static member. Reading ECurrencies.BGN
            // here runs the ECurrencies static constructor first, so currency instances exist
            // before any country stores one. Arguments follow the private constructor's order:
            // enum value, English name, native name, flag bytes, NumericCode, WarehouseProCode,
            // alpha-2, alpha-3, currency, VAT list, languages. VAT entries keep the order written,
            // so for Bulgaria group B comes before group A, and any code that picks a group by
            // list position depends on that order.
            Bulgaria = new ECountries(
                CountryEnums.Bulgaria,
                "Republic of Bulgaria",
                "Република България",
                CommonLibraryResource.BulgariaFlag,
                100,
                0,
                "BG",
                "BGR",
                ECurrencies.BGN,
                new List<VATModel>()
                {
                    new VATModel(
                        "VAT group \"B\"",
                        "ДДС група \"Б\"",
                        "Б",
                        20),
                    new VATModel(
                        "VAT group \"A\"",
                        "ДДС група \"A\"",
                        "A",
                        0),
                    new VATModel(
                        "VAT group \"C\"",
                        "ДДС група \"В\"",
                        "В",
                        20),
                    new VATModel(
                        "VAT group \"D\"",
                        "ДДС група \"Г\"",
                        "Г",
                        9),
                },
                new List<ELanguages>()
                {
                    ELanguages.Bulgarian
                });

            // The English and native names are the same string, and the three VAT entries use the
            // codes "1" to "3" with rates 20, 5 and 0.
            UnitedKingdom = new ECountries(
                CountryEnums.UnitedKingdom,
                "United Kingdom of Great Britain and Northern Ireland",
                "United Kingdom of Great Britain and Northern Ireland",
                CommonLibraryResource.UnitedKingdomFlag,
                826,
                26,
                "GB",
                "GBR",
                ECurrencies.GBP,
                new List<VATModel>()
                {
                    new VATModel(
                        "Standart rate",
                        "Standart rate",
                        "1",
                        20),
                    new VATModel(
                        "Reduced rate",
                        "Reduced rate",
                        "2",
                        5),
                    new VATModel(
                        "Zero rate",
                        "Zero rate",
                        "3",
                        0),
                },
                new List<ELanguages>()
                {
                    ELanguages.English
                });

            // Only one VAT entry is listed, and its rate is written as the decimal literal 6.25M
            // rather than a whole number like the other entries.
            UnitedStates = new ECountries(
                CountryEnums.UnitedStates,
                "United States of America",
                "United States of America",
                CommonLibraryResource.USAFlag,
                840,
                10,
                "US",
                "USA",
                ECurrencies.USD,
                new List<VATModel>()
                {
                    new VATModel(
                        "Standart rate",
                        "Standart rate",
                        "1",
                        6.25M),
                },
                new List<ELanguages>()
                {
                    ELanguages.English
                });

            // Six VAT entries: the last two repeat the rates 20 and 10 of the first two under
            // codes "5" and "6", and codes "3" and "4" both carry 0. A rate alone therefore does
            // not identify a group here.
            Russia = new ECountries(
                CountryEnums.Russia,
                "Russian Federation",
                "Российская Федерация",
                CommonLibraryResource.RussiaFlag,
                643,
                1,
                "RU",
                "RUS",
                ECurrencies.RUB,
                new List<VATModel>()
                {
                    new VATModel(
                        "Base VAT group",
                        "Основная группа НДС",
                        "1",
                        20),
                    new VATModel(
                        "Reduced VAT group",
                        "Пониженная налоговая группа",
                        "2",
                        10),
                    new VATModel(
                        "VAT group for exported goods",
                        "Налоговая группа для экспортируемых товаров",
                        "3",
                        0),
                    new VATModel(
                        "Not subject to value added tax",
                        "НДС не облагается",
                        "4",
                        0),
                    new VATModel(
                        "20/120",
                        "20/120",
                        "5",
                        20),
                    new VATModel(
                        "10/110",
                        "10/110",
                        "6",
                        10),
                },
                new List<ELanguages>()
                {
                    ELanguages.Russian
                });

            // Codes "3" and "4" share the same English and native names and differ only in rate, 7
            // and 14, so the name alone does not identify the entry.
            Ukraine = new ECountries(
                CountryEnums.Ukraine,
                "Ukraine",
                "Україна",
                CommonLibraryResource.UkraineFlag,
                804,
                17,
                "UA",
                "UKR",
                ECurrencies.UAH,
                new List<VATModel>()
                {
                    new VATModel(
                        "Basic VAT group",
                        "Основна ставка оподаткування",
                        "1",
                        20),
                    new VATModel(
                        "Zero VAT group",
                        "Нульова ставка оподаткування",
                        "2",
                        0),
                    new VATModel(
                        "Reduced VAT group",
                        "Знижена ставка оподаткування",
                        "3",
                        7),
                    new VATModel(
                        "Reduced VAT group",
                        "Знижена ставка оподаткування",
                        "4",
                        14),
                },
                new List<ELanguages>()
                {
                    ELanguages.Ukrainian
                });

            // VAT codes here start at "0" instead of "1", and the entries "1" and "2" both carry a
            // rate of 0.
            Georgia = new ECountries(
                CountryEnums.Georgia,
                "Georgia",
                "საქართველო",
                CommonLibraryResource.GeorgiaFlag,
                268,
                13,
                "GE",
                "GEO",
                ECurrencies.GEL,
                new List<VATModel>()
                {
                    new VATModel(
                        "Standard",
                        "ჩვეულებრივი",
                        "0",
                        18),
                    new VATModel(
                        "Zero",
                        "ნულოვანი",
                        "1",
                        0),
                    new VATModel(
                        "Tax exempt",
                        "დაუბეგრავი",
                        "2",
                        0),
                }, 
                new List<ELanguages>()
                {
                    ELanguages.Georgian
                });

            // Two state languages are listed, Greek before Turkish. Codes "2" and "3" share the
            // name "Reduced rate" and differ only in rate, 9 and 5.
            Cyprus = new ECountries(
                CountryEnums.Cyprus,
                "Republic of Cyprus",
                "Κυπριακή Δημοκρατία",
                CommonLibraryResource.CyprusFlag,
                196,
                6,
                "CY",
                "CYP",
                ECurrencies.EUR,
                new List<VATModel>()
                {
                    new VATModel(
                        "Standart rate",
                        "Τυπική τιμή",
                        "1",
                        19),
                    new VATModel(
                        "Reduced rate",
                        "Μειωμένος συντελεστής",
                        "2",
                        9),
                    new VATModel(
                        "Reduced rate",
                        "Μειωμένος συντελεστής",
                        "3",
                        5),
                    new VATModel(
                        "Zero rate",
                        "Μηδενικός συντελεστής",
                        "4",
                        0),
                }, 
                new List<ELanguages>()
                {
                    ELanguages.Greek,
                    ELanguages.Turkish
                });

            // The English and native names are identical strings. Each native VAT name embeds its
            // own rate as text, so the text and the numeric rate must be kept in step if either
            // changes.
            Romania = new ECountries(
                CountryEnums.Romania,
                "Romania",
                "Romania",
                CommonLibraryResource.RomaniaFlag,
                642,
                3,
                "RO",
                "ROU",
                ECurrencies.RON,
                new List<VATModel>()
                {
                    new VATModel(
                        "Standart rate",
                        "TVA A 19%",
                        "1",
                        19),
                    new VATModel(
                        "Reduced rate",
                        "TVA B 9%",
                        "2",
                        9),
                    new VATModel(
                        "Reduced rate",
                        "TVA C 5%",
                        "3",
                        5),
                    new VATModel(
                        "Zero rate",
                        "TVA D 0%",
                        "4",
                        0),
                },
                new List<ELanguages>()
                {
                    ELanguages.Romanian
                });

            // The last country assigned. It lists Kazakh and Russian as state languages and stores
            // ECurrencies.KZT, which already exists because reading it ran the ECurrencies static
            // constructor.
            Kazakhstan = new ECountries(
                CountryEnums.Kazakhstan,
                "Republic of Kazakhstan",
                "Қазақстан",
                CommonLibraryResource.KazakhstanFlag,
                398,
                7,
                "KZ",
                "KAZ",
                ECurrencies.KZT,
                new List<VATModel>()
                {
                    new VATModel(
                        "Standart",
                        "Стандартная ставка",
                        "1",
                        12),
                    new VATModel(
                        "Zero",
                        "Нулевая ставка",
                        "2",
                        0),
                },
                new List<ELanguages>()
                {
                    ELanguages.Kazakh,
                    ELanguages.Russian
                });
        }
        #endregion

        #region EnumValue
        /// <summary>
        /// ISO 3166-1 Country enum value
        /// </summary>
        public CountryEnums EnumValue { get; }
        #endregion

        #region EnglishName
        /// <summary>
        /// Gets the country in English language
        /// </summary>
        public string EnglishName { get; }
        #endregion

        #region NativeName
        /// <summary>
        /// Gets the country in native language
        /// </summary>
        public string NativeName { get; }
        #endregion

        #region Flag
        /// <summary>
        /// Gets the country flag
        /// </summary>
        public byte[] Flag { get; }
        #endregion

        #region Alpha2Code
        /// <summary>
        /// Gets the country 2-letter code (alpha-2)
        /// </summary>
        public string Alpha2Code { get; }
        #endregion

        #region Alpha3Code
        /// <summary>
        /// Gets	the country 3-letter code (alpha-3)
        /// </summary>
        public string Alpha3Code { get; }
        #endregion

        #region NumericCode
        /// <summary>
        /// Gets	the country numeric code
        /// </summary>
        public uint NumericCode { get; }
        #endregion

        #region WarehouseProCode
        /// <summary>
        /// Telbebex.Warehouse.Pro supported code
        /// </summary>
        public int WarehouseProCode { get; }
        #endregion

        #region Currency
        /// <summary>
        /// Currency enum
        /// </summary>
        public ECurrencies Currency { get; }
        #endregion

        #region VATs
        /// <summary>
        /// VAT rates and value groups
        /// </summary>
        public IList<VATModel> VATs { get; }
        #endregion

        #region StateLanguages
        /// <summary>
        /// Official national languages
        /// </summary>
        public IList<ELanguages> StateLanguages { get; }
        #endregion

        #region Instances
        /// <summary>
        /// Republic of Bulgaria
        /// </summary>
        public static ECountries Bulgaria { get; }

        /// <summary>
        /// United Kingdom of Great Britain and Northern Ireland
        /// </summary>
        public static ECountries UnitedKingdom { get; }

        /// <summary>
        /// United States of America
        /// </summary>
        public static ECountries UnitedStates { get; }

        /// <summary>
        /// Russian Federation
        /// </summary>
        public static ECountries Russia { get; }

        /// <summary>
        /// Ukraine
        /// </summary>
        public static ECountries Ukraine { get; }

        /// <summary>
        /// Georgia
        /// </summary>
        public static ECountries Georgia { get; }

        /// <summary>
        /// Republic of Cyprus
        /// </summary>
        public static ECountries Cyprus { get; }

        /// <summary>
        /// Romania
        /// </summary>
        public static ECountries Romania { get; }

        /// <summary>
        /// Republic of Kazakhstan
        /// </summary>
        public static ECountries Kazakhstan { get; }
        #endregion

        #region Static functions
        /// <summary>
        /// Checks if the given value is defined
        /// </summary>
        /// <param name="value">Supposed enum index or name</param>
        /// <returns>Returns true if the value is defined</returns>
        public static bool IsDefined(object value)
        {
            // The binding flags select only public static properties, which here are the nine
            // country instances. Instance properties such as EnglishName are excluded, so
            // countries.Length is 9 and valid indices are 0 to 8. Each index maps to a country by
            // the order reflection returns the properties in.
            PropertyInfo[] countries = GetProperties();
            // A null value is never defined and falls through to false.
            if (value != null)
            {
                // The value is turned into text first, so both the int 3 and the string "3" are
                // taken as an index. A string such as "-1" also parses and is then rejected by the
                // range check.
                if (int.TryParse(value.ToString(), out int index))
                {
                    // Only the range is tested and no property is read, so IsDefined(4) is true
                    // exactly when TryParse(4) returns a country.
                    return index > -1 && index < countries.Length;
                }
                else
                {
                    // Text that is not an integer is matched against property names, not
                    // EnglishName: "bulgaria" is defined, but "Republic of Bulgaria" is not.
                    foreach (PropertyInfo property in countries)
                    {
                        // Lowering both sides makes the match case-insensitive, so "UNITEDKINGDOM"
                        // matches UnitedKingdom. The parameterless ToLower uses the current
                        // culture.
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
        /// Tryies to parse the value returning value of the ECountries struct
        /// </summary>
        /// <param name="value">The value to parse</param>
        /// <returns>The ECountries value from the parsed value</returns>
        public static ECountries TryParse(object value)
        {
            // Uses the same property array and index rule as IsDefined, so the two methods agree
            // on whether an input finds a country.
            PropertyInfo[] countries = GetProperties();
            if (value != null)
            {
                if (int.TryParse(value.ToString(), out int index))
                {
                    if (index > -1 && index < countries.Length)
                    {
                        // GetValue(null) reads the static property and unboxes the stored instance
                        // into a new copy. The copy still shares the list references.
                        return (ECountries)countries[index].GetValue(null);
                    }
                }
                else
                {
                    // Passing an ECountries value works only when its EnglishName equals its
                    // property name. TryParse(ECountries.Georgia) finds Georgia, but
                    // TryParse(ECountries.Bulgaria) searches for "republic of bulgaria" and ends
                    // with the default value.
                    foreach (PropertyInfo property in countries)
                    {
                        if (property.Name.ToLower().Equals(value.ToString().ToLower()))
                        {
                            return (ECountries)property.GetValue(null);
                        }
                    }
                }
            }
            // Any miss returns the default struct, including null, an out-of-range index or an
            // unknown name. In it, strings, Flag and both lists are null, the codes are 0 and
            // EnumValue is the enum's zero value. Callers can tell it from a hit by checking
            // EnglishName for null or by comparing against a known country.
            return new ECountries();
        }
        #endregion

        #region Explicit operators
        /// <summary>
        /// Returns ECountries value from a index of the struct
        /// </summary>
        /// <param name="index">The index of the country</param>
        public static explicit operator ECountries(int index) => TryParse(index);
        #endregion

        #region public operators
        /// <summary>
        /// Equality operator
        /// </summary>
        /// <param name="value1">Firte ECountries value</param>
        /// <param name="value2">Second ECountries value</param>
        /// <returns>Return true if equal</returns>
        public static bool operator ==(ECountries value1, ECountries value2) =>
            value1.EnglishName == value2.EnglishName &&
            value1.NumericCode == value2.NumericCode &&
            value1.Alpha2Code == value2.Alpha2Code &&
            value1.Alpha3Code == value2.Alpha3Code &&
            value1.Currency == value2.Currency;

        /// <summary>
        /// Inequality operator
        /// </summary>
        /// <param name="value1">Firte ECountries value</param>
        /// <param name="value2">Second ECountries value</param>
        /// <returns>Return true if not equal</returns>
        public static bool operator !=(ECountries value1, ECountries value2) => !(value1 == value2);

        /// <summary>
        /// Equals object func
        /// </summary>
        /// <param name="obj">Object to compare</param>
        /// <returns>Returns true if equal</returns>
        public override bool Equals(object obj) => obj is ECountries other && this == other;

        /// <summary>
        /// To string method
        /// </summary>
        /// <returns>Returns string value</returns>
        public override string ToString() => EnglishName;

        /// <summary>
        /// Gets hash code
        /// </summary>
        /// <returns>Returns the hash code</returns>
        public override int GetHashCode() => base.GetHashCode();
        #endregion

        #region explicit operators
        /// <summary>
        /// Returns the countries index
        /// </summary>
        /// <param name="eCountry">The ECountries value</param>
        /// <returns>The countries index</returns>
        public static explicit operator int(ECountries eCountry)
        {
            // Turns a country back into its position in the reflected property array, the inverse
            // of the int-to-ECountries cast for the nine instances.
            PropertyInfo[] countries = GetProperties();
            for (int i = 0; i < countries.Length; i++)
            {
                // Uses the overloaded ==, which compares only EnglishName, NumericCode, the two
                // alpha codes and Currency, so VATs, flag and languages play no part. The first
                // match in array order wins.
                if ((ECountries)countries[i].GetValue(null) == eCountry)
                {
                    return i;
                }
            }
            // Reached only when no instance compares equal. For example, the default struct's null
            // EnglishName matches no country, so (int)new ECountries() is -1.
            return -1;
        }
        #endregion

        #region private methods
        /// <summary>
        /// Gets the countries array
        /// </summary>
        /// <returns>Returns PropertyInfo array of countries</returns>
        private static PropertyInfo[] GetProperties() => typeof(ECountries).GetProperties(BindingFlags.Public | BindingFlags.Static);
        #endregion
    }
}
