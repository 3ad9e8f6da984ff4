/*
 * A struct wrapper that lets XmlSerializer read EOperTypes from a number or member name and write
 * it back as a number; implicit operators convert to and from the enum.
 */
using System.Xml.Schema;
using System.Xml.Serialization;

using System;
using Telbebex.CommonLibrary.Enums;
using Telbebex.CommonLibrary.Helpers;

namespace Telbebex.CommonLibrary.CustomTypes
{
    public struct XmlSerializerEOperType : IXmlSerializable
    {
        /// <summary>
        /// A default instance holds the enum's zero value, whatever member that is, until ReadXml
        /// or a conversion sets it.
        /// </summary>
        EOperTypes operType;

        public static implicit operator EOperTypes(XmlSerializerEOperType xmlSerializerEOperType)
        {
            return xmlSerializerEOperType.operType;
        }

        public static implicit operator XmlSerializerEOperType(EOperTypes eOperType)
        {
            return new XmlSerializerEOperType { operType = eOperType };
        }

        public XmlSchema GetSchema()
        {
            return null ;
        }

        public void ReadXml(System.Xml.XmlReader reader)
        {
            string readType = reader.ReadElementContentAsString().CapitalizeFirstLetter();

            // Numbers are tried first and must match a defined member.
            if (int.TryParse(readType, out int stringType) && Enum.IsDefined(typeof(EOperTypes), stringType))
            {
                operType = (EOperTypes)stringType;
            }
            else if (Enum.IsDefined(typeof(EOperTypes), readType))
            {
                operType = (EOperTypes)Enum.Parse(typeof(EOperTypes), readType);
            }
            else
            {
                // Input that is neither a defined number nor a matching name becomes Sale.
                operType = EOperTypes.Sale;
            }
        }

        public void WriteXml(System.Xml.XmlWriter writer)
        {
            writer.WriteString( ((int)operType).ToString() );
        }
    }
}
