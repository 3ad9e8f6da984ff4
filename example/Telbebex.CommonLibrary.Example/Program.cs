/*
 * Command-line example that prints an amount in words for a language and an optional currency.
 */
using System;
using System.Globalization;
using Telbebex.CommonLibrary.Enums;

if (args.Length < 2)
{
    Console.WriteLine("usage: <language> <amount> [<currency code>]");
    return;
}

ELanguages language = ELanguages.TryParse(args[0]);
// The amount is parsed with the invariant culture, so a dot is always the decimal separator
// whatever the machine's culture.
decimal amount = decimal.Parse(args[1], CultureInfo.InvariantCulture);
Console.WriteLine(args.Length > 2
    ? language.MoneyByWords(amount, ECurrencies.TryParse(args[2]))
    : language.MoneyByWords(amount));
