/*
 * Immutable record of four values, two names, a code and a decimal rate, each set once in the
 * constructor and exposed through read-only properties.
 */
namespace Telbebex.CommonLibrary.Models
{
    public sealed class VATModel
    {
        public VATModel(string name, string originalName, string code, decimal rate)
        {
            Name = name;
            OriginalName = originalName;
            Code = code;
            Rate = rate;
        }

        public string Name { get; }

        public string OriginalName { get; }

        public string Code { get; }

        public decimal Rate { get; }
    }
}
