// Beltaro framework (Beltaro.Tools), missing from the first commit: the attribute that names the properties a
// publication view's automatic search (its __SearchExpression__) looks in (030 RegraImpostoLocal's publication).
using System;

namespace Beltaro.Tools
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class BeltaroPublicationViewSearchAttribute : Attribute
    {
        public BeltaroPublicationViewSearchAttribute(string[] searchProperties)
        {
            SearchProperties = searchProperties ?? new string[0];
        }

        /// <summary>The view properties the search looks in.</summary>
        public string[] SearchProperties { get; private set; }
    }
}
