// Beltaro framework (Beltaro.Tools), missing from the first commit: the query a look-up hook keeps beside its search
// (EntitySearch.GenericQueryCondition), as the Adm.NF outbound invoice screen (NotaFiscalSaida) calls it.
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
