using Telbebex.CommonLibrary.MoneyByWords.Converters;
using System;
using System.Reflection;

namespace Telbebex.CommonLibrary.Enums
{
	/// <summary>
	/// The list of the languages that can be used
	/// </summary>
	public struct ELanguages
    {
		/// <summary>
		/// Instance of the language word constructor
		/// </summary>
		private readonly MoneyInWords moneyByWords;

        /// <summary>
        /// Internal constructor
        /// </summary>
        /// <param name="enumValue"></param>
        /// <param name="alpha2Code"></param>
        /// <param name="alpha3Code"></param>
        /// <param name="combineCode"></param>
        /// <param name="numericCode"></param>
        /// <param name="warehouseProCode"></param>
        private ELanguages(LanguageEnums enumValue,
			string alpha2Code, 
			string alpha3Code, 
			string combineCode,
			uint numericCode,
			int warehouseProCode)
        {
			EnumValue = enumValue;
			Alpha2Code = alpha2Code;
			Alpha3Code = alpha3Code;
			CombineCode = combineCode;
			NumericCode = numericCode;
			WarehouseProCode = warehouseProCode;

			// Only these five languages get a converter. Every other language keeps null, and its
			// MoneyByWords overloads throw NotImplementedException.
			switch (enumValue)
			{
				case LanguageEnums.Bulgarian:
					moneyByWords = new MoneyInWords_Bulgarian();
					break;
				case LanguageEnums.English:
					moneyByWords = new MoneyInWords_English();
					break;
				case LanguageEnums.Russian:
					moneyByWords = new MoneyInWords_Russian();
					break;
				case LanguageEnums.Ukrainian:
					moneyByWords = new MoneyInWords_Ukrainian();
					break;
				case LanguageEnums.Georgian:
					moneyByWords = new MoneyInWords_Georgian();
					break;
				default:
					moneyByWords = null;
					break;
			}
		}

		static ELanguages()
		{
			// The lookups match the text of a name against these property names, while EnglishName
			// and ToString come from EnumValue. A property and its LanguageEnums member must keep
			// the same spelling, or a name read back from ToString will not parse.
			Bulgarian = new ELanguages(LanguageEnums.Bulgarian, "bg", "bul", "bg-BG", 1026, 0);
			English = new ELanguages(LanguageEnums.English, "en", "eng", "en-GB", 2057, 1);
			German = new ELanguages(LanguageEnums.German, "de", "deu", "de-DE", 1031, 2);
			Russian = new ELanguages(LanguageEnums.Russian, "ru", "rus", "ru-RU", 1049, 3);
			Turkish = new ELanguages(LanguageEnums.Turkish, "tr", "tur", "tr-TR", 1055, 4);
			Albanian = new ELanguages(LanguageEnums.Albanian, "sq", "sqi", "sq-AL", 1052, 5);
			Serbian = new ELanguages(LanguageEnums.Serbian, "sr", "srp", "sr-RS", 9242, 6);
			Romanian = new ELanguages(LanguageEnums.Romanian, "ro", "ron", "ro-RO", 1048, 7);
			Greek = new ELanguages(LanguageEnums.Greek, "el", "ell", "el-GR", 1032, 8);
			Armenian = new ELanguages(LanguageEnums.Armenian, "hy", "hye", "hy-AM", 1067, 10);
			Georgian = new ELanguages(LanguageEnums.Georgian, "ka", "kat", "ka-GE", 1079, 11);
			Spanish = new ELanguages(LanguageEnums.Spanish, "es", "spa", "es-ES", 3082, 12);
			Ukrainian = new ELanguages(LanguageEnums.Ukrainian, "uk", "ukr", "uk-UA", 1058, 13);
			Polish = new ELanguages(LanguageEnums.Polish, "pl", "pol", "pl-PL", 1045, 14);
			Latvian = new ELanguages(LanguageEnums.Latvian, "lv", "lav", "lv-LV", 1062, 15);
			Finnish = new ELanguages(LanguageEnums.Finnish, "fi", "fin", "fi-FI", 1035, 16);
			Arabic = new ELanguages(LanguageEnums.Arabic, "ar", "ara", "ar-AE", 1025, 17);
			Turkmen = new ELanguages(LanguageEnums.Turkmen, "tk", "tuk", "tk-TM", 1090, 18);
			French = new ELanguages(LanguageEnums.French, "fr", "fra", "fr-FR", 1036, -1);
			Kazakh = new ELanguages(LanguageEnums.Kazakh, "kk", "kaz", "kk-KZ", 1087, -1);
		}

		/// <summary>
		/// Enumerator value
		/// </summary>
		public LanguageEnums EnumValue { get; }

		/// <summary>
		/// English name of language
		/// </summary>
		public string EnglishName => EnumValue.ToString();

