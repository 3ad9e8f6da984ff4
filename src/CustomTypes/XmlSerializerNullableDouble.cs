/*
 * Struct wrapper letting XmlSerializer handle a nullable double as element text, converting
 * implicitly to double? and from double. Its default instance holds null and writes empty text,
 * but after ReadXml the value is never null. Output uses double.ToString in the current culture.
 */
using System.Globalization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Telbebex.CommonLibrary.CustomTypes
{
    /// <summary>
    /// A serializable wrapper for the double? type
    /// </summary>
    public struct XmlSerializerNullableDouble : IXmlSerializable
    {
        private double? value;

        public static implicit operator double?(XmlSerializerNullableDouble nullableDouble) => nullableDouble.value;

        public static implicit operator XmlSerializerNullableDouble(double _value) =>
            new XmlSerializerNullableDouble {value = _value};

        public XmlSchema GetSchema() => null;

        public void ReadXml(XmlReader reader)
        {
            string doubleString = reader.ReadElementContentAsString();

            // First an invariant parse with commas turned to dots and thousands separators
            // allowed, so "1,000" becomes "1.000" and reads as 1. Then a current-culture try with
            // dots turned to commas follows, and empty text or both failing stores 0.
            if (string.IsNullOrEmpty(doubleString) || !double.TryParse(doubleString.Replace(",", "."), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var result) &&
                                                        !double.TryParse(doubleString.Replace(".", ","), out result))
                value = 0;
            else
                value = result;
        }

        public void WriteXml(XmlWriter writer) => writer.WriteString(!value.HasValue ? string.Empty : value.ToString());
    }
}
