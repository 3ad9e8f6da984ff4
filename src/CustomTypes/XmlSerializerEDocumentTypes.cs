/*
 * Wraps EDocumentTypes so XmlSerializer reads either a member's number or its name and always
 * writes the number, with implicit conversions in both directions. Because it is a class,
 * converting a null wrapper to the enum throws a NullReferenceException.
 */
using Telbebex.CommonLibrary.Enums;
using Telbebex.CommonLibrary.Helpers;
using System;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Telbebex.CommonLibrary.CustomTypes
{
    public class XmlSerializerEDocumentTypes : IXmlSerializable
    {
        EDocumentTypes documentType;

        public static implicit operator EDocumentTypes(XmlSerializerEDocumentTypes xmlSerializerEDocument)
        {
            return xmlSerializerEDocument.documentType;
        }

        public static implicit operator XmlSerializerEDocumentTypes(EDocumentTypes eDocument)
        {
            return new XmlSerializerEDocumentTypes { documentType = eDocument };
        }

        public XmlSchema GetSchema()
        {
            return null ;
        }

        public void ReadXml(System.Xml.XmlReader reader)
        {
            string readType = reader.ReadElementContentAsString().CapitalizeFirstLetter();

            // Numeric text counts only if it matches a defined member, so an undefined number
            // falls through; name matching via Enum.IsDefined is case-sensitive, and anything else
            // becomes Unknown.
            if (int.TryParse(readType, out int stringType) && Enum.IsDefined(typeof(EDocumentTypes), stringType))
            {
                documentType = (EDocumentTypes)stringType;
            }
            else if (Enum.IsDefined(typeof(EDocumentTypes), readType))
            {
                documentType = (EDocumentTypes)Enum.Parse(typeof(EDocumentTypes), readType);
            }
            else
            {
                documentType = EDocumentTypes.Unknown;
            }
        }

        public void WriteXml(System.Xml.XmlWriter writer)
        {
            // A member read by name comes back out as its number.
            writer.WriteString( ((int)documentType).ToString() );
        }
    }
}