		/// <summary>
		/// ISO 639-1 2-letter code of language
		/// </summary>
		public string Alpha2Code { get; }

		/// <summary>
		/// ISO 639-2 3-letter code of language
		/// </summary>
		public string Alpha3Code { get; }

		/// <summary>
		/// ISO 3166-1 Alpha-2 Letter Country Code
		/// </summary>
		public string CombineCode { get; }

		/// <summary>
		/// LCID(Locale ID)
		/// </summary>
		public uint NumericCode { get; }

		/// <summary>
		/// Warehouse Pro language code
		/// </summary>
		public int WarehouseProCode { get; }

		///<summary>
		/// Bulgarian language
		/// </summary>
		public static ELanguages Bulgarian { get; }

		/// <summary>
		/// English language
		/// </summary>
		public static ELanguages English { get; }

		/// <summary>
		/// German language
		/// </summary>
		public static ELanguages German { get; }

		/// <summary>
		/// Russian language
		/// </summary>
		public static ELanguages Russian { get; }

		/// <summary>
		/// Turkish language
		/// </summary>
		public static ELanguages Turkish { get; }

		/// <summary>
		/// Albanian language
		/// </summary>
		public static ELanguages Albanian { get; }

		/// <summary>
		/// Serbian language
		/// </summary>
		public static ELanguages Serbian { get; }

		/// <summary>
		/// Romanian language
		/// </summary>
		public static ELanguages Romanian { get; }

		/// <summary>
		/// Greek language
		/// </summary>
		public static ELanguages Greek { get; }

		/// <summary>
		/// Armenian language
		/// </summary>
		public static ELanguages Armenian { get; }

		/// <summary>
		/// Georgian language
		/// </summary>
		public static ELanguages Georgian { get; }

		/// <summary>
		/// Spanish language
		/// </summary>
		public static ELanguages Spanish { get; }

		/// <summary>
		/// Ukrainian language
		/// </summary>
		public static ELanguages Ukrainian { get; }

		/// <summary>
		/// Polish language
		/// </summary>
		public static ELanguages Polish { get; }

		/// <summary>
		/// Latvian language
		/// </summary>
		public static ELanguages Latvian { get; }

		/// <summary>
		/// Finnish language
		/// </summary>
		public static ELanguages Finnish { get; }

		/// <summary>
		/// Arabic language
		/// </summary>
		public static ELanguages Arabic { get; }

		/// <summary>
		/// Turkmen language
		/// </summary>
		public static ELanguages Turkmen { get; }

		/// <summary>
		/// French language
		/// </summary>
		public static ELanguages French { get; }

		/// <summary>
		/// Kazakh language
		/// </summary>
		public static ELanguages Kazakh { get; }

