// Beltaro framework (Beltaro.Business.Common), missing from the first commit: the extension methods the electronic
// invoice (NF-e) and business-rule code calls on strings, nullable numbers, collections and XML elements.
// IsNullOrEmpty is declared for collections and nullable values only (a string is an IEnumerable<char>): files that
// also import Beltaro.Tools then still bind its string/object overloads without ambiguity.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Beltaro.Business.Common
{
    public static class CommonExtension
    {
        /// <summary>True for null, an empty collection, or a blank string.</summary>
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> value)
        {
            if (value == null) return true;
            var text = value as string;
            return text != null ? string.IsNullOrWhiteSpace(text) : !value.Any();
        }

        /// <summary>True when the nullable value has no value.</summary>
        public static bool IsNullOrEmpty<T>(this T? value) where T : struct
        {
            return !value.HasValue;
        }

        /// <summary>Runs <paramref name="action"/> on every element (the collection is copied first, so the action may
        /// change it). Declared for ICollection&lt;T&gt; so that Beltaro.Tools' IEnumerable&lt;T&gt; overload, in files
        /// importing both namespaces, is not ambiguous with it.</summary>
        public static void Foreach<T>(this ICollection<T> source, Action<T> action)
        {
            if (source == null) return;
            foreach (var item in source.ToList())
                action(item);
        }

        public static int? ToInt32(this short? value)
        {
            return value.HasValue ? (int?)value.Value : null;
        }

        /// <summary>The value with a dot and exactly <paramref name="casasDecimais"/> decimals (see Util.FormataValor).</summary>
        public static string FormataValor(this decimal valor, int casasDecimais)
        {
            return Util.FormataValor(valor, casasDecimais);
        }

        public static string FormataValor(this decimal? valor, int casasDecimais)
        {
            return Util.FormataValor(valor, casasDecimais);
        }

        /// <summary>Text of the first element named <paramref name="tag"/> of the XML text; "" when there is none.</summary>
        public static string GetConteudoTag(this string xml, string tag)
        {
            return Xml.GetConteudoTag(xml, tag);
        }

        /// <summary>Text of a Base64, GZip-compressed document.</summary>
        public static string DecodeFromZIP(this string conteudo)
        {
            return Util.DecodeFromZIP(conteudo);
        }
    }

    public static class Constantes
    {
        /// <summary>Decimal places of monetary values in NF-e tags (TDec_1302).</summary>
        public const int DECIMAIS_VALOR = 2;
    }
}
