// Stand-in for the OData v3 entity data model library (Microsoft.Data.Edm.Library.Annotations), not served by
// any registry: keeps the values (such as the CLR type of a model type) attached to model elements.
using System.Collections.Generic;

namespace Microsoft.Data.Edm.Library.Annotations
{
    public class EdmDirectValueAnnotationsManager : IEdmDirectValueAnnotationsManager
    {
        readonly Dictionary<IEdmElement, Dictionary<string, object>> values = new Dictionary<IEdmElement, Dictionary<string, object>>();

        public object GetAnnotationValue(IEdmElement element, string namespaceName, string localName)
        {
            Dictionary<string, object> map;
            object value;
            lock (values)
                return values.TryGetValue(element, out map) && map.TryGetValue(namespaceName + ":" + localName, out value) ? value : null;
        }

        public void SetAnnotationValue(IEdmElement element, string namespaceName, string localName, object value)
        {
            lock (values)
            {
                Dictionary<string, object> map;
                if (!values.TryGetValue(element, out map))
                    values[element] = map = new Dictionary<string, object>();
                map[namespaceName + ":" + localName] = value;
            }
        }
    }
}
