using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Tools
{
    /// <summary>
    /// Collection and text helpers the business rules call on any sequence. (Beltaro.Business.Common declares Foreach
    /// for ICollection&lt;T&gt;; in a file importing both namespaces that more specific overload is chosen, with the
    /// same behaviour.)
    /// </summary>
    public static class SequenceExtension
    {
        /// <summary>Runs <paramref name="action"/> on every element (the sequence is read once, before the first call).</summary>
        public static void Foreach<T>(this IEnumerable<T> source, Action<T> action)
        {
            if (source == null) return;
            foreach (var item in source.ToList())
                action(item);
        }

        /// <summary>The text after the last <paramref name="separator"/> (the whole text when it has none).</summary>
        public static string Right(this string value, string separator)
        {
            if (value == null) return null;
            var index = value.LastIndexOf(separator, StringComparison.Ordinal);
            return index < 0 ? value : value.Substring(index + separator.Length);
        }
    }
}
