/*
 * Exposes a query of grouped store and seller target rows, guarded by a custom authorization
 * check. A successful check is recorded in the shared IsSecure flag so later calls skip it.
 */
#pragma warning disable 1591
namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor {
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Operacional.BM;
    using Beltaro.Data;
    
    
    /// <summary>
    /// SGU CONSULTA META
    /// </summary>
    public partial class ConsultaMetaLojaVendedorDomainService : DomainService, IDataServiceContext {
        
        /// <summary>
        /// Metas para Lojas
        /// </summary>
        [WLjvMetaComparaLojaVendedorAgrupadaQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<WLjvMetaComparaLojaVendedorAgrupada> GetWLjvMetaComparaLojaVendedorAgrupadaNoAssociations() {
            // Calls that come from another operation, or with no operation context, must authorize
            // here explicitly.
            if (this.IsSecure == false
                && (this.AuthorizationContext == null
                || this.ServiceContext == null
                || this.ServiceContext.Operation == null
                || this.ServiceContext.Operation.Name != "GetWLjvMetaComparaLojaVendedorAgrupadaNoAssociations")) {
                AuthorizationResult isAuthorized = new WLjvMetaComparaLojaVendedorAgrupadaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the query and reports that result's message.
                if (isAuthorized != AuthorizationResult.Allowed) {
                    throw new DomainException(isAuthorized.ErrorMessage);
                }
                // Later calls on this instance then skip the check.
                this.IsSecure = true;
            }
            // Null arguments pass no filters to the replacement search.
            IQueryable<WLjvMetaComparaLojaVendedorAgrupada> query = WLjvMetaComparaLojaVendedorAgrupada.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0=>entity0);

            return query;
        }
    }
}
#pragma warning restore 1591
