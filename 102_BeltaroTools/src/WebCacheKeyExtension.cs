// Beltaro framework (Beltaro.Tools), missing from the first commit: members the Operacional.ArtigoPreco services call.
using System;

namespace Beltaro.Tools
{
    /// <summary>Applications of the suite, as the user services number them (the same numbers as SiglaSistemaTipo).</summary>
    public enum Projetos
    {
        Administrativo = 2,
        Operacional = 3
    }

    public static partial class StringExtension
    {
        /// <summary>The part of value before the first occurrence of marker (all of value when the marker is absent).</summary>
        public static string Left(this string value, string marker)
        {
            if (value == null || string.IsNullOrEmpty(marker)) return value;
            int i = value.IndexOf(marker, StringComparison.Ordinal);
            return i < 0 ? value : value.Substring(0, i);
        }
    }

    /// <summary>The web cache read and written through its key (key.AddWebCache(value, hours), key.GetWebCache()).</summary>
    public static class WebCacheKeyExtension
    {
        public static void AddWebCache(this string key, object value, int expirationHours)
        {
            WebCacheHelper.AddWebCache(key, value, expirationHours);
        }

        public static object GetWebCache(this string key)
        {
            return WebCacheHelper.GetWebCache(key);
        }

        public static void RemoveWebCache(this string key)
        {
            WebCacheHelper.RemoveWebCache(key);
        }
    }
}

namespace Beltaro.Tools
{
    public static partial class StringExtension
    {
        /// <summary>The text as a readable UTF-8 stream positioned at its start.</summary>
        public static System.IO.Stream ConvertToStream(this string value)
        {
            return new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(value ?? string.Empty));
        }
    }
}

namespace Beltaro.Tools
{
    /// <summary>Lifetime of a web cache entry: Session lives while it is used (20 minutes sliding), Application until removed.</summary>
    public enum WebCacheType
    {
        Session,
        Application
    }

    public static partial class WebCacheHelper
    {
        public static void AddWebCache(string key, object value, WebCacheType type)
        {
            if (type == WebCacheType.Session)
                AddWebCache(key, value, DataCacheExpirationTime.TwentyMinutes);
            else
                AddWebCache(key, value, CacheOption.NoAutoExpiration, null);
        }
    }
}

namespace Beltaro.Tools
{
    public static partial class StringExtension
    {
        /// <summary>string.Format with the text as the format ("{0}#{1}".FormatString(a, b)).</summary>
        public static string FormatString(this string format, params object[] args)
        {
            return string.Format(format, args);
        }
    }
}
