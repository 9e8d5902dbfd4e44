// Stand-in for the Breeze server library (Breeze.ContextProvider.JsonNet), not served by any registry: the Json.NET
// settings shared by save bundle reading and the Breeze controllers' responses.
using Newtonsoft.Json;

namespace Breeze.ContextProvider.JsonNet
{
    public static class BreezeJsonSettings
    {
        public static JsonSerializerSettings Create()
        {
            return new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Include,
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
                DateTimeZoneHandling = DateTimeZoneHandling.Local
            };
        }
    }
}
