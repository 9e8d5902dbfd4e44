// Beltaro framework (Beltaro.Tools), missing from the first commit: members the Adm.Fin.Consulta parts call.
namespace Beltaro.Tools
{
    public partial class FunctionalPointAttribute
    {
        /// <summary>The generated views' form: the definition plus a group and a resource name (kept as values when given).</summary>
        public FunctionalPointAttribute(string definition, string group, string resource) : this(definition)
        {
            if (!string.IsNullOrEmpty(group)) _values["Group"] = group;
            if (!string.IsNullOrEmpty(resource)) _values["Resource"] = resource;
        }
    }
}
