// Beltaro framework (Beltaro.Tools), members the Adm.Apoio.Federado module calls: the cache expiry that its holiday
// service gives entity searches, and the XML text form of objects that its origin-of-goods service reads and writes.
using System;
using System.IO;
using System.Runtime.Caching;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;

namespace Beltaro.Tools
{
    /// <summary>How long a cached entry lives.</summary>
    public enum DataCacheExpirationTime { TwentyMinutes }

    public static partial class WebCacheHelper
    {
        /// <summary>Caches the value under the key (and region) until the expiry time has passed.</summary>
        public static void AddWebCache(string key, object value, DataCacheExpirationTime expiration, string region = null)
        {
            var policy = new CacheItemPolicy();
            switch (expiration)
            {
                case DataCacheExpirationTime.TwentyMinutes: policy.AbsoluteExpiration = DateTimeOffset.Now.AddMinutes(20); break;
            }
            Cache.Set(Key(key, region), value, policy);
        }
    }

    /// <summary>Objects to and from their XML text (data contract serialization).</summary>
    public static class XmlSerializationExtension
    {
        public static string ObjectToXmlString<T>(this T value)
        {
            if (value == null) return null;
            var serializer = new DataContractSerializer(typeof(T));
            var text = new StringBuilder();
            using (var writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
                serializer.WriteObject(writer, value);
            return text.ToString();
        }

        /// <summary>
        /// The object of an XML text written by ObjectToXmlString; a text that is not XML (the framework's other
        /// serialized form, JSON) is read by SerializationManager. Null or empty: default(T).
        /// </summary>
        public static T XmlStringToObject<T>(this string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return default(T);
            if (!text.TrimStart().StartsWith("<")) return SerializationManager<T>.StringToObject(text);
            using (var reader = XmlReader.Create(new StringReader(text)))
                return (T)new DataContractSerializer(typeof(T)).ReadObject(reader);
        }
    }
}
