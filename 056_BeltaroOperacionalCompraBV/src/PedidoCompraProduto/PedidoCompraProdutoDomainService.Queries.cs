/*
 * Serves four search queries for the purchase-order domain service, each taking a serialized list
 * of EntitySearch criteria. Each method first runs its matching authorization attribute unless the
 * instance is already marked secure or the call arrives as that same named service operation, and
 * sets the shared IsSecure flag after a pass so later calls on this instance skip the check.
 * LogPedidoMovimentacao rows come from an Entity SQL filter built from the criteria plus an
 * optional JSON expression. The other three results start as empty lists that only the
 * DomainServiceExtension hook can fill. Each method ends by handing its result to that hook when
 * one is registered.
 */
namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    public partial class PedidoCompraProdutoDomainService
    {
        [LogPedidoMovimentacaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LogPedidoMovimentacao> GetLogPedidoMovimentacaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The manual check runs only when IsSecure is false and the call is not this exact
            // operation with a full authorization and service context, for example a direct
            // in-process call from other service code.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLogPedidoMovimentacaoByEntitySearchNoAssociations"))
            {
                // A denied result throws DomainException carrying the attribute's message, so
                // nothing below runs; setting IsSecure afterwards also lets the other query
                // methods on this instance skip their checks.
                AuthorizationResult result = new LogPedidoMovimentacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }

            // A null or empty string yields an empty criteria list rather than a deserialization
            // attempt.
            List<EntitySearch> entitySearch = ObjectExtension.IsNullOrEmpty(serializedEntitySearch)
                ? new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // The order matters: excluded filters are adjusted in the list first, then fields are
            // mapped to their filter data keys for LogPedidoMovimentacao, and only then is the
            // Entity SQL predicate built with the alias "it", adding its values to parameters.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            List<EntitySearch> replacedSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LogPedidoMovimentacao), true);
            DbContextExtensions.GetEntityQueryExpression(replacedSearch, ref filter, parameters, "", "it", 0);

            // The JSON expression is converted against the EDM context and appends to the same
            // parameters list; a non-empty result is joined to any existing filter, so "X" and "Y"
            // become "X And Y", while an empty filter takes "Y" alone.
            if (!ObjectExtension.IsNullOrEmpty(jEntitySearch))
            {
                string jFilter = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, parameters);
                if (!ObjectExtension.IsNullOrEmpty(jFilter))
                    filter = string.Concat(filter, ObjectExtension.IsNullOrEmpty(filter) ? "" : " And ", jFilter);
            }

            // With no criteria and no JSON expression, "true" makes the predicate match every row.
            if (ObjectExtension.IsNullOrEmpty(filter))
                filter = "true";

            // The untouched criteria list goes along with the built filter, so the replacement
            // search can still see the original fields.
            IQueryable<LogPedidoMovimentacao> query = LogPedidoMovimentacao.OnSearchingReplacement(DbContext, filter, parameters, entitySearch)
                .Select(entity => entity);

            // The hook receives the query by reference and may narrow or replace it before it is
            // returned.
            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSearchingLogPedidoMovimentacaoUser)
            {
                DomainServiceExtension.OnSearchingLogPedidoMovimentacaoUser(ref query, true, entitySearch);
            }

            return query;
        }

        [SimulacaoCondicaoPagamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<SimulacaoCondicaoPagamento> GetSimulacaoCondicaoPagamentoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetSimulacaoCondicaoPagamentoByEntitySearchNoAssociations"))
            {
                AuthorizationResult result = new SimulacaoCondicaoPagamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }

            List<EntitySearch> entitySearch = ObjectExtension.IsNullOrEmpty(serializedEntitySearch)
                ? new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Without a registered hook this method returns an empty list; the criteria are parsed
            // only to pass them to the hook, which can swap in its own sequence.
            IEnumerable<SimulacaoCondicaoPagamento> result2 = new List<SimulacaoCondicaoPagamento>();

            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSearchingSimulacaoCondicaoPagamentoUser)
            {
                DomainServiceExtension.OnSearchingSimulacaoCondicaoPagamentoUser(ref result2, true, entitySearch);
            }

            return result2;
        }

        [SimulacaoCondicaoPamentoParcelasQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<SimulacaoCondicaoPamentoParcelas> GetSimulacaoCondicaoPamentoParcelasByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetSimulacaoCondicaoPamentoParcelasByEntitySearchNoAssociations"))
            {
                AuthorizationResult result = new SimulacaoCondicaoPamentoParcelasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }

            List<EntitySearch> entitySearch = ObjectExtension.IsNullOrEmpty(serializedEntitySearch)
                ? new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Same pattern as the payment-condition simulation: empty unless the hook supplies the
            // installments.
            IEnumerable<SimulacaoCondicaoPamentoParcelas> parcelas = new List<SimulacaoCondicaoPamentoParcelas>();

            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSearchingSimulacaoCondicaoPamentoParcelasUser)
            {
                DomainServiceExtension.OnSearchingSimulacaoCondicaoPamentoParcelasUser(ref parcelas, true, entitySearch);
            }

            return parcelas;
        }

        [MapaPedidoCompraProdutoQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<MapaPedidoCompraProduto> GetMapaPedidoCompraProdutoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetMapaPedidoCompraProdutoByEntitySearchNoAssociations"))
            {
                AuthorizationResult result = new MapaPedidoCompraProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }

            List<EntitySearch> entitySearch = ObjectExtension.IsNullOrEmpty(serializedEntitySearch)
                ? new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Same pattern again: the hook alone provides any map entries, otherwise an empty list
            // is returned.
            IEnumerable<MapaPedidoCompraProduto> mapas = new List<MapaPedidoCompraProduto>();

            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSearchingMapaPedidoCompraProdutoUser)
            {
                DomainServiceExtension.OnSearchingMapaPedidoCompraProdutoUser(ref mapas, true, entitySearch);
            }

            return mapas;
        }
    }
}
