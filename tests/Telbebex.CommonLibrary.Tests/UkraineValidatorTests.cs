/*
 * Checks UkraineValidator through its public CheckTaxNumber and CheckVATNumber. The cases cover
 * valid numbers, numbers with a wrong last digit, and inputs that are too short, contain a letter,
 * or are empty.
 */
using Telbebex.CommonLibrary.Helpers.Validator;
using Xunit;

namespace Telbebex.CommonLibrary.Tests
{
    public class UkraineValidatorTests
    {
        private readonly UkraineValidator validator = new UkraineValidator();

        [Fact]
        public void CheckTaxNumber_AcceptsValidAndRejectsWrongCheckDigit()
        {
            Assert.True(this.validator.CheckTaxNumber("32855961"));
            Assert.False(this.validator.CheckTaxNumber("32855968"));
        }

        /// <summary>
        /// 12345784 passes and 12345785 fails, so for this body only one last digit is accepted.
        /// </summary>
        [Theory]
        [InlineData("00032129", true)]
        [InlineData("12345784", true)]
        [InlineData("12345785", false)]
        public void CheckTaxNumber_EightDigits_PlainWeightsAndRecomputation(string value, bool expected)
        {
            Assert.Equal(expected, this.validator.CheckTaxNumber(value));
        }

        /// <summary>
        /// Nine digits are expected to pass while seven fail. An empty text or one holding a letter
        /// fails in the digits check, before any control sum.
        /// </summary>
        [Theory]
        [InlineData("1759013776", true)]
        [InlineData("1759013770", false)]
        [InlineData("123456789", true)]
        [InlineData("1234567", false)]
        [InlineData("3285596A", false)]
        [InlineData("", false)]
        public void CheckTaxNumber_PersonNoControlLengthAndNonDigits(string value, bool expected)
        {
            Assert.Equal(expected, this.validator.CheckTaxNumber(value));
        }

        /// <summary>
        /// For VAT, twelve-digit and ten-digit numbers need the right last digit, nine digits pass,
        /// and five digits fail.
        /// </summary>
        [Theory]
        [InlineData("123456789017", true)]
        [InlineData("123456789010", false)]
        [InlineData("1759013776", true)]
        [InlineData("1759013770", false)]
        [InlineData("123456789", true)]
        [InlineData("12345", false)]
        public void CheckVATNumber_ByLength(string value, bool expected)
        {
            Assert.Equal(expected, this.validator.CheckVATNumber(value));
        }
    }
}
