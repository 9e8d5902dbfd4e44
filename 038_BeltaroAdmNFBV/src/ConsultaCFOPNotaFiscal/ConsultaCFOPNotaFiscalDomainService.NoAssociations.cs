/*
 * Serializes a single EntitySearch as a one-entry search list and passes it to the overloads that
 * take the search as a string, for the header, item and consolidated queries; jEntitySearch is
 * passed through unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal
{
    public partial class ConsultaCFOPNotaFiscalDomainService
    {
        // The feeds keep the parsed client search as one EntitySearch: these take it as the one-entry search list.

        [Ignore]
        public IQueryable<LnfNotaFiscal> GetLnfNotaFiscalByEntitySearchNoAssociations(EntitySearch entitySearch, string jEntitySearch = "")
        {
            // [Ignore] keeps these EntitySearch overloads out of the domain service's published
            // operations, so they are called from server code.
            return GetLnfNotaFiscalByEntitySearchNoAssociations(Serialize(entitySearch), jEntitySearch);
        }

        [Ignore]
        public IEnumerable<LnfNotaFiscalItem> GetLnfNotaFiscalItemByEntitySearchNoAssociations(EntitySearch entitySearch, string jEntitySearch = "")
        {
            return GetLnfNotaFiscalItemByEntitySearchNoAssociations(Serialize(entitySearch), jEntitySearch);
        }

        [Ignore]
        public IQueryable<LnfNotaFiscalItemConsolidado> GetLnfNotaFiscalItemConsolidadoByEntitySearchNoAssociations(EntitySearch entitySearch, string jEntitySearch = "")
        {
            return GetLnfNotaFiscalItemConsolidadoByEntitySearchNoAssociations(Serialize(entitySearch), jEntitySearch);
        }

        private static string Serialize(EntitySearch entitySearch)
        {
            // A null search becomes a null string rather than a serialized empty list, so the
            // string overload receives no search at all.
            return entitySearch == null ? null : SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch>() { entitySearch });
        }
    }
}
