/*
 * Part of the purchase-order domain service: it exposes search methods for several entity types
 * and counting methods for two of them, all following one pattern. Each method first runs a manual
 * authorization check, guarded by the shared IsSecure flag, and sets that flag once the check
 * passes, so later calls on the same service instance skip it. Database-backed searches turn a
 * serialized list of EntitySearch filters, plus an optional JSON filter, into one Entity SQL
 * predicate with ObjectParameter values, let the entity build the query, and then hand it to
 * DomainServiceExtension for optional replacement. In-memory searches start from an empty sequence
 * that only the extension hook can fill.
 */
namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Core.Objects;
    using System.Linq;

    using Beltaro.Data;
    using Beltaro.Documento.BM;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewPedidoCompraDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class PedidoCompraDomainService : DomainService, IDataServiceContext
    {

        #region [ LogPedidoItem ]

        /// <summary>
        /// Busca entidade <see cref="LogPedidoItem"/>
        /// </summary>
        /// <param name="serializedEntitySearch">Objeto de pesquisa serializado</param>
        /// <param name="skip">Quantidade de registros para pular</param>
        /// <param name="take">Número de registros</param>
        /// <param name="jEntitySearch">Objeto de pesquisa JSON</param>
        /// <returns>Entidade</returns>
        [LogPedidoItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LogPedidoItem> GetPagedLogPedidoItem(string serializedEntitySearch, int skip, int take, String jEntitySearch = "")
        {
            // The manual check runs only while IsSecure is still false and the current call is not
            // the service operation of this same name, which covers a missing
            // AuthorizationContext, ServiceContext or Operation. The left-to-right null tests in
            // the || chain stop before Operation.Name is read on a null object.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLogPedidoItem"))
            {
                // A new instance of the same attribute that decorates this method is evaluated
                // against this service, so the rule applied here matches the one declared on the
                // method.
                var authorizationResult = new LogPedidoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed ends the call with a DomainException carrying the
                // attribute's message, before any filter is parsed or any query is built.
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                // IsSecure is state on the instance, so every other method in this class that
                // checks it will skip its own authorization from now on.
                this.IsSecure = true;
            }

            // A null or empty string yields an empty filter list rather than a deserialization
            // call, so later steps always receive a non-null list.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The expression starts empty and is filled through the ref parameter below; an empty
            // result means no filter applied.
            string queryExpression = String.Empty;
            // One parameter list is shared by the EntitySearch expression and the JSON expression,
            // so the parameters of both end up in a single collection for the final predicate.
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Excluded filters are adjusted before the field replacement so the replacement sees
            // the adjusted list; entitySearch is the same list object that is later passed to the
            // entity and the extension hook.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // The field replacement is keyed to LogPedidoItem and its result goes into a separate
            // list, which is the one used to build the expression; the original entitySearch is
            // still what the entity and the hook receive.
            List<EntitySearch> entitySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LogPedidoItem));
            // Writes the predicate text into queryExpression and adds its parameter values to
            // parameters.
            DbContextExtensions.GetEntityQueryExpression(entitySearchAux, ref queryExpression, parameters); /* Query expression para este método é construida no serviço de domínio */

            // The JSON filter is optional; with the default empty string only the EntitySearch
            // filters apply.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Converts the JSON filter using the service's entity data model, adding any
                // parameters it needs to the same list.
                String jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // The join adds " And " only when both parts are present: with "A" from the
                // EntitySearch filters and "B" from JSON the result is "A And B"; with no
                // EntitySearch filters it is just "B".
                if (!jExpression.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }

            // When no filter of either kind was produced, the literal predicate "true" keeps the
            // expression valid and matches every row.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // The entity's OnSearchingReplacement builds the query from the predicate and
            // parameters; the identity Select keeps the element type as LogPedidoItem so the
            // result can be passed by ref as IQueryable<LogPedidoItem>.
            var query = LogPedidoItem.OnSearchingReplacement(DbContext, queryExpression, parameters, entitySearch)
                .Select(entity => entity);

            // The hook runs only when an extension is present and reports that it handles this
            // entity, so without one the query from OnSearchingReplacement is returned unchanged.
            if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnSearchingLogPedidoItemUser)
            {
                // Passed by ref, so the extension may narrow the query or swap it for a different
                // one; the query it leaves behind is the one returned.
                this.DomainServiceExtension.OnSearchingLogPedidoItemUser(ref query, true, entitySearch);
            }

            // The IQueryable is returned without being enumerated here, so the database is hit
            // only when the caller enumerates it.
            return query;
        }
                
        #endregion

        #region [ LogPedidoItemMovimentacao ]

        /// <summary>
        /// Busca entidade <see cref="LogPedidoItemMovimentacao"/>
        /// </summary>
        /// <param name="serializedEntitySearch">Objeto de pesquisa serializado</param>
        /// <param name="skip">Quantidade de registros para pular</param>
        /// <param name="take">Número de registros</param>
        /// <param name="jEntitySearch">Objeto de pesquisa JSON</param>
        /// <returns>Entidade</returns>
        [LogPedidoItemMovimentacaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LogPedidoItemMovimentacao> GetPagedLogPedidoItemMovimentacao(string serializedEntitySearch, int skip, int take, String jEntitySearch = "")
        {
            // Same authorization guard as in GetPagedLogPedidoItem, matched against this method's
            // own operation name; once it passes, IsSecure also skips the checks of every other
            // method on this instance.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLogPedidoItemMovimentacao"))
            {
                // Evaluates the LogPedidoItemMovimentacao query attribute that also decorates this
                // method.
                var authorizationResult = new LogPedidoItemMovimentacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // A refusal throws before any parsing, so no query is built for an unauthorized
                // caller.
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                // Marks the instance as authorized for the rest of its lifetime.
                this.IsSecure = true;
            }

            // Empty or null input becomes an empty filter list.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Filled by reference below; stays empty when there are no filters.
            string queryExpression = String.Empty;
            // Shared by the EntitySearch and JSON expressions so the final predicate has every
            // parameter it refers to.
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Adjusts the excluded filters on the list that is later passed to the entity and the
            // hook.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // The field replacement here is keyed to LogPedidoItemMovimentacao, so the same filter
            // list can produce a different expression than in the LogPedidoItem search.
            List<EntitySearch> entitySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LogPedidoItemMovimentacao));
            // Produces the Entity SQL predicate text and its parameters from the replaced filters.
            DbContextExtensions.GetEntityQueryExpression(entitySearchAux, ref queryExpression, parameters); /* Query expression para este método é construida no serviço de domínio */

            // Skipped for the default empty JSON filter.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Converts the JSON filter with the same data model and parameter list used above.
                String jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // Joins with " And " only when the EntitySearch part is not empty, so no
                // expression ever starts with a dangling " And ".
                if (!jExpression.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }

            // Falls back to "true" so an unfiltered search still gives a valid predicate that
            // returns all rows.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // The identity projection keeps the element type LogPedidoItemMovimentacao for the ref
            // hook below.
            var query = LogPedidoItemMovimentacao.OnSearchingReplacement(DbContext, queryExpression, parameters, entitySearch)
                .Select(entity => entity);

            // Without an extension, or with one that does not handle this entity, the query from
            // OnSearchingReplacement is the result.
            if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnSearchingLogPedidoItemMovimentacaoUser)
            {
                // The extension may replace the query through the ref parameter.
                this.DomainServiceExtension.OnSearchingLogPedidoItemMovimentacaoUser(ref query, true, entitySearch);
            }

            // Returned as a deferred query that is not yet executed.
            return query;
        }
                
        #endregion

        #region [ DigitacaoRapidaSKU ]

        /// <summary>
        /// Busca entidade <see cref="DigitacaoRapidaSKU"/>
        /// </summary>
        /// <param name="serializedEntitySearch">Objeto de pesquisa serializado</param>
        /// <param name="skip">Quantidade de registros para pular</param>
        /// <param name="take">Número de registros</param>
        /// <param name="jEntitySearch">Objeto de pesquisa JSON</param>
        /// <returns>Entidade</returns>
        [DigitacaoRapidaSKUQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<DigitacaoRapidaSKU> GetPagedDigitacaoRapidaSKU(string serializedEntitySearch, int skip, int take, String jEntitySearch = "")
        {
            // Same guard as the other search methods, for the operation name
            // GetPagedDigitacaoRapidaSKU.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedDigitacaoRapidaSKU"))
            {
                // Authorizes with the DigitacaoRapidaSKU query attribute.
                var authorizationResult = new DigitacaoRapidaSKUQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Throws on anything other than Allowed.
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                // From here on this instance skips the authorization check in every method.
                this.IsSecure = true;
            }

            // This search builds no Entity SQL; the parsed filters go straight to the extension
            // hook.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The starting result is an empty in-memory sequence, so without the hook the method
            // returns no rows.
            var query = new List<DigitacaoRapidaSKU>().AsEnumerable();
            // Only an extension that reports handling DigitacaoRapidaSKU can supply rows.
            if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnSearchingDigitacaoRapidaSKUUser)
            {
                // The extension receives the empty sequence by ref and can replace it with real
                // results built from entitySearch.
                this.DomainServiceExtension.OnSearchingDigitacaoRapidaSKUUser(ref query, true, entitySearch);
            }

            // The result is whatever sequence the hook left, or the empty one.
            return query;
        }

        #endregion

        #region [ CriticasSKU ]

        /// <summary>
        /// Busca entidade <see cref="CriticasSKU"/>
        /// </summary>
        /// <param name="serializedEntitySearch">Objeto de pesquisa serializado</param>
        /// <param name="skip">Quantidade de registros para pular</param>
        /// <param name="take">Número de registros</param>
        /// <param name="jEntitySearch">Objeto de pesquisa JSON</param>
        /// <returns>Entidade</returns>
        [CriticasSKUQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<CriticasSKU> GetPagedCriticasSKU(string serializedEntitySearch, int skip, int take, String jEntitySearch = "")
        {
            // Same guard pattern, for the operation name GetPagedCriticasSKU.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedCriticasSKU"))
            {
                // Authorizes with the CriticasSKU query attribute.
                var authorizationResult = new CriticasSKUQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // A refusal ends the call with a DomainException.
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                // Sets the instance-wide flag that later checks test first.
                this.IsSecure = true;
            }

            // Filters are only parsed here for the hook; there is no database query in this
            // method.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The result starts as an empty sequence and stays empty when no extension handles
            // CriticasSKU.
            var query = new List<CriticasSKU>().AsEnumerable();
            // Both conditions must hold: the extension must exist and report handling for this
            // entity.
            if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnSearchingCriticasSKUUser)
            {
                // The ref parameter lets the extension substitute the result sequence.
                this.DomainServiceExtension.OnSearchingCriticasSKUUser(ref query, true, entitySearch);
            }

            // Returns the hook's sequence or the empty one.
            return query;
        }

        #endregion

        #region [ LogPedido ]

        /// <summary>
        /// Busca entidade <see cref="LogPedido"/>
        /// </summary>
        /// <param name="serializedEntitySearch">Objeto de pesquisa serializado</param>
        /// <param name="skip">Quantidade de registros para pular</param>
        /// <param name="take">Número de registros</param>
        /// <param name="jEntitySearch">Objeto de pesquisa JSON</param>
        /// <returns>Entidade</returns>
        [LogPedidoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LogPedido> GetPagedLogPedido(string serializedEntitySearch, int skip, int take, String jEntitySearch = "")
        {
            // Same guard pattern, for the operation name GetPagedLogPedido.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLogPedido"))
            {
                // Authorizes with the LogPedido query attribute.
                var authorizationResult = new LogPedidoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed throws.
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                // Later calls on this instance skip authorization.
                this.IsSecure = true;
            }

            // Null or empty input becomes an empty filter list.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Stays empty when there are no EntitySearch filters.
            string queryExpression = String.Empty;
            // Collects the parameters of both expression sources.
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Adjusts excluded filters on the list that is later passed to the entity and the
            // hook.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Field replacement keyed to LogPedido.
            List<EntitySearch> entitySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LogPedido));
            // Builds the predicate text and parameters from the replaced filters.
            DbContextExtensions.GetEntityQueryExpression(entitySearchAux, ref queryExpression, parameters); /* Query expression para este método é construida no serviço de domínio */

            // Only a non-empty JSON filter adds to the predicate.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Converts the JSON filter with the shared data model and parameter list.
                String jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // Concatenates with " And " only when there is already a clause.
                if (!jExpression.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }

            // The "true" fallback makes an unfiltered search return all LogPedido rows.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // OnSearchingReplacement receives the original entitySearch alongside the built
            // predicate.
            var query = LogPedido.OnSearchingReplacement(DbContext, queryExpression, parameters, entitySearch)
                .Select(entity => entity);

            // The optional extension hook for LogPedido.
            if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnSearchingLogPedidoUser)
            {
                // The extension may rewrite or replace the query by ref.
                this.DomainServiceExtension.OnSearchingLogPedidoUser(ref query, true, entitySearch);
            }

            // Deferred query; execution happens when the caller enumerates it.
            return query;
        }
                
        #endregion

        #region [ LogPedidoMovimentacao ]

        /// <summary>
        /// Busca entidade <see cref="LogPedidoMovimentacao"/>
        /// </summary>
        /// <param name="serializedEntitySearch">Objeto de pesquisa serializado</param>
        /// <param name="skip">Quantidade de registros para pular</param>
        /// <param name="take">Número de registros</param>
        /// <param name="jEntitySearch">Objeto de pesquisa JSON</param>
        /// <returns>Entidade</returns>
        [LogPedidoMovimentacaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LogPedidoMovimentacao> GetPagedLogPedidoMovimentacao(string serializedEntitySearch, int skip, int take, String jEntitySearch = "")
        {
            // Same guard pattern, for the operation name GetPagedLogPedidoMovimentacao.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLogPedidoMovimentacao"))
            {
                // Authorizes with the LogPedidoMovimentacao query attribute.
                var authorizationResult = new LogPedidoMovimentacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // A refusal throws before any work is done.
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                // Sets IsSecure for the rest of this instance's calls.
                this.IsSecure = true;
            }

            // Empty input becomes an empty list.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Filled through the ref parameter below.
            string queryExpression = String.Empty;
            // Shared by both predicate sources.
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Adjusts excluded filters on the list that is later passed to the entity and the
            // hook.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Field replacement keyed to LogPedidoMovimentacao.
            List<EntitySearch> entitySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LogPedidoMovimentacao));
            // Produces the Entity SQL predicate and its parameters.
            DbContextExtensions.GetEntityQueryExpression(entitySearchAux, ref queryExpression, parameters); /* Query expression para este método é construida no serviço de domínio */

            // The JSON filter is optional.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Conversion adds its parameters to the same list.
                String jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // Joined with " And " only when both parts are present.
                if (!jExpression.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }

            // The "true" fallback for an empty filter set.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // The identity projection keeps the element type LogPedidoMovimentacao for the ref
            // hook.
            var query = LogPedidoMovimentacao.OnSearchingReplacement(DbContext, queryExpression, parameters, entitySearch)
                .Select(entity => entity);

            // Runs the hook only when an extension handles this entity.
            if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnSearchingLogPedidoMovimentacaoUser)
            {
                // The query may be replaced by ref.
                this.DomainServiceExtension.OnSearchingLogPedidoMovimentacaoUser(ref query, true, entitySearch);
            }

            // Returns the deferred query.
            return query;
        }
                
        #endregion
        #region [ Grid SimulacaoCondicaoPagamento ]
        /// <summary>
        /// Método para carregar Pagamentos no grid
        /// </summary>
        [SimulacaoCondicaoPagamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<SimulacaoCondicaoPagamento> GetPagedSimulacaoCondicaoPagamento(string serializedEntitySearch, int skip, int take, String jEntitySearch = "")
        {
            // Same guard pattern, for the operation name GetPagedSimulacaoCondicaoPagamento.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedSimulacaoCondicaoPagamento"))
            {
                // Authorizes with the SimulacaoCondicaoPagamento query attribute.
                var authorizationResult = new SimulacaoCondicaoPagamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Throws on anything other than Allowed.
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                // Marks the instance as authorized.
                this.IsSecure = true;
            }

            // Parsed filters are passed only to the extension hook.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Empty starting result; the grid gets no rows unless the extension supplies them.
            var query = new List<SimulacaoCondicaoPagamento>().AsEnumerable();
            // The extension must exist and report handling SimulacaoCondicaoPagamento.
            if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnSearchingSimulacaoCondicaoPagamentoUser)
            {
                // Replaces the empty sequence by ref with the rows the extension computes.
                this.DomainServiceExtension.OnSearchingSimulacaoCondicaoPagamentoUser(ref query, true, entitySearch);
            }

            // Returns the hook's sequence or the empty one.
            return query;
        }
        #endregion

        #region [ Grid SimulacaoCondicaoPamentoParcelas ]
        /// <summary>
        /// Método para carregar Pagamentos no grid
        /// </summary>
        [SimulacaoCondicaoPamentoParcelasQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<SimulacaoCondicaoPamentoParcelas> GetPagedSimulacaoCondicaoPamentoParcelas(string serializedEntitySearch, int skip, int take, String jEntitySearch = "")
        {
            // Same guard pattern, for the operation name GetPagedSimulacaoCondicaoPamentoParcelas.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedSimulacaoCondicaoPamentoParcelas"))
            {
                // Authorizes with the SimulacaoCondicaoPamentoParcelas query attribute.
                var authorizationResult = new SimulacaoCondicaoPamentoParcelasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // A refusal throws a DomainException.
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                // Sets the instance-wide flag.
                this.IsSecure = true;
            }

            // Filters are parsed only for the extension.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Starts empty, as in the other in-memory searches.
            var query = new List<SimulacaoCondicaoPamentoParcelas>().AsEnumerable();
            // Only a handling extension can fill the result.
            if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnSearchingSimulacaoCondicaoPamentoParcelasUser)
            {
                // The extension may replace the sequence by ref.
                this.DomainServiceExtension.OnSearchingSimulacaoCondicaoPamentoParcelasUser(ref query, true, entitySearch);
            }

            // Returns the final sequence.
            return query;
        }
        #endregion

        #region [ MapaPedidoCompra ]

        /// <summary>
        /// Busca entidade <see cref="MapaPedidoCompra"/>
        /// </summary>
        /// <param name="serializedEntitySearch">Objeto de pesquisa serializado</param>
        /// <param name="skip">Quantidade de registros para pular</param>
        /// <param name="take">Número de registros</param>
        /// <param name="jEntitySearch">Objeto de pesquisa JSON</param>
        /// <returns>Entidade</returns>
        [MapaPedidoCompraQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<MapaPedidoCompra> GetPagedMapaPedidoCompra(string serializedEntitySearch, int skip, int take, String jEntitySearch = "")
        {
            // Same guard pattern, for the operation name GetPagedMapaPedidoCompra.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedMapaPedidoCompra"))
            {
                // Authorizes with the MapaPedidoCompra query attribute.
                var authorizationResult = new MapaPedidoCompraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Throws when not Allowed.
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                // Later checks on this instance are skipped.
                this.IsSecure = true;
            }

            // Parsed for the extension hook only.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Empty unless the extension supplies rows.
            var query = new List<MapaPedidoCompra>().AsEnumerable();
            // The hook runs only when an extension handles MapaPedidoCompra.
            if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnSearchingMapaPedidoCompraUser)
            {
                // The extension substitutes the result through the ref parameter.
                this.DomainServiceExtension.OnSearchingMapaPedidoCompraUser(ref query, true, entitySearch);
            }

            // Returns the hook's sequence or the empty one.
            return query;
        }
                
        #endregion

        /// <summary>
        /// Retorna a contagem do detalhe da ocorrencia do PO
        /// </summary>
        /// <param name="serializedEntitySearch">Critérios de busca</param>
        /// <returns>Quantidade de linhas (ocorrências) retornadas pelo critério</returns>
        [Ignore]
        public int GetLogPedidoItemCounting(string serializedEntitySearch)
        {
            // This guard differs from the one in the search methods: it runs when
            // AuthorizationContext is null, or when an operation is present whose name is not
            // GetLogPedidoItemCounting. With a non-null AuthorizationContext but no ServiceContext
            // or Operation, it does not run. It uses the LogPedidoItem query attribute, since this
            // method carries no attribute of its own.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetLogPedidoItemCounting")))
            {
                // Evaluates the same attribute as GetPagedLogPedidoItem, so a caller allowed to
                // search LogPedidoItem is allowed to count it.
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LogPedidoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // A refusal throws before any counting query is built.
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                // Sets the instance-wide flag, shared with the search methods.
                this.IsSecure = true;
            }
            // Empty input becomes an empty list, which leads to counting every row.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Filled through the ref parameter below.
            string queryExpression = String.Empty;
            // Receives the parameter values used by the predicate.
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Applies the same exclusion step as the search, so excluded filters are treated alike
            // in both.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Field replacement keyed to LogPedidoItem, as in GetPagedLogPedidoItem.
            List<EntitySearch> entitySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LogPedidoItem));
            // Only the EntitySearch filters are used here; this method takes no JSON filter.
            DbContextExtensions.GetEntityQueryExpression(entitySearchAux, ref queryExpression, parameters); /* Query expression para este método é construida no serviço de domínio */

            // With no filters the predicate "true" counts all rows.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            
            // Applies the Entity SQL predicate directly to ADT_LOG_OCORRENCIA_DETALHE with the
            // collected parameters, and projects each row together with its ADT_LOG_OCORRENCIA
            // navigation value.
            var query = DbContext.ADT_LOG_OCORRENCIA_DETALHE.Where(queryExpression, parameters.ToArray()).
                               Select(entity => new { entity, ADT_LOG_OCORRENCIA = entity.ADT_LOG_OCORRENCIA });

            // Projects every row to the constant 1 and counts, so Count runs the query at once and
            // returns the number of matching rows rather than a deferred query.
            return query.Select(h__TransparentIdentifier0 => 1).Count(); ;
        }

        /// <summary>
        /// Retorna a contagem do detalhe da ocorrencia do PO movimento
        /// </summary>
        /// <param name="serializedEntitySearch">Critérios de busca</param>
        /// <returns>Quantidade de linhas (ocorrências) retornadas pelo critério</returns>
        [Ignore]
        public int GetLogPedidoItemMovimentacaoCounting(string serializedEntitySearch)
        {
            // Same guard as GetLogPedidoItemCounting, for the operation name
            // GetLogPedidoItemMovimentacaoCounting, using the LogPedidoItemMovimentacao query
            // attribute.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetLogPedidoItemMovimentacaoCounting")))
            {
                // Uses the attribute that also guards GetPagedLogPedidoItemMovimentacao.
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LogPedidoItemMovimentacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Throws on refusal.
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                // Shares the IsSecure flag with every other method on the instance.
                this.IsSecure = true;
            }
            // Empty input counts all rows.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Filled by reference below.
            string queryExpression = String.Empty;
            // Collects the predicate parameters.
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Same exclusion step as the matching search.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Field replacement keyed to LogPedidoItemMovimentacao, so the filter names map as
            // they do in the movement search.
            List<EntitySearch> entitySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LogPedidoItemMovimentacao));
            // Builds the predicate from the EntitySearch filters only.
            DbContextExtensions.GetEntityQueryExpression(entitySearchAux, ref queryExpression, parameters); /* Query expression para este método é construida no serviço de domínio */

            // The "true" fallback counts every row when there are no filters.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // Queries the same ADT_LOG_OCORRENCIA_DETALHE set as GetLogPedidoItemCounting; only
            // the field mapping from the step above differs.
            var query = DbContext.ADT_LOG_OCORRENCIA_DETALHE.Where(queryExpression, parameters.ToArray()).
                               Select(entity => new { entity, ADT_LOG_OCORRENCIA = entity.ADT_LOG_OCORRENCIA });

            // Counts at once and returns the number of matching rows.
            return query.Select(h__TransparentIdentifier0 => 1).Count(); ;
        }

        /// <summary>
        /// Retorna a contagem do ocorrencia do DigitacaoRapidaSKU
        /// </summary>
        /// <param name="serializedEntitySearch">Critérios de busca</param>
        /// <returns>Quantidade de linhas (ocorrências) retornadas pelo critério</returns>
        [Ignore]
        public int GetDigitacaoRapidaSKUCounting(string serializedEntitySearch)
        {
            return 1;
        }

        /// <summary>
        /// Retorna a contagem do ocorrencia do CriticasSKU
        /// </summary>
        /// <param name="serializedEntitySearch">Critérios de busca</param>
        /// <returns>Quantidade de linhas (ocorrências) retornadas pelo critério</returns>
        [Ignore]
        public int GetCriticasSKUCounting(string serializedEntitySearch)
        {
            return 1;
        }

    }
}
