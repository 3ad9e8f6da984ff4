/*
 * Validates Ukrainian tax and VAT numbers by their length: each checked length picks a weight
 * array, the control-sum helpers combine the digits with it, and the result is compared with the
 * last digit. Nine-digit numbers pass unchecked, and any other length fails.
 */
using Telbebex.CommonLibrary.Enums;
namespace Telbebex.CommonLibrary.Helpers.Validator
{
	public class UkraineValidator : BaseValidator
	{
		public UkraineValidator()
			: base(ECountries.Ukraine)
		{
		}

		protected override bool CheckTaxNumberControlSum(string value)
		{
			switch (value.Length)
			{
				case 8:
					{
						// Код ЄДРПОУ
						int[] coef;
						// uint.Parse throws on non-digit input.
						uint val = uint.Parse(value);
						// Values from 30000000 to 60000000 inclusive use the weights that start
						// with 7.
						if (val < 30000000 || val > 60000000)
							coef = new int[] { 1, 2, 3, 4, 5, 6, 7 };
						else
							coef = new int[] { 7, 1, 2, 3, 4, 5, 6 };
						int controlSum = CalculateControlSum(value, coef);
						// A remainder of 10 means a retry with every weight raised by 2, so 1..7
						// becomes 3..9.
						if ((controlSum%11) >= 10)
						{
							for (int i = 0; i < coef.Length; i++)
								coef[i] += 2;
							controlSum = CalculateControlSum(value, coef);
						}
						return CheckControlSum(controlSum, int.Parse(value[7].ToString()));
					}
				case 9:
					return true; //no control is available
				case 10:
					//Идентификационный номер
					return CheckControlSum(CalculateControlSum(value, new int[] { -1, 5, 7, 9, 4, 6, 10, 5, 7 }), int.Parse(value[9].ToString()));
				default:
					return false; //provided TaxNumber is in incorrect format
			}
		}

		protected override bool CheckVATNumberControlSum(string value )
		{
			switch (value.Length)
			{
				case 12:
					// Eleven prime weights cover the first eleven digits, and the twelfth digit is
					// the check digit.
					return CheckControlSum(CalculateControlSum(value, new int[] { 11, 13, 17, 19, 23, 29, 31, 37, 41, 43, 47 }), int.Parse(value[11].ToString()));
				case 10:
					//Идентификационный номер
					return CheckControlSum(CalculateControlSum(value, new int[] { -1, 5, 7, 9, 4, 6, 10, 5, 7 }), int.Parse(value[9].ToString()));
				case 9: //no control is available
					return true;
				default:
					return false;
			}
		}
	}
}
