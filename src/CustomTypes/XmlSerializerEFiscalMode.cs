/*
 * Lets XmlSerializer carry EFiscalModes as text, reading a number or a member name and writing
 * only the number; implicit conversions swap between wrapper and enum.
 */
using Telbebex.CommonLibrary.Enums;
using Telbebex.CommonLibrary.Helpers;
using System;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Telbebex.CommonLibrary.CustomTypes
{
    public class XmlSerializerEFiscalMode : IXmlSerializable
    {
        EFiscalModes fiscalMode;

        public static implicit operator EFiscalModes(XmlSerializerEFiscalMode xmlSerializerEFiscalMode)
        {
            return xmlSerializerEFiscalMode.fiscalMode;
        }

        public static implicit operator XmlSerializerEFiscalMode(EFiscalModes eFiscalMode)
        {
            return new XmlSerializerEFiscalMode { fiscalMode = eFiscalMode };
        }

        public XmlSchema GetSchema()
        {
            return null ;
        }

        public void ReadXml(System.Xml.XmlReader reader)
        {
            string readMode = reader.ReadElementContentAsString().CapitalizeFirstLetter();

            // Both checks use Enum.IsDefined, so a number outside the defined members, such as -1,
            // is not cast in but falls through to the name check and then to the default.
            if (int.TryParse(readMode, out int stringMode) && Enum.IsDefined(typeof(EFiscalModes), stringMode))
            {
                fiscalMode = (EFiscalModes)stringMode;
            }
            else if (Enum.IsDefined(typeof(EFiscalModes), readMode))
            {
                fiscalMode = (EFiscalModes)Enum.Parse(typeof(EFiscalModes), readMode);
            }
            else
            {
                // Unreadable input is not flagged: it silently becomes PrintFiscalCheck.
                fiscalMode = EFiscalModes.PrintFiscalCheck;
            }
        }

        public void WriteXml(System.Xml.XmlWriter writer)
        {
            // Writes the underlying int, so a mode read by name is written back as its number.
            writer.WriteString( ((int)fiscalMode).ToString() ); 
        }
    }
}
