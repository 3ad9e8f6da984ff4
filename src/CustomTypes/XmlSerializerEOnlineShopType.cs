/*
 * Wraps EOnlineShopTypes for XmlSerializer and for display: XML holds the numeric value, while
 * ToString gives the member name. ReadXml accepts either a defined number or a matching name, and
 * implicit conversions make the wrapper interchangeable with the enum.
 */
using Telbebex.CommonLibrary.Enums;
using Telbebex.CommonLibrary.Helpers;
using System;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Telbebex.CommonLibrary.CustomTypes
{
    public class XmlSerializerEOnlineShopType : IXmlSerializable
    {
        EOnlineShopTypes shopType;

        public static implicit operator EOnlineShopTypes(XmlSerializerEOnlineShopType xmlSerializerEShopType)
        {
            return xmlSerializerEShopType.shopType;
        }

        public static implicit operator XmlSerializerEOnlineShopType(EOnlineShopTypes eShopType)
        {
            return new XmlSerializerEOnlineShopType { shopType = eShopType };
        }

        public XmlSchema GetSchema()
        {
            return null ;
        }

        public void ReadXml(System.Xml.XmlReader reader)
        {
            string readType = reader.ReadElementContentAsString().CapitalizeFirstLetter();

            // Only defined values pass; undefined numbers, unmatched names and empty text all end
            // as OwnSite, so bad input cannot be told apart from a real OwnSite afterwards.
            if (int.TryParse(readType, out int stringType) && Enum.IsDefined(typeof(EOnlineShopTypes), stringType))
            {
                shopType = (EOnlineShopTypes)stringType;
            }
            else if (Enum.IsDefined(typeof(EOnlineShopTypes), readType))
            {
                shopType = (EOnlineShopTypes)Enum.Parse(typeof(EOnlineShopTypes), readType);
            }
            else
            {
                shopType = EOnlineShopTypes.OwnSite;
            }
        }

        public void WriteXml(System.Xml.XmlWriter writer)
        {
            writer.WriteString( ((int)shopType).ToString() );
        }

        /// <summary>
        /// Gives the member name, unlike WriteXml, which writes the number.
        /// </summary>
        public override string ToString()
        {
            return shopType.ToString();
        }
    }
}
