// Stand-in for ASP.NET Web API OData v3 (System.Web.Http.OData.Query.Validators), not served by any registry:
// rejects query options that the action does not allow, $expand paths deeper than allowed, and $expand names
// that are no navigation properties.
using System.Linq;
using System.Web.Http.OData.Builder;
using Microsoft.Data.OData;

namespace System.Web.Http.OData.Query.Validators
{
    internal static class ODataQueryValidator
    {
        public static void Validate(ODataQueryOptions options, AllowedQueryOptions allowed, int maxExpansionDepth)
        {
            foreach (var option in options.UsedOptions)
                if ((allowed & option) != option)
                    throw new ODataException("The query option '" + option + "' is not allowed here (allowed: " + allowed + ").");
            if (maxExpansionDepth > 0 && options.SelectExpand.Depth > maxExpansionDepth)
                throw new ODataException("$expand is " + options.SelectExpand.Depth + " levels deep; at most " + maxExpansionDepth + " are allowed.");
            ValidateExpand(options.SelectExpand, options.ElementType);
        }

        static void ValidateExpand(SelectExpandNode node, Type type)
        {
            foreach (var pair in node.Expanded)
            {
                var property = ClrTypeInspector.GetProperties(type).FirstOrDefault(p => p.Name == pair.Key);
                if (property == null || !property.IsNavigation)
                    throw new ODataException("'" + pair.Key + "' in $expand is no navigation property of '" + type.Name + "'.");
                ValidateExpand(pair.Value, property.ElementType);
            }
        }
    }
}
