/*
 * Struct wrapper letting XmlSerializer handle a nullable ulong as element text, converting
 * implicitly to ulong? and from ulong. Its default instance holds null and writes empty text.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Telbebex.CommonLibrary.CustomTypes
{
    /// <summary>
    /// A serializable wrapper for the ulong? type
    /// </summary>
    public struct XmlSerializerNullableUlong : IXmlSerializable
    {
        private ulong? value;

        public static implicit operator ulong?(XmlSerializerNullableUlong nullableUlong) => nullableUlong.value;

        public static implicit operator XmlSerializerNullableUlong(ulong _value) =>
            new XmlSerializerNullableUlong {value = _value};

        public XmlSchema GetSchema() => null;

        public void ReadXml(XmlReader reader)
        {
            string ulongString = reader.ReadElementContentAsString();
            // Empty, non-numeric or negative text such as "-3" stores 0 rather than null, since
            // the parse fails for any value outside the ulong range.
            if (string.IsNullOrEmpty(ulongString) || !ulong.TryParse(ulongString, out ulong result))
                value = 0;
            else
                value = result;
        }

        public void WriteXml(XmlWriter writer) => writer.WriteString(!value.HasValue ? string.Empty : value.ToString());
    }
}