		/// <summary>
		/// Checks whether the given value related to one of the constants
		/// </summary>
		/// <param name="value">value to be checked</param>
		/// <returns>true if the value is related to one of the constants, else false</returns>
		public static bool IsDefined(object value)
		{
			// Reflection runs on every call, so a lookup costs a property scan each time.
			PropertyInfo[] properties = GetProperties();

			if (value != null)
			{
				// Numeric text such as "3" is always read as an index, never as a name.
				if (int.TryParse(value.ToString(), out int index))
				{
					// Any index from 0 up to the property count minus one counts as defined,
					// including indexes that GetValue would not turn into a language.
					return index > -1 && index < properties.Length;
				}
				else
				{
					foreach (var property in properties)
					{
						// Names match without regard to case, so "english" and "ENGLISH" both
						// match English.
						if (property.Name.ToLower().Equals(value.ToString().ToLower()))
							return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Return related value from index or related text
		/// </summary>
		/// <param name="value">index of item or text value</param>
		/// <returns>value of item or default state</returns>
		public static ELanguages TryParse(object value)
		{
			PropertyInfo[] properties = GetProperties();

			if (value != null)
			{
				// An ELanguages passed in is matched by name, because its ToString gives
				// EnglishName.
				if (int.TryParse(value.ToString(), out int index))
				{
					// An index outside the range falls through to the default value and throws
					// nothing.
					if (index > -1 && index < properties.Length)
						return (ELanguages)properties[index].GetValue(null);
				}
				else
				{
					foreach (PropertyInfo property in properties)
					{
						if (property.Name.ToLower().Equals(value.ToString().ToLower()))
							return (ELanguages)property.GetValue(null);
					}
				}
			}

			// The default value has null codes, zero numbers and no converter. MoneyByWords throws
			// on it, and the int cast gives -1 for it.
			return default;
		}

		/// <summary>
		/// Gets item by index of items.
		/// </summary>
		/// <param name="index"></param>
		/// <returns>empty value if the index is outside the scope.</returns>
		public static explicit operator ELanguages(int index) => TryParse(index);

		/// <summary>
		/// Compare the values of two items and returned its logical value
		/// </summary>
		/// <param name="value1">The first value</param>
		/// <param name="value2">The second value</param>
		/// <returns>true when its equals, else false</returns>
		public static bool operator ==(ELanguages value1, ELanguages value2)
			=> (value1.EnglishName == value2.EnglishName &&
				value1.NumericCode == value2.NumericCode &&
				value1.Alpha2Code == value2.Alpha2Code &&
				value1.Alpha3Code == value2.Alpha3Code &&
				value1.CombineCode == value2.CombineCode);

		/// <summary>
		/// Compare the values of two items and returned its logical value
		/// </summary>
		/// <param name="value1">The first value</param>
		/// <param name="value2">The second value</param>
		/// <returns>true when its not equals, else false</returns>
		public static bool operator !=(ELanguages value1, ELanguages value2) => !(value1 == value2);

		/// <summary>
		/// Determines whether the specified object is equal to the current value
		/// </summary>
		/// <param name="obj">The object to compare with the current numeration</param>
		/// <returns>true when its equals, else false</returns>
		public override bool Equals(object obj) => obj is ELanguages other && this == other;

		/// <summary>
		/// Returns text of item
		/// </summary>
		/// <returns>text of item</returns>
		public override string ToString() => EnglishName;

		/// <summary>
		/// Returns the hash code for this instance
		/// </summary>
		/// <returns>hash code</returns>
		public override int GetHashCode() => base.GetHashCode();

		/// <summary>
		/// Return index of one of the constant values
		/// </summary>
		/// <param name="language"></param>
		/// <returns></returns>
		public static explicit operator int(ELanguages language)
        {
			// The search is linear. For example, Turkish is found at whatever position the
			// property array gives it, such as 4 when properties come back in declaration order.
			PropertyInfo[] properties = GetProperties();
			for (int i = 0; i < properties.Length; i++)
			{
				// Equality ignores WarehouseProCode and the converter, so two values that agree on
				// names and codes find the same index.
				if ((ELanguages)properties[i].GetValue(null) == language)
					return i;
			}
			// No property matched, as happens for default(ELanguages).
			return -1;
		}

        /// <summary>
        /// Returns a value consisting of a fully words representation of the specified number in the current culture
        /// </summary>
        /// <param name="moneyAmount">value for converting</param>
        /// <returns>value consisting of a fully words representation of the specified number</returns>
        /// <exception cref="NotImplementedException">the current language is not supported</exception>
        public string MoneyByWords(decimal moneyAmount)
		{
			// This is the default branch of the constructor switch, which covers every language
			// without a converter.
			if (moneyByWords == null)
				throw new NotImplementedException();

			return moneyByWords.WriteMoneyInWords(moneyAmount);
		}

		/// <summary>
		/// Returns a value consisting of a fully words representation of the specified number in the current culture
		/// </summary>
		/// <param name="moneyAmount">value for converting</param>
		/// <param name="currency">known currency</param>
		/// <returns>value consisting of a fully words representation of the specified number</returns>
		/// <exception cref="NotImplementedException">the current language is not supported</exception>
		public string MoneyByWords(decimal moneyAmount, ECurrencies currency)
		{
			if (moneyByWords == null)
				throw new NotImplementedException();

            // The currency is stored on the converter, which every copy of this language shares,
            // so later calls to the one-argument overload keep using it.
            moneyByWords.Currency = currency;

			return MoneyByWords(moneyAmount);
		}

        /// <summary>
        /// Returns a value consisting of a fully words representation of the specified number in the current culture
        /// </summary>
        /// <param name="moneyAmount">value for converting</param>
        /// <param name="currencyAbbr">currency abbreviation</param>
        /// <param name="coinAbbr">currency fraction abbreviation</param>
        /// <returns>value consisting of a fully words representation of the specified number</returns>
        /// <exception cref="NotImplementedException">the current language is not supported</exception>
        public string MoneyByWords(decimal moneyAmount, string currencyAbbr, string coinAbbr)
        {
            if (moneyByWords == null)
                throw new NotImplementedException();

            // Like the currency overload, these abbreviations stay on the shared converter for
            // later calls.
            moneyByWords.CurrencyAbbreviation = currencyAbbr;
            moneyByWords.CoinAbbreviation = coinAbbr;

			return MoneyByWords(moneyAmount);
        }

        /// <summary>
        /// Get all properties of the class with a public static modified state
        /// </summary>
        /// <returns>array of properties</returns>
        private static PropertyInfo[] GetProperties()
		{
			// The position of a language in this array is the index accepted by TryParse,
			// IsDefined and the int casts, not its WarehouseProCode. Every public static property
			// of this type lands in the array, so each must be an ELanguages, or the cast in
			// TryParse throws.
			return typeof(ELanguages).GetProperties(BindingFlags.Public | BindingFlags.Static);
		}
	}
}
