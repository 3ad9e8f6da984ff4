using System.Linq;
using Telbebex.CommonLibrary.Enums;
namespace Telbebex.CommonLibrary.Helpers.Validator
{
	/// <summary>
	/// Checks the control sums of a country's tax and VAT numbers
	/// </summary>
	public abstract class BaseValidator
	{
		protected BaseValidator(ECountries country)
		{
			Country = country;
		}

		/// <summary>
		/// The country whose numbers are checked
		/// </summary>
		public ECountries Country { get; }

		/// <summary>
		/// Checks a tax number
		/// </summary>
		/// <param name="value">The number, digits only</param>
		/// <returns>false for an empty text or anything but digits, else the control-sum check</returns>
		public bool CheckTaxNumber(string value) => IsDigits(value) && CheckTaxNumberControlSum(value);

		/// <summary>
		/// Checks a VAT number
		/// </summary>
		/// <param name="value">The number, digits only</param>
		/// <returns>false for an empty text or anything but digits, else the control-sum check</returns>
		public bool CheckVATNumber(string value) => IsDigits(value) && CheckVATNumberControlSum(value);

		protected abstract bool CheckTaxNumberControlSum(string value);

		protected abstract bool CheckVATNumberControlSum(string value);

		/// <summary>
		/// Sums each digit times its weight, for as many digits as there are weights
		/// </summary>
		protected int CalculateControlSum(string value, int[] coef)
		{
			int controlSum = 0;
			for (int i = 0; i < coef.Length; i++)
				controlSum += (value[i] - '0') * coef[i];
			return controlSum;
		}

		/// <summary>
		/// The remainder by 11, taken again by 10 so that 10 counts as 0, must equal the check digit
		/// </summary>
		protected bool CheckControlSum(int controlSum, int checkDigit) => controlSum % 11 % 10 == checkDigit;

		private static bool IsDigits(string value) => !string.IsNullOrEmpty(value) && value.All(c => c >= '0' && c <= '9');
	}
}
