// Stand-in for ASP.NET Web API OData v3 (System.Web.Http.OData.Routing), not served by any registry: the parsed
// form of the part of a request URL after the route prefix (~/EntitySet(key)/Navigation).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Microsoft.Data.Edm;

namespace System.Web.Http.OData.Routing
{
    public class ODataPath
    {
        public ODataPath(IEnumerable<ODataPathSegment> segments)
        {
            Segments = new ReadOnlyCollection<ODataPathSegment>(segments.ToList());
        }

        public ReadOnlyCollection<ODataPathSegment> Segments { get; private set; }

        /// <summary>The entity set the path starts from, or null.</summary>
        public IEdmEntitySet EntitySet
        {
            get
            {
                var first = Segments.FirstOrDefault() as EntitySetPathSegment;
                return first == null ? null : first.EntitySet;
            }
        }

        /// <summary>The segment kinds, such as <c>~/entityset/key/navigation</c>.</summary>
        public string PathTemplate
        {
            get { return "~" + string.Concat(Segments.Select(s => "/" + s.SegmentKind)); }
        }

        public override string ToString()
        {
            return string.Join("/", Segments.Select(s => s.ToString()));
        }
    }

    public abstract class ODataPathSegment
    {
        public abstract string SegmentKind { get; }
    }

    public class EntitySetPathSegment : ODataPathSegment
    {
        public EntitySetPathSegment(IEdmEntitySet entitySet)
        {
            EntitySet = entitySet;
        }

        public IEdmEntitySet EntitySet { get; private set; }
        public string EntitySetName { get { return EntitySet.Name; } }
        public override string SegmentKind { get { return "entityset"; } }

        public override string ToString()
        {
            return EntitySet.Name;
        }
    }

    public class KeyValuePathSegment : ODataPathSegment
    {
        public KeyValuePathSegment(string value, IList<KeyValuePair<string, object>> values)
        {
            Value = value;
            Values = new ReadOnlyCollection<KeyValuePair<string, object>>(values);
        }

        /// <summary>The text between the parentheses.</summary>
        public string Value { get; private set; }

        /// <summary>The key values in key order, each with its key property name.</summary>
        public ReadOnlyCollection<KeyValuePair<string, object>> Values { get; private set; }

        public override string SegmentKind { get { return "key"; } }

        public override string ToString()
        {
            return "(" + Value + ")";
        }
    }

    public class NavigationPathSegment : ODataPathSegment
    {
        public NavigationPathSegment(IEdmNavigationProperty navigationProperty)
        {
            NavigationProperty = navigationProperty;
        }

        public IEdmNavigationProperty NavigationProperty { get; private set; }
        public string NavigationPropertyName { get { return NavigationProperty.Name; } }
        public override string SegmentKind { get { return "navigation"; } }

        public override string ToString()
        {
            return NavigationProperty.Name;
        }
    }

    /// <summary>A segment that names nothing in the model (a service operation such as <c>GetXByEntitySearch</c>).</summary>
    public class UnresolvedPathSegment : ODataPathSegment
    {
        public UnresolvedPathSegment(string segmentValue)
        {
            SegmentValue = segmentValue;
        }

        public string SegmentValue { get; private set; }
        public override string SegmentKind { get { return "unresolved"; } }

        public override string ToString()
        {
            return SegmentValue;
        }
    }
}
