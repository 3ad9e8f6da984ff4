/*
 * Wraps a nullable decimal so XmlSerializer can read and write it as plain element text,
 * converting implicitly to decimal? and from decimal. An instance made directly holds null and
 * writes empty text, while ReadXml never leaves null. Output uses decimal.ToString in the current
 * culture.
 */
using System.Globalization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Telbebex.CommonLibrary.CustomTypes
{
    /// <summary>
    /// A serializable wrapper for the decimal? type
    /// </summary>
    public class XmlSerializerNullableDecimal : IXmlSerializable
    {
        private decimal? value;

        public static implicit operator decimal?(XmlSerializerNullableDecimal nullableDecimal) =>
            nullableDecimal.value;

        public static implicit operator XmlSerializerNullableDecimal(decimal _value) =>
            new XmlSerializerNullableDecimal {value = _value};

        public XmlSchema GetSchema() => null;

        public void ReadXml(XmlReader reader)
        {
            string decimalString = reader.ReadElementContentAsString();

            // Commas become dots for an invariant parse, so "1,5" reads as 1.5; only if that fails
            // is a current-culture parse tried with dots turned to commas, and empty text or a
            // double failure stores 0.
            if (string.IsNullOrEmpty(decimalString) || !decimal.TryParse(decimalString.Replace(",", "."), NumberStyles.Number, CultureInfo.InvariantCulture, out var result) && !decimal.TryParse(decimalString.Replace(".", ","), out result))
                value = default(decimal);
            else
                value = result;
        }

        public void WriteXml(XmlWriter writer) => writer.WriteString(!value.HasValue ? string.Empty : value.ToString());
    }
}
