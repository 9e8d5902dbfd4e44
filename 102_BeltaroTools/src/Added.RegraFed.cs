// Beltaro framework (Beltaro.Tools), a member the Adm.Regra.Federado module calls: the named cache lifetime its
// services give entity searches (an hour).
namespace Beltaro.Tools
{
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
