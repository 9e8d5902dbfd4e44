/*
 * Exposes query operations of a domain service for store cash-check entities. Each query runs an
 * authorization step and then returns an empty list, except the filter query, which returns the
 * sequence from Filtro.OnSearchingReplacement. Every method follows the same pattern. When
 * IsSecure is false and the service is not currently running that same operation, it builds the
 * matching authorization attribute and authorizes against this service. It throws a
 * DomainException on denial and otherwise sets IsSecure. Because IsSecure lives on the instance,
 * one successful check lets later guarded calls on the same instance skip theirs.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;


    /// <summary>
    /// Classe com as operações manuais para a entidade: ConsultaIntegracaoCaixaLoja
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConsultaIntegracaoCaixaLojaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ConsultaIntegracaoCaixaLojaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Published to clients as a query; HasSideEffects set to false lets the client send it as
        /// an HTTP GET.
        /// </summary>
        [ConferenciaCaixaLancamentoLojaQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<ConferenciaCaixaLancamentoLoja> GetConferenciaCaixaLancamentoLoja()
        {
            // The check runs only when the instance is not yet marked secure and this method is
            // not the current service operation, for example when another method calls it or no
            // service context is set. When it is the current operation, the attribute on the
            // method is applied to the request instead.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetConferenciaCaixaLancamentoLoja"))
            {
                var attr = new ConferenciaCaixaLancamentoLojaQueryCustomAuthorizationAutoAttribute();
                // Authorize receives this service, so the attribute's rule can read its contexts.
                // Any result other than Allowed aborts the query with that result's error message.
                var ret = attr.Authorize(this);
                if (ret != AuthorizationResult.Allowed)
                    throw new DomainException(ret.ErrorMessage);
                // Marks the instance so later guarded calls on it skip authorization; nothing in
                // these methods clears the flag again.
                IsSecure = true;
            }
            // This query yields no rows, so callers always get an empty, non-null list.
            var entities = new List<ConferenciaCaixaLancamentoLoja>();
            return entities;
        }

        /// <summary>
        /// Same guard as the query above, matched against this method's own operation name and its
        /// own attribute type.
        /// </summary>
        [ConferenciaVendasLojaQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<ConferenciaVendasLoja> GetConferenciaVendasLoja()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetConferenciaVendasLoja"))
            {
                var attr = new ConferenciaVendasLojaQueryCustomAuthorizationAutoAttribute();
                var ret = attr.Authorize(this);
                if (ret != AuthorizationResult.Allowed)
                    throw new DomainException(ret.ErrorMessage);
                IsSecure = true;
            }
            var entities = new List<ConferenciaVendasLoja>();
            return entities;
        }

        /// <summary>
        /// Follows the same guard-then-empty-list pattern, with the attribute and operation name
        /// specific to this entity.
        /// </summary>
        [ConferenciaVendaAtendimentoLojaQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<ConferenciaVendaAtendimentoLoja> GetConferenciaVendaAtendimentoLoja()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetConferenciaVendaAtendimentoLoja"))
            {
                var attr = new ConferenciaVendaAtendimentoLojaQueryCustomAuthorizationAutoAttribute();
                var ret = attr.Authorize(this);
                if (ret != AuthorizationResult.Allowed)
                    throw new DomainException(ret.ErrorMessage);
                IsSecure = true;
            }
            var entities = new List<ConferenciaVendaAtendimentoLoja>();
            return entities;
        }


        /// <summary>
        /// IgnoreAttribute keeps this method from being published as a client operation, so it is
        /// reached only from server code.
        /// </summary>
        [FiltroQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IEnumerable<Filtro> GetFiltroNoAssociations()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetFiltroNoAssociations"))
            {
                var attr = new FiltroQueryCustomAuthorizationAutoAttribute();
                var ret = attr.Authorize(this);
                if (ret != AuthorizationResult.Allowed)
                    throw new DomainException(ret.ErrorMessage);
                IsSecure = true;
            }
            // OnSearchingReplacement is called at once with a null argument, while the identity
            // Select is deferred. The returned sequence therefore re-reads the source each time it
            // is enumerated, with the same elements. If the source is null, Select throws
            // ArgumentNullException here.
            var entities = Filtro.OnSearchingReplacement(null).Select(entity0 => entity0);
            return entities;
        }

        /// <summary>
        /// Hidden from clients like the other NoAssociations methods; authorizes, then returns an
        /// empty list.
        /// </summary>
        [ConferenciaTotaisQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IEnumerable<ConferenciaTotais> GetConferenciaTotaisNoAssociations()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetConferenciaTotaisNoAssociations"))
            {
                var attr = new ConferenciaTotaisQueryCustomAuthorizationAutoAttribute();
                var ret = attr.Authorize(this);
                if (ret != AuthorizationResult.Allowed)
                    throw new DomainException(ret.ErrorMessage);
                IsSecure = true;
            }
            var entities = new List<ConferenciaTotais>();
            return entities;
        }

        /// <summary>
        /// Same pattern; the name compared below includes the NoAssociations suffix, so it never
        /// equals a published query's name.
        /// </summary>
        [ConferenciaCaixasLojaQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IEnumerable<ConferenciaCaixasLoja> GetConferenciaCaixasLojaNoAssociations()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetConferenciaCaixasLojaNoAssociations"))
            {
                var attr = new ConferenciaCaixasLojaQueryCustomAuthorizationAutoAttribute();
                var ret = attr.Authorize(this);
                if (ret != AuthorizationResult.Allowed)
                    throw new DomainException(ret.ErrorMessage);
                IsSecure = true;
            }
            var entities = new List<ConferenciaCaixasLoja>();
            return entities;
        }

        /// <summary>
        /// Uses the same attribute as GetConferenciaCaixaLancamentoLoja, but the operation name
        /// differs. If that published query were the current operation and called this method
        /// before IsSecure was set, the check below would still run.
        /// </summary>
        [ConferenciaCaixaLancamentoLojaQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IEnumerable<ConferenciaCaixaLancamentoLoja> GetConferenciaCaixaLancamentoLojaNoAssociations()
        {
            // For example, with IsSecure false and the current operation named
            // GetConferenciaCaixaLancamentoLoja, the name test is true, so the attribute is
            // evaluated.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetConferenciaCaixaLancamentoLojaNoAssociations"))
            {
                var attr = new ConferenciaCaixaLancamentoLojaQueryCustomAuthorizationAutoAttribute();
                var ret = attr.Authorize(this);
                if (ret != AuthorizationResult.Allowed)
                    throw new DomainException(ret.ErrorMessage);
                IsSecure = true;
            }
            var entities = new List<ConferenciaCaixaLancamentoLoja>();
            return entities;
        }

        /// <summary>
        /// Same pattern for sales entries, with the NoAssociations operation name.
        /// </summary>
        [ConferenciaVendasLojaQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IEnumerable<ConferenciaVendasLoja> GetConferenciaVendasLojaNoAssociations()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetConferenciaVendasLojaNoAssociations"))
            {
                var attr = new ConferenciaVendasLojaQueryCustomAuthorizationAutoAttribute();
                var ret = attr.Authorize(this);
                if (ret != AuthorizationResult.Allowed)
                    throw new DomainException(ret.ErrorMessage);
                IsSecure = true;
            }
            var entities = new List<ConferenciaVendasLoja>();
            return entities;
        }

        /// <summary>
        /// Last of the hidden variants; it shares its attribute type with the published query of
        /// the same entity.
        /// </summary>
        [ConferenciaVendaAtendimentoLojaQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IEnumerable<ConferenciaVendaAtendimentoLoja> GetConferenciaVendaAtendimentoLojaNoAssociations()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetConferenciaVendaAtendimentoLojaNoAssociations"))
            {
                var attr = new ConferenciaVendaAtendimentoLojaQueryCustomAuthorizationAutoAttribute();
                var ret = attr.Authorize(this);
                if (ret != AuthorizationResult.Allowed)
                    throw new DomainException(ret.ErrorMessage);
                IsSecure = true;
            }
            // As with the other non-filter queries, the result is a fresh empty list on every
            // call.
            var entities = new List<ConferenciaVendaAtendimentoLoja>();
            return entities;
        }
    }
}
