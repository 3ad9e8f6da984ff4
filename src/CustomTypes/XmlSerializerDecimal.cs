using System.Globalization;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Telbebex.CommonLibrary.CustomTypes
{
    /// <summary>
    /// Amount written with two decimals and always a dot separator.
    /// </summary>
    public class XmlSerializerDecimal : IXmlSerializable
    {
        decimal value;

        public static implicit operator decimal(XmlSerializerDecimal xmlSerializerDecimal)
        {
            return xmlSerializerDecimal.value;
        }

        public static implicit operator XmlSerializerDecimal(decimal _value)
        {
            return new XmlSerializerDecimal { value = _value };
        }

        public XmlSchema GetSchema()
        {
            return null ;
        }

        public void ReadXml(System.Xml.XmlReader reader)
        {
            string dValue = reader.ReadElementContentAsString();
            // Tries the text with commas turned into dots under the invariant culture, then with dots
            // turned into commas under the current one. This way "12,50" and "12.50" both parse
            // whatever the culture's separators. If both attempts fail, the value is 0.
            if (!decimal.TryParse(dValue.Replace(",", "."), NumberStyles.Number, CultureInfo.InvariantCulture, out value))
            {
                decimal.TryParse(dValue.Replace(".", ","), out value);
            }
        }

        public void WriteXml(System.Xml.XmlWriter writer)
        {
            // F2 rounds to two places, so 3.456 is written as "3.46". The dot is forced whatever
            // the culture.
            writer.WriteString(value.ToString("F2").Replace(",","."));
        }
    }
}
