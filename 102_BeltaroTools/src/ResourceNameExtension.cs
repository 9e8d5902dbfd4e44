// Beltaro framework (Beltaro.Tools), members the Adm.Regra.Federado module calls: the named cache lifetime its
// services give entity searches (an hour), and the extension form of reading an embedded resource's text.
namespace Beltaro.Tools
{
    public static class ResourceNameExtension
    {
        /// <summary>The text of the embedded resource of this name in assembly, as AssemblyHelper.ReadResourceContent reads it.</summary>
        public static string ReadResourceContent(this string resourceName, System.Reflection.Assembly assembly)
        {
            return AssemblyHelper.ReadResourceContent(resourceName, assembly);
        }
    }

    /// <summary>Named cache lifetimes; Hour keeps an entry for one hour.</summary>
    public enum CacheExpirationTime { Hour }

    public static partial class WebCacheHelper
    {
        public static void AddWebCache(string key, object value, CacheExpirationTime expiration)
        {
            switch (expiration)
            {
                case CacheExpirationTime.Hour: AddWebCache(key, value, 1); break;
            }
        }
    }
}
