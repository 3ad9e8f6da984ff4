/*
 * Wraps a ULongToStringFormat so XmlSerializer writes its number zero-padded to a set width and
 * reads it back. The private Value property creates that object on first access, so conversions,
 * reads and writes all work on a fresh instance. Implicit operators convert to and from ulong and
 * ULongToStringFormat.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Telbebex.CommonLibrary.CustomTypes
{
    /// <summary>
    /// A serializable wrapper for the unsigned long (ulong) type
    /// </summary>
    public class XmlSerializerULong : IXmlSerializable
    {
        private ULongToStringFormat value;

        private ULongToStringFormat Value
        {
            get { return this.value ?? (this.value = new ULongToStringFormat()); }

            set { this.value = value; }
        }

        public static implicit operator ulong(XmlSerializerULong serializerULong) => serializerULong.Value.Value;

        public static implicit operator ULongToStringFormat(XmlSerializerULong serializerULong) =>
            serializerULong.Value;

        public static implicit operator XmlSerializerULong(ULongToStringFormat _value) =>
            new XmlSerializerULong {Value = _value};

        public static implicit operator XmlSerializerULong(ulong _value) => new XmlSerializerULong
            {Value = new ULongToStringFormat {Value = _value}};

        public XmlSchema GetSchema() => null;

        public void ReadXml(XmlReader reader)
        {
            // Empty or unparsable text leaves the current number unchanged.
            if (ulong.TryParse(reader.ReadElementContentAsString(), out var value))
                Value.Value = value;
        }

        /// <summary>
        /// Value.Value is evaluated before the format argument, so the field already exists when
        /// ValueLenght is read; 42 with a length of 6 gives format "D6" and output "000042".
        /// </summary>
        public void WriteXml(XmlWriter writer) => writer.WriteString(Value.Value.ToString("D" + value.ValueLenght));
    }
}
