/*
 * Serializes EPaymentTypes as XML text: WriteXml emits the integer value, ReadXml turns a defined
 * integer or a member name back into the enum, and implicit operators convert between wrapper and
 * enum.
 */
using Telbebex.CommonLibrary.Enums;
using Telbebex.CommonLibrary.Helpers;
using System;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Telbebex.CommonLibrary.CustomTypes
{
    public class XmlSerializerEPaymentType : IXmlSerializable
    {
        EPaymentTypes paymentType;

        public static implicit operator EPaymentTypes(XmlSerializerEPaymentType xmlSerializerEPayment)
        {
            return xmlSerializerEPayment.paymentType;
        }

        public static implicit operator XmlSerializerEPaymentType(EPaymentTypes ePayment)
        {
            return new XmlSerializerEPaymentType { paymentType = ePayment };
        }

        public XmlSchema GetSchema()
        {
            return null ;
        }

        public void ReadXml(System.Xml.XmlReader reader)
        {
            string readType = reader.ReadElementContentAsString().CapitalizeFirstLetter();

            // Enum.IsDefined guards both casts, so the field only ever receives a defined member:
            // an undefined number like 77 is not cast in but falls through.
            if (int.TryParse(readType, out int stringType) && Enum.IsDefined(typeof(EPaymentTypes), stringType))
            {
                paymentType = (EPaymentTypes)stringType;
            }
            else if (Enum.IsDefined(typeof(EPaymentTypes), readType))
            {
                paymentType = (EPaymentTypes)Enum.Parse(typeof(EPaymentTypes), readType);
            }
            else
            {
                // Cash is the fallback for unmatched or empty text.
                paymentType = EPaymentTypes.Cash;
            }
        }

        public void WriteXml(System.Xml.XmlWriter writer)
        {
            writer.WriteString( ((int)paymentType).ToString() );
        }
    }
}
