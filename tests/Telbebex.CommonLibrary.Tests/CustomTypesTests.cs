/*
 * Round-trips a Document through XmlSerializer to check the XmlSerializer wrapper types. Each
 * property is set from a plain value or a format object, written to XML, read back, and cast to
 * its plain type. InCulture swaps CultureInfo.CurrentCulture for one call and restores it in
 * finally, even when the call throws. This lets the culture-dependent reading of decimals and
 * doubles be tried under the invariant, Bulgarian and German cultures without leaking into other
 * tests.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;
using Telbebex.CommonLibrary.CustomTypes;
using Telbebex.CommonLibrary.Enums;
using Xunit;

namespace Telbebex.CommonLibrary.Tests
{
    public class CustomTypesTests
    {
        /// <summary>
        /// Root type for the serializer; Read wraps the given elements in a Document element, so a
        /// test can supply only the elements it checks.
        /// </summary>
        public class Document
        {
            public XmlSerializerBool Paid { get; set; }

            public XmlSerializerDateTime Date { get; set; }

            public XmlSerializerDecimal Total { get; set; }

            public XmlSerializerULong Number { get; set; }

            public XmlSerializerEPaymentType Payment { get; set; }

            public XmlSerializerNullableInt Count { get; set; }

            public XmlSerializerNullableUlong Code { get; set; }

            public XmlSerializerNullableDecimal Dec { get; set; }

            public XmlSerializerNullableDouble Weight { get; set; }
        }

        /// <summary>
        /// One serializer for Document serves every test in the class.
        /// </summary>
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(Document));

        private static Document Read(string elements) =>
            (Document)Serializer.Deserialize(new StringReader("<Document>" + elements + "</Document>"));

        private static T InCulture<T>(string culture, Func<T> read)
        {
            CultureInfo saved = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo(culture);
            try
            {
                return read();
            }
            finally
            {
                CultureInfo.CurrentCulture = saved;
            }
        }

        [Fact]
        public void Document_WritesAndReadsEveryWrapper()
        {
            // The pattern yyyy-MM-dd in the format object is what makes the date appear as
            // 2026-12-14 in the XML below.
            DateTimeToStringFormat date = new DateTimeToStringFormat("yyyy-MM-dd") { Value = new DateTime(2026, 12, 14) };
            // Total 12.345m is written as 12.35, and ULongToStringFormat(6) pads 42 to six digits,
            // 000042, as the assertions below expect.
            Document document = new Document
            {
                Paid = true,
                Date = date,
                Total = 12.345m,
                Number = new ULongToStringFormat(6) { Value = 42 },
                Payment = EPaymentTypes.Card,
                Count = 7,
                Code = 9UL,
                Dec = 1.5m,
                Weight = 2.25,
            };

            // An empty culture name gives the invariant culture, so the written XML does not
            // depend on the test machine's culture.
            string xml = InCulture(string.Empty, () =>
            {
                StringWriter writer = new StringWriter();
                Serializer.Serialize(writer, document);
                return writer.ToString();
            });
            Document read = InCulture(string.Empty, () => (Document)Serializer.Deserialize(new StringReader(xml)));

            // A boolean is expected as 1 and the enum as its number, Card being 2.
            Assert.Contains("<Paid>1</Paid>", xml);
            Assert.Contains("<Date>2026-12-14</Date>", xml);
            Assert.Contains("<Total>12.35</Total>", xml);
            Assert.Contains("<Number>000042</Number>", xml);
            Assert.Contains("<Payment>2</Payment>", xml);
            Assert.True(read.Paid);
            Assert.Equal(new DateTime(2026, 12, 14), (DateTime)read.Date);
            // The read value is 12.35 rather than the 12.345 that was set, because the XML written
            // above already holds the rounded text.
            Assert.Equal(12.35m, (decimal)read.Total);
            Assert.Equal(42UL, (ulong)read.Number);
            Assert.Equal(EPaymentTypes.Card, (EPaymentTypes)read.Payment);
            Assert.Equal(7, (int?)read.Count);
            Assert.Equal(9UL, (ulong?)read.Code);
            Assert.Equal(1.5m, (decimal?)read.Dec);
            Assert.Equal(2.25, (double?)read.Weight);
        }

        [Fact]
        public void EnumWrapper_ReadsLowerCaseNameAndEmptyAsDefault()
        {
            // A lower-case enum name is accepted, and an empty element is expected to give Cash.
            Assert.Equal(EPaymentTypes.Voucher, (EPaymentTypes)Read("<Payment>voucher</Payment>").Payment);
            Assert.Equal(EPaymentTypes.Cash, (EPaymentTypes)Read("<Payment></Payment>").Payment);
        }

        [Theory]
        [InlineData("")]
        [InlineData("bg-BG")]
        [InlineData("de-DE")]
        public void DecimalAndDouble_ReadDotOrCommaAndZeroForBadText(string culture)
        {
            // Each culture is tried with both a comma and a dot, and both must give 1.25. In de-DE
            // and bg-BG the comma is the culture's own decimal separator, and in the invariant
            // culture the dot is.
            Assert.Equal(1.25m, InCulture(culture, () => (decimal)Read("<Total>1,25</Total>").Total));
            Assert.Equal(1.25m, InCulture(culture, () => (decimal)Read("<Total>1.25</Total>").Total));
            Assert.Equal(1.25m, InCulture(culture, () => (decimal?)Read("<Dec>1.25</Dec>").Dec));
            Assert.Equal(1.25m, InCulture(culture, () => (decimal?)Read("<Dec>1,25</Dec>").Dec));
            Assert.Equal(2.25, InCulture(culture, () => (double?)Read("<Weight>2,25</Weight>").Weight));
            Assert.Equal(2.25, InCulture(culture, () => (double?)Read("<Weight>2.25</Weight>").Weight));
            // Empty or non-numeric text is expected to read as zero, neither null nor an
            // exception.
            Assert.Equal(0m, InCulture(culture, () => (decimal?)Read("<Dec></Dec>").Dec));
            Assert.Equal(0m, InCulture(culture, () => (decimal?)Read("<Dec>abc</Dec>").Dec));
            Assert.Equal(0.0, InCulture(culture, () => (double?)Read("<Weight>abc</Weight>").Weight));
        }
    }
}
