/*
 * Wraps a bool so XmlSerializer writes it as "1" or "0" and reads it back, with implicit
 * conversions in both directions.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Telbebex.CommonLibrary.CustomTypes
{
    public struct XmlSerializerBool : IXmlSerializable
    {
        bool value;

        public static implicit operator bool(XmlSerializerBool axisCloudBool)
        {
            return axisCloudBool.value;
        }

        public static implicit operator XmlSerializerBool(bool _value)
        {
            return new XmlSerializerBool { value = _value };
        }

        public XmlSchema GetSchema()
        {
            return null ;
        }

        public void ReadXml(System.Xml.XmlReader reader)
        {
            // Only the exact text "1" reads as true; "true", "0", empty or any other text reads as
            // false.
            value = reader.ReadElementContentAsString().ToLowerInvariant() == "1";
        }

        public void WriteXml(System.Xml.XmlWriter writer)
        {
            writer.WriteString(value ? "1" : "0");
        }
    }
}
