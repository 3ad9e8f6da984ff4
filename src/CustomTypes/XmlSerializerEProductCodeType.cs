/*
 * A struct wrapper that converts EProductCodeTypes to its integer text for XML and back, accepting
 * either a defined integer or a member name; implicit conversions connect it to the enum.
 */
using System.Xml.Schema;
using System.Xml.Serialization;
using System;
using Telbebex.CommonLibrary.Enums;
using Telbebex.CommonLibrary.Helpers;

namespace Telbebex.CommonLibrary.CustomTypes
{
    public struct XmlSerializerEProductCodeType : IXmlSerializable
    {
        /// <summary>
        /// As a struct field, a default instance holds the enum's zero value until set.
        /// </summary>
        EProductCodeTypes eProductCode;

        public static implicit operator EProductCodeTypes(XmlSerializerEProductCodeType xmlSerializerEProductCodeType)
        {
            return xmlSerializerEProductCodeType.eProductCode;
        }

        public static implicit operator XmlSerializerEProductCodeType(EProductCodeTypes codeType)
        {
            return new XmlSerializerEProductCodeType { eProductCode = codeType };
        }

        public XmlSchema GetSchema()
        {
            return null ;
        }

        public void ReadXml(System.Xml.XmlReader reader)
        {
            string readType = reader.ReadElementContentAsString().CapitalizeFirstLetter();

            // Integer text must be a defined member to be cast; otherwise it goes on to the name
            // check.
            if (int.TryParse(readType, out int stringType) && Enum.IsDefined(typeof(EProductCodeTypes), stringType))
            {
                eProductCode = (EProductCodeTypes)stringType;
            }
            else if (Enum.IsDefined(typeof(EProductCodeTypes), readType))
            {
                eProductCode = (EProductCodeTypes)Enum.Parse(typeof(EProductCodeTypes), readType);
            }
            else
            {
                // Anything unmatched, empty text included, becomes Code.
                eProductCode = EProductCodeTypes.Code;
            }
        }

        public void WriteXml(System.Xml.XmlWriter writer)
        {
            writer.WriteString( ((int)eProductCode).ToString() );
        }
    }
}
