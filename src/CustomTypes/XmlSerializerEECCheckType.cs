/*
 * Converts between EECCheckTypes and XML element text: ReadXml accepts a defined numeric value or
 * an exact member name, and WriteXml emits the numeric value. The implicit operators let the
 * wrapper be assigned to and from the enum directly.
 */
using Telbebex.CommonLibrary.Enums;
using Telbebex.CommonLibrary.Helpers;
using System;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Telbebex.CommonLibrary.CustomTypes
{
    public class XmlSerializerEECCheckType : IXmlSerializable
    {
        EECCheckTypes checkType;

        public static implicit operator EECCheckTypes(XmlSerializerEECCheckType xmlSerializerEECCheckType)
        {
            return xmlSerializerEECCheckType.checkType;
        }

        public static implicit operator XmlSerializerEECCheckType(EECCheckTypes eECCheckType)
        {
            return new XmlSerializerEECCheckType { checkType = eECCheckType };
        }

        public XmlSchema GetSchema()
        {
            return null ;
        }

        public void ReadXml(System.Xml.XmlReader reader)
        {
            // The text passes through CapitalizeFirstLetter before both checks, so the name
            // comparison sees its result, not the raw element content.
            string readType = reader.ReadElementContentAsString().CapitalizeFirstLetter();

            if (int.TryParse(readType, out int stringType) && Enum.IsDefined(typeof(EECCheckTypes), stringType))
            {
                checkType = (EECCheckTypes)stringType;
            }
            else if (Enum.IsDefined(typeof(EECCheckTypes), readType))
            {
                checkType = (EECCheckTypes)Enum.Parse(typeof(EECCheckTypes), readType);
            }
            else
            {
                // Undefined numbers, unmatched names and empty content all land here as Unknown.
                checkType = EECCheckTypes.Unknown;
            }
        }

        public void WriteXml(System.Xml.XmlWriter writer)
        {
            writer.WriteString( ((int)checkType).ToString() );
        }
    }
}
