// Framework members the store cash check screen (Operacional.Loja.Caixa ConferenciaCaixaLoja) calls.
using System;
using System.Collections.Generic;

namespace Beltaro.Tools
{
    public static class StringSplitExtensions
    {
        /// <summary>
        /// Reads "[Name:Caption],[Name:]" text with the given item separator: the same as
        /// ConvertToDictionary(separator, "[", ":", "]") (the export controllers send their columns that way).
        /// </summary>
        public static Dictionary<string, string> ConvertToDictionary(this string text, string separator)
        {
            return StringExtension.ConvertToDictionary(text, separator, "[", ":", "]");
        }

        /// <summary>String.Split with one separator character and options (the form later frameworks have).</summary>
        public static string[] Split(this string text, char separator, StringSplitOptions options)
        {
            return text.Split(new[] { separator }, options);
        }
    }
}
