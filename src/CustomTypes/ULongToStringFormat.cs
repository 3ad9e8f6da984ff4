/*
 * Pairs a ulong with a ValueLenght that only the constructor sets; the parameterless one leaves it
 * at zero.
 */
namespace Telbebex.CommonLibrary.CustomTypes
{
    public class ULongToStringFormat
    {
        public ULongToStringFormat()
        {

        }

        public ULongToStringFormat(int valueLenght)
        {
            ValueLenght = valueLenght;
        }

        public ulong Value { get; set; }

        public int ValueLenght { get; private set; }
    }
}
