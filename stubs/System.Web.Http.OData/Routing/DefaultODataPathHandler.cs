// Stand-in for ASP.NET Web API OData v3 (System.Web.Http.OData.Routing), not served by any registry: parses the
// OData path of a request against the route's model.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Microsoft.Data.Edm;
using Microsoft.Data.OData;

namespace System.Web.Http.OData.Routing
{
    /// <summary>
    /// This interface declares only Parse; the library's IODataPathHandler also declares Link,
    /// which builds the path text back from an ODataPath.
    /// </summary>
    public interface IODataPathHandler
    {
        ODataPath Parse(IEdmModel model, string odataPath);
    }

    public class DefaultODataPathHandler : IODataPathHandler
    {
        /// <summary>Reads <c>EntitySet</c>, <c>EntitySet(key)</c>, <c>EntitySet(key)/Navigation[(key)]...</c>; a first segment that
        /// is no entity set, and anything after a segment the model can't follow, become unresolved segments.</summary>
        public virtual ODataPath Parse(IEdmModel model, string odataPath)
        {
            var segments = new List<ODataPathSegment>();
            IEdmEntityType current = null;
            bool collection = false;
            bool resolved = true;
            foreach (var raw in Split(odataPath ?? ""))
            {
                string name = raw, keyText = null;
                int paren = raw.IndexOf('(');
                if (paren > 0 && raw.EndsWith(")", StringComparison.Ordinal))
                {
                    name = raw.Substring(0, paren);
                    keyText = raw.Substring(paren + 1, raw.Length - paren - 2);
                }
                if (resolved && segments.Count == 0)
                {
                    var set = model.FindEntitySet(name);
                    if (set != null)
                    {
                        segments.Add(new EntitySetPathSegment(set));
                        current = set.ElementType;
                        collection = true;
                        if (keyText != null)
                        {
                            segments.Add(ParseKey(current, keyText));
                            collection = false;
                        }
                        continue;
                    }
                }
                else if (resolved && current != null && !collection)
                {
                    var navigation = current.NavigationProperties.FirstOrDefault(p => p.Name == name);
                    if (navigation != null)
                    {
                        segments.Add(new NavigationPathSegment(navigation));
                        current = navigation.ToEntityType;
                        collection = navigation.IsCollection;
                        if (keyText != null && collection)
                        {
                            segments.Add(ParseKey(current, keyText));
                            collection = false;
                        }
                        continue;
                    }
                }
                resolved = false;
                segments.Add(new UnresolvedPathSegment(raw));
            }
            return new ODataPath(segments);
        }

        static IEnumerable<string> Split(string path)
        {
            var sb = new StringBuilder();
            bool quoted = false;
            foreach (char c in path)
            {
                if (c == '\'')
                    quoted = !quoted;
                if (c == '/' && !quoted)
                {
                    if (sb.Length > 0)
                        yield return sb.ToString();
                    sb.Clear();
                    continue;
                }
                sb.Append(c);
            }
            if (sb.Length > 0)
                yield return sb.ToString();
        }

        /// <summary>Reads <c>(1)</c>, <c>(1,'a')</c> or <c>(Id=1,Code='a')</c>; values are returned in key order.</summary>
        static KeyValuePathSegment ParseKey(IEdmEntityType type, string text)
        {
            var keyNames = type.DeclaredKey.Select(k => k.Name).ToList();
            var parts = new List<string>();
            var sb = new StringBuilder();
            bool quoted = false;
            foreach (char c in text)
            {
                if (c == '\'')
                    quoted = !quoted;
                if (c == ',' && !quoted)
                {
                    parts.Add(sb.ToString());
                    sb.Clear();
                    continue;
                }
                sb.Append(c);
            }
            parts.Add(sb.ToString());
            var values = new List<KeyValuePair<string, object>>();
            for (int i = 0; i < parts.Count; i++)
            {
                string part = parts[i].Trim(), name = null;
                int eq = part.IndexOf('=');
                if (eq > 0 && !part.StartsWith("'", StringComparison.Ordinal) && part.Substring(0, eq).All(c => char.IsLetterOrDigit(c) || c == '_'))
                {
                    name = part.Substring(0, eq).Trim();
                    part = part.Substring(eq + 1).Trim();
                }
                else if (i < keyNames.Count)
                    name = keyNames[i];
                if (part.Length == 0)
                    throw new ODataException("The key '" + text + "' has an empty value.");
                values.Add(new KeyValuePair<string, object>(name, ODataUriUtils.ConvertFromUriLiteral(part)));
            }
            if (values.Any(v => v.Key != null && keyNames.Contains(v.Key)))
                values = values.OrderBy(v => v.Key == null || !keyNames.Contains(v.Key) ? int.MaxValue : keyNames.IndexOf(v.Key)).ToList();
            return new KeyValuePathSegment(text, values);
        }
    }
}
