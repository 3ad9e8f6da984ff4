/*
 * Wraps a DateTimeToStringFormat so XmlSerializer can read a date from text and write it in that
 * holder's format. Implicit conversions move between the wrapper, DateTime and
 * DateTimeToStringFormat. The private DateTimeProperty creates an empty holder on first access, so
 * a default struct never dereferences a null field.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Telbebex.CommonLibrary.CustomTypes
{
    public struct XmlSerializerDateTime : IXmlSerializable
    {
        private DateTimeToStringFormat dateTime;

        /// <summary>
        /// Once a holder exists, struct copies share it, so changing Value through one copy shows
        /// in the others; before that, each copy that reads the property creates its own.
        /// </summary>
        private DateTimeToStringFormat DateTimeProperty
        {
            get
            {
                if (dateTime != null)
                {
                    return dateTime;
                }
                else
                {
                    return dateTime = new DateTimeToStringFormat();
                }
            }
            set
            {
                dateTime = value;
            }
        }

        public static implicit operator DateTime(XmlSerializerDateTime xmlSerializerDateTime)
        {
            return xmlSerializerDateTime.DateTimeProperty.Value;
        }

        public static implicit operator DateTimeToStringFormat(XmlSerializerDateTime xmlSerializerDateTime)
        {
            return xmlSerializerDateTime.DateTimeProperty;
        }

        public static implicit operator XmlSerializerDateTime(DateTime _dateTime)
        {
            // The new holder has no DateFormat, so WriteXml will use the default pattern.
            DateTimeToStringFormat dateTime = new DateTimeToStringFormat();
            dateTime.Value = _dateTime;
            return new XmlSerializerDateTime { DateTimeProperty = dateTime };
        }

        public static implicit operator XmlSerializerDateTime(DateTimeToStringFormat _dateTime)
        {
            return new XmlSerializerDateTime { DateTimeProperty = _dateTime };
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(System.Xml.XmlReader reader)
        {
            // Parsing uses the current culture and only replaces Value, keeping any existing
            // DateFormat; unparseable text throws a plain Exception.
            if (DateTime.TryParse(reader.ReadElementContentAsString(), out DateTime result)) {
                DateTimeProperty.Value = result;
            } else {
                throw new Exception("Incorrect DateTime format!!!");
            }
        }

        public void WriteXml(System.Xml.XmlWriter writer)
        {
            // A null or empty format falls back to DateTime.ToString() under the current culture.
            if (string.IsNullOrEmpty(DateTimeProperty.DateFormat))
            {
                writer.WriteString( DateTimeProperty.Value.ToString() );
                return;
            }
            writer.WriteString( DateTimeProperty.Value.ToString(DateTimeProperty.DateFormat) );
        }
    }
}
