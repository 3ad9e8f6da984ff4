/*
 * Struct wrapper letting XmlSerializer handle a nullable int as element text, converting
 * implicitly to int? and from int. Its default instance holds null and writes empty text.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Telbebex.CommonLibrary.CustomTypes
{
    /// <summary>
    /// A serializable wrapper for the int? type
    /// </summary>
    public struct XmlSerializerNullableInt : IXmlSerializable
    {
        private int? value;

        public static implicit operator int?(XmlSerializerNullableInt nullableInt) => nullableInt.value;

        public static implicit operator XmlSerializerNullableInt(int _value) =>
            new XmlSerializerNullableInt {value = _value};

        public XmlSchema GetSchema() => null;

        public void ReadXml(XmlReader reader)
        {
            string intString = reader.ReadElementContentAsString();
            // Empty or non-integer text such as "abc" or "1.5" stores -1 rather than null, so
            // after reading it cannot be told apart from a literal -1.
            if (string.IsNullOrEmpty(intString) || !int.TryParse(intString, out int result))
                value = -1;
            else
                value = result;
        }

        public void WriteXml(XmlWriter writer) => writer.WriteString(!value.HasValue ? string.Empty : value.ToString());
    }
}
