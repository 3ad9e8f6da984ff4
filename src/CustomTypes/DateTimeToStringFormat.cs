/*
 * Pairs a DateTime with a format string that only the constructor sets; that constructor also
 * stamps the current local time.
 */
using System;

namespace Telbebex.CommonLibrary.CustomTypes
{
    public class DateTimeToStringFormat
    {
        public DateTimeToStringFormat()
        {

        }

        public DateTimeToStringFormat(string dateFormat)
        {
            Value = DateTime.Now;
            DateFormat = dateFormat;
        }

        public DateTime Value { get; set; }

        public string DateFormat { get; private set; }
    }
}
