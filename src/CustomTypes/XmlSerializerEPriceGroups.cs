/*
 * Wraps EPriceGroups so XML stores the group as its number while code uses the enum through
 * implicit conversions; reading also accepts a member's name.
 */
using Telbebex.CommonLibrary.Enums;
using Telbebex.CommonLibrary.Helpers;
using System;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Telbebex.CommonLibrary.CustomTypes
{
    public class XmlSerializerEPriceGroups : IXmlSerializable
    {
        EPriceGroups priceGroup;

        public static implicit operator EPriceGroups(XmlSerializerEPriceGroups xmlSerializerEPrice)
        {
            return xmlSerializerEPrice.priceGroup;
        }

        public static implicit operator XmlSerializerEPriceGroups(EPriceGroups _priceGroup)
        {
            return new XmlSerializerEPriceGroups { priceGroup = _priceGroup };
        }

        public XmlSchema GetSchema()
        {
            return null ;
        }

        public void ReadXml(System.Xml.XmlReader reader)
        {
            // The element text passes through CapitalizeFirstLetter before parsing, and the name
            // lookup below is case-sensitive against that result.
            string readType = reader.ReadElementContentAsString().CapitalizeFirstLetter();

            if (int.TryParse(readType, out int stringType) && Enum.IsDefined(typeof(EPriceGroups), stringType))
            {
                priceGroup = (EPriceGroups)stringType;
            }
            else if (Enum.IsDefined(typeof(EPriceGroups), readType))
            {
                priceGroup = (EPriceGroups)Enum.Parse(typeof(EPriceGroups), readType);
            }
            else
            {
                // Unmatched input defaults to RetailPrice, indistinguishable afterwards from a
                // genuine RetailPrice.
                priceGroup = EPriceGroups.RetailPrice;
            }
        }

        public void WriteXml(System.Xml.XmlWriter writer)
        {
            // A value read by name is written back as its number, so a round trip can change the
            // text.
            writer.WriteString( ((int)priceGroup).ToString() );
        }
    }
}
