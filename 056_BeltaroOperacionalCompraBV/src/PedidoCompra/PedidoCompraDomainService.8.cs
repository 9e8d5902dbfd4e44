/*
 * Four search operations on the order service, each taking a serialized list of EntitySearch
 * filters plus an optional jEntitySearch string. Each one first checks authorization through its
 * query attribute, then deserializes the filters. Only the LogPedidoMovimentacao search builds an
 * Entity SQL where clause from those inputs and queries DbContext. The other three start from an
 * empty list and return only what the DomainServiceExtension hook supplies. IsSecure is state
 * shared across the instance: once any of these methods passes its check, later calls on the same
 * instance skip authorization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
    public partial class PedidoCompraDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Queries and serializes the LogPedidoMovimentacao entity using the supplied <see cref="System.Linq.Expressions.Expression" />.
        /// </summary>
        [LogPedidoMovimentacaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LogPedidoMovimentacao> GetLogPedidoMovimentacaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The attribute is evaluated by hand when the instance is not already secure and the
            // call is not this very service operation, that is, when there is no authorization
            // context, no current operation, or an operation with a different name. A direct call
            // of this method as its own operation with a context skips the block.
            if (!IsSecure && ((AuthorizationContext == null) || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "GetLogPedidoMovimentacaoByEntitySearchNoAssociations"))
            {
                var result = new LogPedidoMovimentacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed aborts the search with the attribute's error
                // message, before any filter is read.
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                // This flag is never reset here, so later calls on this instance bypass every one
                // of these checks.
                IsSecure = true;
}
            
            // A null or empty string gives an empty filter list rather than an error, so an
            // unfiltered search is valid input.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            var sqlCommandText = String.Empty;
            var sqlParameters = new List<ObjectParameter>();
            // This is called without using a return value, so it acts on the list itself, and it
            // runs before field names are mapped to data keys.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var replacedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LogPedidoMovimentacao), true);
            // The where text comes back through ref, and parameters are appended to sqlParameters.
            // The jEntitySearch clause below adds to the same list, so both sets of parameters
            // travel together.
            replacedEntitySearch.GetEntityQueryExpression(ref sqlCommandText, sqlParameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var sqlJwhere = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, sqlParameters);

                if (!sqlJwhere.IsNullOrEmpty())
                    sqlCommandText = sqlCommandText + (sqlCommandText.IsNullOrEmpty() ? "" : " And ") + sqlJwhere;
            }

            if (sqlCommandText.IsNullOrEmpty())
                sqlCommandText = "true";

            // The original entitySearch list, not the replaced one, is passed along with the built
            // SQL. The identity Select leaves the result as an IQueryable.
            var result2 =  LogPedidoMovimentacao.OnSearchingReplacement(DbContext, sqlCommandText, sqlParameters, entitySearch).Select(entity0 => entity0);

            // The hook receives the query by ref and may replace it entirely. It runs only when an
            // extension exists and reports a handler for this entity.
            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnSearchingLogPedidoMovimentacaoUser) {
                DomainServiceExtension.OnSearchingLogPedidoMovimentacaoUser(ref result2, true, entitySearch);
            }

            return result2;
        }

        /// <summary>
        /// Queries and serializes the SimulacaoCondicaoPagamento entity using the supplied <see cref="System.Linq.Expressions.Expression" />.
        /// </summary>
        [SimulacaoCondicaoPagamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<SimulacaoCondicaoPagamento> GetSimulacaoCondicaoPagamentoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && ((AuthorizationContext == null) || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "GetSimulacaoCondicaoPagamentoByEntitySearchNoAssociations"))
            {
                var result = new SimulacaoCondicaoPagamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
}
            
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            // jEntitySearch is never read in this method. Without a hook, the caller always gets
            // an empty list.
            IEnumerable<SimulacaoCondicaoPagamento> result2 = new List<SimulacaoCondicaoPagamento>();

            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnSearchingSimulacaoCondicaoPagamentoUser) {
                // The extension is the only source of rows here; it fills or replaces result2
                // through ref.
                DomainServiceExtension.OnSearchingSimulacaoCondicaoPagamentoUser(ref result2, true, entitySearch);
            }

            return result2;
        }

        /// <summary>
        /// Queries and serializes the SimulacaoCondicaoPamentoParcelas entity using the supplied <see cref="System.Linq.Expressions.Expression" />.
        /// </summary>
        [SimulacaoCondicaoPamentoParcelasQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<SimulacaoCondicaoPamentoParcelas> GetSimulacaoCondicaoPamentoParcelasByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && ((AuthorizationContext == null) || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "GetSimulacaoCondicaoPamentoParcelasByEntitySearchNoAssociations"))
            {
                var result = new SimulacaoCondicaoPamentoParcelasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
}
            
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            // As above, the result stays empty unless the extension hook below supplies rows.
            IEnumerable<SimulacaoCondicaoPamentoParcelas> result2 = new List<SimulacaoCondicaoPamentoParcelas>();

            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnSearchingSimulacaoCondicaoPamentoParcelasUser) {
                DomainServiceExtension.OnSearchingSimulacaoCondicaoPamentoParcelasUser(ref result2, true, entitySearch);
            }

            return result2;
        }

        /// <summary>
        /// Queries and serializes the MapaPedidoCompra entity using the supplied <see cref="System.Linq.Expressions.Expression" />.
        /// </summary>
        [MapaPedidoCompraQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<MapaPedidoCompra> GetMapaPedidoCompraByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && ((AuthorizationContext == null) || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "GetMapaPedidoCompraByEntitySearchNoAssociations"))
            {
                var result = new MapaPedidoCompraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
}
            
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            // No query is built for this entity either; the deserialized filters reach only the
            // hook.
            IEnumerable<MapaPedidoCompra> result2 = new List<MapaPedidoCompra>();

            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnSearchingMapaPedidoCompraUser) {
                DomainServiceExtension.OnSearchingMapaPedidoCompraUser(ref result2, true, entitySearch);
            }

            return result2;
        }

    }
}
