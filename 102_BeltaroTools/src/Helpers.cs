// Beltaro framework (Beltaro.Tools), missing from the first commit: request headers, the web cache of entity
// searches, embedded resources, the local service bus switch and small object helpers the parts call.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Caching;
using System.Web;

namespace Beltaro.Tools
{
    public static class ServiceHelper
    {
        /// <summary>The headers of the current HTTP request (empty outside a request).</summary>
        public static Dictionary<string, string> GetHttpHeaders()
        {
            var result = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            var context = HttpContext.Current;
            if (context == null) return result;
            var headers = context.Request.Headers;
            foreach (string key in headers.AllKeys) result[key] = headers[key];
            return result;
        }

        /// <summary>A message property: from headers, else from the current request headers, else from appSettings; null when absent.</summary>
        public static string GetMessageProperty(string name, Dictionary<string, string> headers)
        {
            string value;
            if (headers != null && headers.TryGetValue(name, out value)) return value;
            if (GetHttpHeaders().TryGetValue(name, out value)) return value;
            return System.Configuration.ConfigurationManager.AppSettings[name];
        }
    }

    /// <summary>A process-wide cache of texts (entity searches) by key, with optional expiry in hours and region.</summary>
    public static partial class WebCacheHelper
    {
        public enum CacheOption { NoAutoExpiration }
        public enum WebCacheDisplayName { GeneralQueryCache }

        private static readonly MemoryCache Cache = new MemoryCache("Beltaro.WebCache");

        private static string Key(string key, string region) { return string.IsNullOrEmpty(region) ? key : region + "|" + key; }

        public static void AddWebCache(string key, object value)
        {
            Cache.Set(key, value, new CacheItemPolicy());
        }

        public static void AddWebCache(string key, object value, int expirationHours, string region = null)
        {
            var policy = new CacheItemPolicy();
            if (expirationHours > 0) policy.AbsoluteExpiration = DateTimeOffset.Now.AddHours(expirationHours);
            Cache.Set(Key(key, region), value, policy);
        }

        public static void AddWebCache(string key, object value, CacheOption option, string region)
        {
            Cache.Set(Key(key, region), value, new CacheItemPolicy());
        }

        public static void AddWebCache(string key, object value, WebCacheDisplayName cacheName, string region)
        {
            Cache.Set(Key(key, cacheName + "|" + region), value, new CacheItemPolicy());
        }

        public static object GetWebCache(string key, string region = null)
        {
            return Cache.Get(Key(key, region));
        }

        public static void RemoveWebCache(string key, string region = null)
        {
            Cache.Remove(Key(key, region));
        }
    }

    public static class AssemblyHelper
    {
        /// <summary>The text of an embedded resource; null when the assembly has no such resource.</summary>
        public static string ReadResourceContent(string resourceName, Assembly assembly)
        {
            using (var stream = assembly.GetManifestResourceStream(resourceName))
            {
                if (stream == null) return null;
                using (var reader = new StreamReader(stream)) return reader.ReadToEnd();
            }
        }
    }

    public static class General
    {
        /// <summary>"Type.Method" of the caller.</summary>
        public static string GetCurrentMethod()
        {
            var method = new StackFrame(1).GetMethod();
            return method == null ? "" : method.DeclaringType.Name + "." + method.Name;
        }

        /// <summary>The current time as "HH:mm:ss.fff", used to time a call.</summary>
        public static string TimeFromSeconds()
        {
            return DateTime.Now.ToString("HH:mm:ss.fff", CultureInfo.InvariantCulture);
        }
    }

    /// <summary>Whether services run in process (local bus) rather than through the remote service bus.</summary>
    public static class LocalServiceBus
    {
        public static bool Enabled { get; private set; }

        public static void Start()
        {
            Enabled = true;
        }
    }

    /// <summary>A published BV entity and its service methods, as the client metadata lists them.</summary>
    public class BeltaroEntityReferenceInfo
    {
        public string ClassName { get; set; }
        public string NameSpace { get; set; }
        public bool HasQuickSearch { get; set; }
        public string ParentClassName { get; set; }
        public string DisplayName { get; set; }
        public string ClearMethodName { get; set; }
        public string QueryMethodName { get; set; }
        public string CountingMethodName { get; set; }
        public string EdmEntityName { get; set; }
        public List<PropertyDefinitions> Properties { get; set; }
    }

    public static class ObjectCopyExtension
    {
        /// <summary>Copies every public readable property of source onto the writable property of the same name and a compatible type of target.</summary>
        public static void CopyFrom(this object target, object source)
        {
            if (target == null || source == null) return;
            foreach (var sp in source.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.GetIndexParameters().Length == 0))
            {
                var tp = target.GetType().GetProperty(sp.Name, BindingFlags.Public | BindingFlags.Instance);
                if (tp == null || !tp.CanWrite || tp.GetIndexParameters().Length > 0 || !tp.PropertyType.IsAssignableFrom(sp.PropertyType)) continue;
                tp.SetValue(target, sp.GetValue(source, null), null);
            }
        }

        /// <summary>True when the object's type, or one of its base types (entity proxies), has the given name or full name.</summary>
        public static bool IsTypeOf(this object value, string typeName)
        {
            for (var type = value == null ? null : value.GetType(); type != null; type = type.BaseType)
                if (type.Name == typeName || type.FullName == typeName) return true;
            return false;
        }
    }
}

namespace Beltaro.Tools.Constants
{
    /// <summary>The database environment a context is opened for.</summary>
    public enum TypeEnvironment
    {
        OPERACIONAL,
        ADMINISTRATIVO
    }
}

namespace Beltaro.Tools
{
    /// <summary>A system parameter asked for by title, with the variation values (e.g. branch, store) that select its value.</summary>
    public class ParameterRequestInfo
    {
        public string Title { get; set; }
        public Dictionary<string, string> VariationValues { get; set; }
    }

    /// <summary>The value found for a requested parameter; Value is null when the parameter is not set.</summary>
    public class ParameterRequestValue
    {
        public string Title { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// The code processor the domain services name in DomainIdentifier(CodeProcessor = ...). It takes part only in
    /// client code generation, which this program does not run, so it carries no members.
    /// </summary>
    public class MethodPatchingCodeProcessor
    {
    }
}
