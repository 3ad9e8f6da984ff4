/*
 * Maps EItemTypes to and from XML text for IXmlSerializable: reading tries a defined number first,
 * then a member name, then a default; writing always produces the number.
 */
using System.Xml.Schema;
using System.Xml.Serialization;
using System;
using Telbebex.CommonLibrary.Enums;
using Telbebex.CommonLibrary.Helpers;

namespace Telbebex.CommonLibrary.CustomTypes
{
    public class XmlSerializerEItemType : IXmlSerializable
    {
        EItemTypes itemType;

        public static implicit operator EItemTypes(XmlSerializerEItemType serializerEItemType)
        {
            return serializerEItemType.itemType;
        }

        public static implicit operator XmlSerializerEItemType(EItemTypes eItemType)
        {
            return new XmlSerializerEItemType { itemType = eItemType };
        }

        public XmlSchema GetSchema()
        {
            return null ;
        }

        public void ReadXml(System.Xml.XmlReader reader)
        {
            string readType = reader.ReadElementContentAsString().CapitalizeFirstLetter();

            // A numeric string must also be a defined member; otherwise it falls to the name
            // check, which fails for digits, so "42" ends up as Standard when 42 is not defined.
            if (int.TryParse(readType, out int stringType) && Enum.IsDefined(typeof(EItemTypes), stringType))
            {
                itemType = (EItemTypes)stringType;
            }
            else if (Enum.IsDefined(typeof(EItemTypes), readType))
            {
                itemType = (EItemTypes)Enum.Parse(typeof(EItemTypes), readType);
            }
            else
            {
                itemType = EItemTypes.Standard;
            }
        }

        public void WriteXml(System.Xml.XmlWriter writer)
        {
            // Output is always numeric regardless of how the value was read.
            writer.WriteString( ((int)itemType).ToString() );
        }
    }
}
