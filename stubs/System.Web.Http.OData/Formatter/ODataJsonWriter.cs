// Stand-in for ASP.NET Web API OData v3 (System.Web.Http.OData.Formatter), not served by any registry: writes an
// OData v3 JSON (light) feed: {"odata.metadata":..., "odata.count":..., "value":[...], "odata.nextLink":...}.
// Entities carry their plain properties ($select may narrow them); navigation properties only when $expand names them.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Query;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace System.Web.Http.OData.Formatter
{
    internal static class ODataJsonWriter
    {
        public static HttpContent WriteFeed(IEnumerable<object> items, SelectExpandNode node, string metadata, long? count, string nextLink)
        {
            var json = new JObject();
            if (metadata != null)
                json["odata.metadata"] = metadata;
            if (count != null)
                json["odata.count"] = count.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            json["value"] = new JArray(items.Select(i => WriteValue(i, node)));
            if (nextLink != null)
                json["odata.nextLink"] = nextLink;
            return Create(json);
        }

        public static HttpContent WriteError(string message)
        {
            return Create(new JObject { { "odata.error", new JObject { { "code", "" }, { "message", new JObject { { "lang", "en-US" }, { "value", message } } } } } });
        }

        static HttpContent Create(JObject json)
        {
            var content = new StringContent(json.ToString(Formatting.None), Encoding.UTF8, "application/json");
            // The public OData formatter also sends streaming=true in this Content-Type header;
            // this stub sends only odata=minimalmetadata and the charset.
            content.Headers.ContentType.Parameters.Add(new NameValueHeaderValue("odata", "minimalmetadata"));
            content.Headers.Add("DataServiceVersion", "3.0");
            return content;
        }

        static JToken WriteValue(object value, SelectExpandNode node)
        {
            if (value == null)
                return JValue.CreateNull();
            var type = value.GetType();
            if (ClrTypeInspector.IsPrimitive(type))
                return type.IsEnum ? new JValue(value.ToString()) : new JValue(value);
            if (ClrTypeInspector.GetElementType(type) != null)
                return new JArray(((IEnumerable)value).Cast<object>().Select(i => WriteValue(i, node)));
            var json = new JObject();
            foreach (var property in ClrTypeInspector.GetProperties(ClrTypeInspector.GetEntityClrType(type)))
            {
                SelectExpandNode expanded;
                if (property.IsNavigation)
                {
                    if (node.Expanded.TryGetValue(property.Name, out expanded))
                        json[property.Name] = WriteValue(property.Property.GetValue(value), expanded);
                }
                else if (node.IsSelected(property.Name))
                    json[property.Name] = WriteValue(property.Property.GetValue(value), node);
            }
            return json;
        }
    }
}
