// Beltaro framework (Beltaro.Tools), missing from the first commit: the base of the generated Web API client classes
// (`XxxWebApi : BeltaroClientApiController`), the helper that reads a Web API error body, and the aggregation enum
// some generated FunctionalPoint attributes name.
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json.Linq;

namespace Beltaro.Tools
{
    public enum BeltaroAggregationFunction
    {
        None
    }

    /// <summary>Base of the generated Web API clients: an HttpClient whose base address is the service bus address.</summary>
    public abstract class BeltaroClientApiController : IDisposable
    {
        protected HttpClient _client;

        protected BeltaroClientApiController(string serviceBusAddress)
        {
            // A base address without the trailing slash would drop its last segment from relative request paths.
            if (!string.IsNullOrEmpty(serviceBusAddress) && !serviceBusAddress.EndsWith("/")) serviceBusAddress += "/";
            _client = new HttpClient();
            if (!string.IsNullOrEmpty(serviceBusAddress)) _client.BaseAddress = new Uri(serviceBusAddress);
            _client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        }

        public void Dispose()
        {
            _client?.Dispose();
        }
    }

    public static class WebClientHelper
    {
        /// <summary>
        /// The message of a Web API error body: ExceptionMessage, else MessageDetail, else Message (a JSON HttpError), or
        /// the body itself when it is no JSON object.
        /// </summary>
        public static string GetResponseErrorMessage(string responseContent)
        {
            if (string.IsNullOrWhiteSpace(responseContent)) return "Erro na chamada do serviço.";
            try
            {
                var error = JToken.Parse(responseContent) as JObject;
                if (error == null) return responseContent;
                foreach (var name in new[] { "ExceptionMessage", "MessageDetail", "Message" })
                {
                    var value = (string)error[name];
                    if (!string.IsNullOrEmpty(value)) return value;
                }
                return responseContent;
            }
            catch (Newtonsoft.Json.JsonException)
            {
                return responseContent;
            }
        }
    }
}

namespace Beltaro.Tools
{
    using System.Collections.Generic;

    public static partial class TypeFunctionalPointsExtension
    {
        /// <summary>The generated GetMetaDataObject methods call GetFunctionalPoints(forceAll: ...): same as (false, forceAll).</summary>
        public static List<PropertyDefinitions> GetFunctionalPoints(this Type type, bool forceAll)
        {
            return ObjectExtension.GetFunctionalPoints(type, false, forceAll);
        }
    }
}

namespace Beltaro.Tools
{
    /// <summary>Named cache lifetimes; Massive keeps an entry for a day.</summary>
    public enum CacheExpiration { Massive }

    public static partial class WebCacheHelper
    {
        public static void AddWebCache(string key, object value, CacheExpiration expiration)
        {
            switch (expiration)
            {
                case CacheExpiration.Massive: AddWebCache(key, value, 24); break;
            }
        }
    }
}

namespace Beltaro.Tools
{
    using System.Collections.Generic;

    public static class EntitySearchListExtension
    {
        /// <summary>Extension form of EntitySearch.ReplaceFieldToFilterDataKey (searches.ReplaceFieldToFilterDataKey(typeof(View))).</summary>
        public static List<EntitySearch> ReplaceFieldToFilterDataKey(this List<EntitySearch> entitySearches, Type bvType, bool removeUnmapped = false)
        {
            return EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, bvType, removeUnmapped);
        }
    }
}

namespace Beltaro.Tools
{
    using System.Collections.Generic;
    using System.Linq;

    public partial class EntitySearch
    {
        /// <summary>
        /// The search a serialized search text holds (the text ParseFromJEntitySearch returns): its first entry, or null
        /// for an empty text. Generated feeds keep the parsed client search as one EntitySearch.
        /// </summary>
        public static implicit operator EntitySearch(string serializedEntitySearch)
        {
            if (string.IsNullOrWhiteSpace(serializedEntitySearch)) return null;
            return SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch)?.FirstOrDefault();
        }
    }
}
