/*
 * Twenty languages with implicit values from Bulgarian (0) to Kazakh (19), so inserting a member
 * shifts every later number.
 */
namespace Telbebex.CommonLibrary.Enums
{
    /// <summary>
    /// Supported languages
    /// </summary>
    public enum LanguageEnums
    {
        Bulgarian,
        English,
        German,
        Russian,
        Turkish,
        Albanian,
        Serbian,
        Romanian,
        Greek,
        Armenian,
        Georgian,
        Spanish,
        Ukrainian,
        Polish,
        Latvian,
        Finnish,
        Arabic,
        Turkmen,
        French,
        Kazakh
    }
}
