/*
 * Moves EUserLevels between enum and XML text: the number is written, a defined number or member
 * name is read, and implicit operators convert both ways. Because it is a class, converting a null
 * wrapper throws a NullReferenceException.
 */
using Telbebex.CommonLibrary.Enums;
using Telbebex.CommonLibrary.Helpers;
using System;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Telbebex.CommonLibrary.CustomTypes
{
    public class XmlSerializerEUserLevel : IXmlSerializable
    {
        EUserLevels userLevel;

        public static implicit operator EUserLevels(XmlSerializerEUserLevel xmlSerializerEUser)
        {
            return xmlSerializerEUser.userLevel;
        }

        public static implicit operator XmlSerializerEUserLevel(EUserLevels eUserLevel)
        {
            return new XmlSerializerEUserLevel { userLevel = eUserLevel };
        }

        public XmlSchema GetSchema()
        {
            return null ;
        }

        public void ReadXml(System.Xml.XmlReader reader)
        {
            string readType = reader.ReadElementContentAsString().CapitalizeFirstLetter();

            // Numeric text is accepted only when it matches a defined level; other text is matched
            // as a case-sensitive member name.
            if (int.TryParse(readType, out int stringLevel) && Enum.IsDefined(typeof(EUserLevels), stringLevel))
            {
                userLevel = (EUserLevels)stringLevel;
            }
            else if (Enum.IsDefined(typeof(EUserLevels), readType))
            {
                userLevel = (EUserLevels)Enum.Parse(typeof(EUserLevels), readType);
            }
            else
            {
                // Unmatched or empty input becomes Owner rather than raising an error.
                userLevel = EUserLevels.Owner;
            }
        }

        public void WriteXml(System.Xml.XmlWriter writer)
        {
            writer.WriteString( ((int)userLevel).ToString() );
        }
    }
}
