// CondicaoPagtoCompraPorCondicaoDomainService: the plain queries of its entities (all rows, with and without associations) that its controllers call, in the
// generated shape of the module's services (authorization by the entity's query attribute, then the EntitySearch query).
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao
{
    public partial class CondicaoPagtoCompraPorCondicaoDomainService
    {
        /// <summary>Every LnfCondicaoPagamento row.</summary>
        [LnfCondicaoPagamentoQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LnfCondicaoPagamento> GetLnfCondicaoPagamento()
        {
            // Authorization runs here only when the instance is not yet marked secure and the call
            // is not running as the service operation named GetLnfCondicaoPagamento: a missing
            // AuthorizationContext, a missing ServiceContext or Operation, or another operation
            // name all lead into the check.
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLnfCondicaoPagamento")))
            {
                AuthorizationResult result = new LnfCondicaoPagamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the query with a DomainException carrying
                // the result's message.
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                // Marking the instance secure skips this check on later calls through the same
                // service instance, including the other query methods that test IsSecure.
                IsSecure = true;
            }
            // Null and empty arguments give the "true" predicate, so every row is returned as a
            // query not yet executed.
            return GetLnfCondicaoPagamentoByEntitySearch(null, "");
        }

        /// <summary>Every LnfCondicaoPagamentoFiltro row.</summary>
        [LnfCondicaoPagamentoFiltroQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltro()
        {
            // Same check as GetLnfCondicaoPagamento, with this method's operation name and the
            // LnfCondicaoPagamentoFiltro authorization attribute.
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLnfCondicaoPagamentoFiltro")))
            {
                AuthorizationResult result = new LnfCondicaoPagamentoFiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            return GetLnfCondicaoPagamentoFiltroByEntitySearch(null, "");
        }

        /// <summary>Every LnfCondicaoPagamentoFiltro row without its associations.</summary>
        [LnfCondicaoPagamentoFiltroQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltroNoAssociations()
        {
            // Uses the LnfCondicaoPagamentoFiltro authorization attribute and compares against its
            // own operation name; the Ignore attribute keeps the method from being exposed as a
            // domain operation.
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLnfCondicaoPagamentoFiltroNoAssociations")))
            {
                AuthorizationResult result = new LnfCondicaoPagamentoFiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Returns every row through the NoAssociations search, whose projection still fills
            // the related-row members.
            return GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations(null, "");
        }
    }
}
