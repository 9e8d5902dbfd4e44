/*
 * Gives each of the three searches a parameterless overload that forwards two empty strings to its
 * two-argument form.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao
{
    // The searches without filter of the generated service, as the report data source asks for them.
    public partial class RegraImpostoLocalImportacaoDomainService
    {
        /// <summary>
        /// Ignore keeps this overload out of the operations the domain service exposes, so only
        /// server code can call it.
        /// </summary>
        [Ignore]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraByEntitySearchNoAssociations()
        {
            return GetLcfImpostoRegraByEntitySearchNoAssociations(string.Empty, string.Empty);
        }

        /// <summary>
        /// Same forwarding as above; the result is typed as an enumerable, not a query.
        /// </summary>
        [Ignore]
        public IEnumerable<DadosImport> GetDadosImportByEntitySearchNoAssociations()
        {
            return GetDadosImportByEntitySearchNoAssociations(string.Empty, string.Empty);
        }

        /// <summary>
        /// Same forwarding, for the list view.
        /// </summary>
        [Ignore]
        public IEnumerable<Regra_LISTA> GetRegra_LISTAByEntitySearchNoAssociations()
        {
            return GetRegra_LISTAByEntitySearchNoAssociations(string.Empty, string.Empty);
        }
    }
}
