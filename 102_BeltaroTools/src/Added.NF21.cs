// Beltaro framework (Beltaro.Tools), missing from the first commit, as the Adm.NF outbound invoice screen (NotaFiscalSaida)
// calls it: GetFunctionalPoints with its first argument named isParentComposition (declared in that screen's namespace so
// that the positional (bool, bool) calls elsewhere keep binding to ObjectExtension's), and the query a look-up hook keeps
// beside its search (EntitySearch.GenericQueryCondition).
using System;
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    public static class FunctionalPointsExtensionNF21
    {
        /// <summary>
        /// The same as ObjectExtension.GetFunctionalPoints(type, recursiveCall, forceGetAll): isParentComposition is
        /// its recursiveCall (inferred from the name: a parent composition's own columns without its parent's again).
        /// </summary>
        public static List<PropertyDefinitions> GetFunctionalPoints(this Type type, bool isParentComposition, bool forceAll)
        {
            return ObjectExtension.GetFunctionalPoints(type, isParentComposition, forceAll);
        }
    }
}

namespace Beltaro.Tools
{
    public partial class EntitySearch
    {
        /// <summary>
        /// A query that a look-up hook keeps beside the search (the Adm.NF outbound invoice item's product look-up stores
        /// its join context here); it lives only in the process and is not serialized with the search.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
        public System.Linq.IQueryable GenericQueryCondition { get; set; }
    }
}
