// Beltaro framework (Beltaro.DataService), missing from the first commit: reads the view map that ties a component's
// entities to its parent component, so a queued save can take the keys the parent's save produced.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace Beltaro.DataService
{
    /// <summary>
    /// A view map, JSON <c>{"ParentUIView": "Component", "Map": {"ChildProperty": "ParentProperty", ...}}</c>.
    /// </summary>
    public class ViewMapHelper
    {
        public string ParentUIView { get; set; }

        public Dictionary<string, string> Map { get; set; } = new Dictionary<string, string>();

        public static ViewMapHelper Parse(string viewMapInfo)
        {
            var viewMap = JsonConvert.DeserializeObject<ViewMapHelper>(viewMapInfo);
            if (viewMap == null || string.IsNullOrEmpty(viewMap.ParentUIView))
                throw new ArgumentException("View map without ParentUIView: " + viewMapInfo);
            viewMap.Map = viewMap.Map ?? new Dictionary<string, string>();
            return viewMap;
        }

        /// <summary>
        /// Copies the mapped parent properties into each entity: from the parent at the same position, or from the only
        /// parent when the parent's save returned one object.
        /// </summary>
        public List<T> ReplaceEntities<T>(List<T> entities, List<object> parents)
        {
            if (parents == null || parents.Count == 0)
                return entities;
            for (var i = 0; i < entities.Count; i++)
            {
                var parent = parents.Count == 1 ? parents[0] : i < parents.Count ? parents[i] : null;
                if (parent == null)
                    continue;
                foreach (var pair in Map)
                {
                    var target = typeof(T).GetProperty(pair.Key);
                    var source = parent.GetType().GetProperty(pair.Value);
                    if (target == null || source == null)
                        throw new InvalidOperationException(string.Format("View map property '{0}' -> '{1}' not found.", pair.Value, pair.Key));
                    var value = source.GetValue(parent);
                    var targetType = Nullable.GetUnderlyingType(target.PropertyType) ?? target.PropertyType;
                    target.SetValue(entities[i], value == null ? null : Convert.ChangeType(value, targetType));
                }
            }
            return entities;
        }
    }
}
