/*
 * Carries EPartnerTypes through XmlSerializer as its numeric value, reading back either that
 * number or a member name, with implicit conversions to and from the enum.
 */
using System.Xml.Schema;
using System.Xml.Serialization;

using System;
using Telbebex.CommonLibrary.Enums;
using Telbebex.CommonLibrary.Helpers;

namespace Telbebex.CommonLibrary.CustomTypes
{
    public class XmlSerializerEPartnerType : IXmlSerializable
    {
        EPartnerTypes partnerType;

        public static implicit operator EPartnerTypes(XmlSerializerEPartnerType xmlSerializerEPartnerType)
        {
            return xmlSerializerEPartnerType.partnerType;
        }

        public static implicit operator XmlSerializerEPartnerType(EPartnerTypes ePartnerType)
        {
            return new XmlSerializerEPartnerType { partnerType = ePartnerType };
        }

        public XmlSchema GetSchema()
        {
            return null ;
        }

        public void ReadXml(System.Xml.XmlReader reader)
        {
            string readType = reader.ReadElementContentAsString().CapitalizeFirstLetter();

            // The two branches run in order: a defined number wins, and text that is not one is
            // looked up as an exact, case-sensitive member name.
            if (int.TryParse(readType, out int stringType) && Enum.IsDefined(typeof(EPartnerTypes), stringType))
            {
                partnerType = (EPartnerTypes)stringType;
            }
            else if (Enum.IsDefined(typeof(EPartnerTypes), readType))
            {
                partnerType = (EPartnerTypes)Enum.Parse(typeof(EPartnerTypes), readType);
            }
            else
            {
                // Everything else, empty content included, becomes Universal, so an unrecognised
                // value does not raise an error here.
                partnerType = EPartnerTypes.Universal;
            }
        }

        public void WriteXml(System.Xml.XmlWriter writer)
        {
            writer.WriteString( ((int)partnerType).ToString() );
        }
    }
}
