/*
 * Search methods on the purchase-order domain service, each taking a serialized list of
 * EntitySearch filters and returning a collection of one entity type. A method first runs its own
 * query authorization attribute by hand, unless IsSecure is already set or an authorization
 * context exists and the running service operation is that same method. Passing the check sets the
 * shared IsSecure flag, so later searches on the same instance skip it. Four LogPedido-family
 * types are read from DbContext through an Entity SQL where clause built from the filters and an
 * optional J expression. The other five start from an empty list. In every method, an optional
 * DomainServiceExtension hook may replace the result by reference before it is returned.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity.Core.Objects;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using Beltaro.Administrativo.BM;
using Beltaro.Documento.BM;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.ArtigoPreco.BV;


namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
    public partial class PedidoCompraDomainService
    {
        /// <summary>
        /// Returns DigitacaoRapidaSKU rows without reading the database here. The result is
        /// whatever the extension's searching hook produces, or an empty list when no hook applies.
        /// jEntitySearch is accepted but not used in this body.
        /// </summary>
        [DigitacaoRapidaSKUQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<DigitacaoRapidaSKU> GetDigitacaoRapidaSKUByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The manual check runs only while IsSecure is false and either there is no
            // AuthorizationContext or the current operation is not this method. Example: a call
            // from another operation with IsSecure false has a different Operation.Name, so
            // Authorize is invoked here.
            if (!IsSecure && 
                (AuthorizationContext == null ||
                !(ServiceContext != null &&
                ServiceContext.Operation != null &&
                ServiceContext.Operation.Name == "GetDigitacaoRapidaSKUByEntitySearch") ) )
            {
                // The same attribute type that decorates the method is created and evaluated
                // against this service instance, so the manual check applies the same rules as the
                // declared attribute.
                var authorizationResult =
                    new DigitacaoRapidaSKUQueryCustomAuthorizationAutoAttribute()
                        .Authorize(this);
                // Any result other than Allowed aborts the search with a DomainException carrying
                // the authorization message, before the filters are even parsed.
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // IsSecure is instance state. Once set, later searches on this instance skip their
                // authorization blocks, including searches for other entity types.
                IsSecure = true;
            }
            // A null or empty string yields an empty filter list instead of being handed to the
            // deserializer.
            var entityFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Starting from an empty list gives a non-null result when the hook below is absent or
            // not enabled.
            var dsResult = new List<DigitacaoRapidaSKU>() as IEnumerable<DigitacaoRapidaSKU>;
			// The hook runs only when an extension object exists and reports that it handles this
			// search.
			if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnSearchingDigitacaoRapidaSKUUser)
			{
			    // dsResult goes by ref so the hook can substitute the whole sequence. This variant
			    // passes false, and the NoAssociations variant passes true with otherwise
			    // identical arguments.
			    DomainServiceExtension.OnSearchingDigitacaoRapidaSKUUser(ref dsResult, false, entityFilters);
			}
            return dsResult;
        }

        /// <summary>
        /// Same flow as the DigitacaoRapidaSKU search, for CriticasSKU: authorize if needed, then
        /// return an empty list or the hook's replacement. jEntitySearch is unused.
        /// </summary>
        [CriticasSKUQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<CriticasSKU> GetCriticasSKUByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The string compared here must equal this method's own name. If the method is renamed
            // without updating it, calls made as this operation would also go through the manual
            // check.
            if (!IsSecure && 
                (AuthorizationContext == null ||
                !(ServiceContext != null &&
                ServiceContext.Operation != null &&
                ServiceContext.Operation.Name == "GetCriticasSKUByEntitySearch") ) )
            {
                var authorizationResult =
                    new CriticasSKUQueryCustomAuthorizationAutoAttribute()
                        .Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
            // Empty or null input becomes an empty filter list, which is still handed to the hook.
            var entityFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var dsResult = new List<CriticasSKU>() as IEnumerable<CriticasSKU>;
			if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnSearchingCriticasSKUUser)
			{
			    // false is passed to the hook here, and the CriticasSKU NoAssociations variant
			    // passes true.
			    DomainServiceExtension.OnSearchingCriticasSKUUser(ref dsResult, false, entityFilters);
			}
            return dsResult;
        }

        /// <summary>
        /// Reads LogPedido entities from DbContext. The filters, optionally combined with a J
        /// expression, are translated into an Entity SQL where clause with parameters, and the
        /// extension hook may then adjust the resulting query.
        /// </summary>
        [LogPedidoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LogPedido> GetLogPedidoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && 
                (AuthorizationContext == null ||
                !(ServiceContext != null &&
                ServiceContext.Operation != null &&
                ServiceContext.Operation.Name == "GetLogPedidoByEntitySearch") ) )
            {
                var authorizationResult =
                    new LogPedidoQueryCustomAuthorizationAutoAttribute()
                        .Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
            // The deserialized list is kept as entityFilters. It is modified below and is also
            // passed unchanged in identity to OnSearchingReplacement and the hook.
            var entityFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // entityWhere and parameters are filled step by step. The filter builder and the J
            // translator both add to the same parameter list, so the final clause and its
            // ObjectParameter values are passed on together.
            string entityWhere = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The list is adjusted in place against GetExcludedFilters before any field mapping,
            // so exclusions act on the filters as received.
            EntitySearch.AdjustExcludedFilters(entityFilters, GetExcludedFilters());
            // Field names are mapped to data keys for the LogPedido type. This mapped list, not
            // entityFilters, feeds the where-clause builder.
            List<EntitySearch> filters = EntitySearch.ReplaceFieldToFilterDataKey(entityFilters, typeof(LogPedido), true);
            // "it" is the Entity SQL row alias, so generated predicates refer to the current row
            // through it. The clause text comes back through the ref argument.
            DbContextExtensions.GetEntityQueryExpression(filters, ref entityWhere, parameters, "", "it", 0);
            // A J expression is translated only when supplied, using the entity data model
            // returned by GetEDM.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jWhere = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // The fragment is prefixed with " And " only when a clause already exists.
                // Example: filters give A and J gives B, so the result is "A And B". With no
                // filters and J giving B, the result is just "B".
                if (!jWhere.IsNullOrEmpty())
                    entityWhere += (entityWhere.IsNullOrEmpty() ? "" : " And ") + jWhere;
            }
            // With neither filters nor a J clause the text would be empty, so the literal "true"
            // is used and no rows are filtered out.
            if (entityWhere.IsNullOrEmpty())
                entityWhere = "true";
            // OnSearchingReplacement receives the built clause, its parameters and the original
            // filter list. The identity Select leaves rows unchanged, and the result is cast to
            // IQueryable<LogPedido>.
            var dsResult =
                LogPedido.OnSearchingReplacement(DbContext, entityWhere, parameters, entityFilters)
                .Select(entity0 => entity0)
                as IQueryable<LogPedido>;
			if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnSearchingLogPedidoUser)
			{
			    // The hook receives the query by ref and may replace it. false is passed here, and
			    // GetLogPedidoByEntitySearchNoAssociations passes true.
			    DomainServiceExtension.OnSearchingLogPedidoUser(ref dsResult, false, entityFilters);
			}
            return dsResult;
        }

        /// <summary>
        /// Same pipeline as the LogPedido search, applied to LogPedidoMovimentacao. Filters and an
        /// optional J expression become an Entity SQL clause over DbContext, then the hook may
        /// replace the query.
        /// </summary>
        [LogPedidoMovimentacaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LogPedidoMovimentacao> GetLogPedidoMovimentacaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The operation name must match this method exactly for a call made as this operation
            // with an authorization context to skip the manual check.
            if (!IsSecure && 
                (AuthorizationContext == null ||
                !(ServiceContext != null &&
                ServiceContext.Operation != null &&
                ServiceContext.Operation.Name == "GetLogPedidoMovimentacaoByEntitySearch") ) )
            {
                var authorizationResult =
                    new LogPedidoMovimentacaoQueryCustomAuthorizationAutoAttribute()
                        .Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
            var entityFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityWhere = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Exclusions are applied in place before mapping, in the same order as the other
            // database-backed searches.
            EntitySearch.AdjustExcludedFilters(entityFilters, GetExcludedFilters());
            // Mapping uses typeof(LogPedidoMovimentacao), so field-to-key replacement follows this
            // entity's definition.
            List<EntitySearch> filters = EntitySearch.ReplaceFieldToFilterDataKey(entityFilters, typeof(LogPedidoMovimentacao), true);
            DbContextExtensions.GetEntityQueryExpression(filters, ref entityWhere, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jWhere = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // An empty J translation leaves entityWhere untouched, so no dangling " And " is
                // produced.
                if (!jWhere.IsNullOrEmpty())
                    entityWhere += (entityWhere.IsNullOrEmpty() ? "" : " And ") + jWhere;
            }
            // Falls back to "true" so an absent filter still produces a valid where clause that
            // matches all rows.
            if (entityWhere.IsNullOrEmpty())
                entityWhere = "true";
            // Both entityWhere and parameters are passed together; the clause text and its
            // parameter list are built as a pair and handed over that way.
            var dsResult =
                LogPedidoMovimentacao.OnSearchingReplacement(DbContext, entityWhere, parameters, entityFilters)
                .Select(entity0 => entity0)
                as IQueryable<LogPedidoMovimentacao>;
			if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnSearchingLogPedidoMovimentacaoUser)
			{
			    // false is passed here, and the hook may substitute the query by ref.
			    DomainServiceExtension.OnSearchingLogPedidoMovimentacaoUser(ref dsResult, false, entityFilters);
			}
            return dsResult;
        }

        /// <summary>
        /// Returns SimulacaoCondicaoPagamento data only through the extension hook. Without the
        /// hook the caller gets an empty list, and jEntitySearch is ignored.
        /// </summary>
        [SimulacaoCondicaoPagamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<SimulacaoCondicaoPagamento> GetSimulacaoCondicaoPagamentoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same authorization condition as the other searches, keyed on this method's name and
            // on the shared IsSecure flag.
            if (!IsSecure && 
                (AuthorizationContext == null ||
                !(ServiceContext != null &&
                ServiceContext.Operation != null &&
                ServiceContext.Operation.Name == "GetSimulacaoCondicaoPagamentoByEntitySearch") ) )
            {
                var authorizationResult =
                    new SimulacaoCondicaoPagamentoQueryCustomAuthorizationAutoAttribute()
                        .Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
            // Filters are deserialized only to pass them to the hook; nothing here applies them.
            var entityFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var dsResult = new List<SimulacaoCondicaoPagamento>() as IEnumerable<SimulacaoCondicaoPagamento>;
			if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnSearchingSimulacaoCondicaoPagamentoUser)
			{
			    // The hook fills or replaces the empty list by ref, with false as the flag
			    // argument.
			    DomainServiceExtension.OnSearchingSimulacaoCondicaoPagamentoUser(ref dsResult, false, entityFilters);
			}
            return dsResult;
        }

        /// <summary>
        /// Returns SimulacaoCondicaoPamentoParcelas data only via the extension hook, or an empty
        /// list. The type and attribute names are used exactly as declared.
        /// </summary>
        [SimulacaoCondicaoPamentoParcelasQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<SimulacaoCondicaoPamentoParcelas> GetSimulacaoCondicaoPamentoParcelasByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && 
                (AuthorizationContext == null ||
                !(ServiceContext != null &&
                ServiceContext.Operation != null &&
                ServiceContext.Operation.Name == "GetSimulacaoCondicaoPamentoParcelasByEntitySearch") ) )
            {
                var authorizationResult =
                    new SimulacaoCondicaoPamentoParcelasQueryCustomAuthorizationAutoAttribute()
                        .Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
            // Null or empty input yields an empty filter list rather than a deserialization call.
            var entityFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var dsResult = new List<SimulacaoCondicaoPamentoParcelas>() as IEnumerable<SimulacaoCondicaoPamentoParcelas>;
			if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnSearchingSimulacaoCondicaoPamentoParcelasUser)
			{
			    // Called with false; without the hook, dsResult stays the empty list.
			    DomainServiceExtension.OnSearchingSimulacaoCondicaoPamentoParcelasUser(ref dsResult, false, entityFilters);
			}
            return dsResult;
        }

        /// <summary>
        /// Returns MapaPedidoCompra data only via the extension hook. It follows the same
        /// authorize-then-hook order as the other list-based searches, and jEntitySearch is unused.
        /// </summary>
        [MapaPedidoCompraQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<MapaPedidoCompra> GetMapaPedidoCompraByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && 
                (AuthorizationContext == null ||
                !(ServiceContext != null &&
                ServiceContext.Operation != null &&
                ServiceContext.Operation.Name == "GetMapaPedidoCompraByEntitySearch") ) )
            {
                var authorizationResult =
                    new MapaPedidoCompraQueryCustomAuthorizationAutoAttribute()
                        .Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // Setting IsSecure here also lets later searches on this instance bypass their
                // authorization blocks.
                IsSecure = true;
            }
            var entityFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var dsResult = new List<MapaPedidoCompra>() as IEnumerable<MapaPedidoCompra>;
			if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnSearchingMapaPedidoCompraUser)
			{
			    // The hook may replace the empty list by ref; false is the flag passed.
			    DomainServiceExtension.OnSearchingMapaPedidoCompraUser(ref dsResult, false, entityFilters);
			}
            return dsResult;
        }

        /// <summary>
        /// Database-backed search for LogPedidoItem. It builds the same Entity SQL clause as the
        /// LogPedido search, but passes true to the hook.
        /// </summary>
        [LogPedidoItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LogPedidoItem> GetLogPedidoItemByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && 
                (AuthorizationContext == null ||
                !(ServiceContext != null &&
                ServiceContext.Operation != null &&
                ServiceContext.Operation.Name == "GetLogPedidoItemByEntitySearchNoAssociations") ) )
            {
                var authorizationResult =
                    new LogPedidoItemQueryCustomAuthorizationAutoAttribute()
                        .Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
            var entityFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityWhere = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Exclusions from GetExcludedFilters are applied to the received list before mapping
            // to LogPedidoItem keys.
            EntitySearch.AdjustExcludedFilters(entityFilters, GetExcludedFilters());
            List<EntitySearch> filters = EntitySearch.ReplaceFieldToFilterDataKey(entityFilters, typeof(LogPedidoItem), true);
            // Writes the filter predicate into entityWhere and adds its values to parameters,
            // using the row alias "it".
            DbContextExtensions.GetEntityQueryExpression(filters, ref entityWhere, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jWhere = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jWhere.IsNullOrEmpty())
                    entityWhere += (entityWhere.IsNullOrEmpty() ? "" : " And ") + jWhere;
            }
            // Without filters or a J clause, "true" keeps the query valid and unfiltered.
            if (entityWhere.IsNullOrEmpty())
                entityWhere = "true";
            var dsResult =
                LogPedidoItem.OnSearchingReplacement(DbContext, entityWhere, parameters, entityFilters)
                .Select(entity0 => entity0)
                as IQueryable<LogPedidoItem>;
			if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnSearchingLogPedidoItemUser)
			{
			    // true is passed here, unlike the plain ByEntitySearch methods, which pass false.
			    DomainServiceExtension.OnSearchingLogPedidoItemUser(ref dsResult, true, entityFilters);
			}
            return dsResult;
        }

        /// <summary>
        /// Database-backed search for LogPedidoItemMovimentacao. It uses the same clause-building
        /// steps and passes true to the hook.
        /// </summary>
        [LogPedidoItemMovimentacaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LogPedidoItemMovimentacao> GetLogPedidoItemMovimentacaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && 
                (AuthorizationContext == null ||
                !(ServiceContext != null &&
                ServiceContext.Operation != null &&
                ServiceContext.Operation.Name == "GetLogPedidoItemMovimentacaoByEntitySearchNoAssociations") ) )
            {
                var authorizationResult =
                    new LogPedidoItemMovimentacaoQueryCustomAuthorizationAutoAttribute()
                        .Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
            var entityFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityWhere = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entityFilters, GetExcludedFilters());
            // Field mapping is done against typeof(LogPedidoItemMovimentacao) before the where
            // clause is built.
            List<EntitySearch> filters = EntitySearch.ReplaceFieldToFilterDataKey(entityFilters, typeof(LogPedidoItemMovimentacao), true);
            DbContextExtensions.GetEntityQueryExpression(filters, ref entityWhere, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jWhere = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // The J fragment is appended with " And " only when a filter clause already
                // exists.
                if (!jWhere.IsNullOrEmpty())
                    entityWhere += (entityWhere.IsNullOrEmpty() ? "" : " And ") + jWhere;
            }
            if (entityWhere.IsNullOrEmpty())
                entityWhere = "true";
            // The built clause and parameters go to OnSearchingReplacement, and the original
            // filters are passed alongside.
            var dsResult =
                LogPedidoItemMovimentacao.OnSearchingReplacement(DbContext, entityWhere, parameters, entityFilters)
                .Select(entity0 => entity0)
                as IQueryable<LogPedidoItemMovimentacao>;
			if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnSearchingLogPedidoItemMovimentacaoUser)
			{
			    // true is the flag passed, and the hook may replace the query by ref.
			    DomainServiceExtension.OnSearchingLogPedidoItemMovimentacaoUser(ref dsResult, true, entityFilters);
			}
            return dsResult;
        }

        /// <summary>
        /// Same as GetDigitacaoRapidaSKUByEntitySearch except for the operation name checked and
        /// the true flag passed to the hook.
        /// </summary>
        [DigitacaoRapidaSKUQueryCustomAuthorizationAuto]
        [Ignore()]
        public IEnumerable<DigitacaoRapidaSKU> GetDigitacaoRapidaSKUByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && 
                (AuthorizationContext == null ||
                !(ServiceContext != null &&
                ServiceContext.Operation != null &&
                ServiceContext.Operation.Name == "GetDigitacaoRapidaSKUByEntitySearchNoAssociations") ) )
            {
                var authorizationResult =
                    new DigitacaoRapidaSKUQueryCustomAuthorizationAutoAttribute()
                        .Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
            var entityFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var dsResult = new List<DigitacaoRapidaSKU>() as IEnumerable<DigitacaoRapidaSKU>;
			if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnSearchingDigitacaoRapidaSKUUser)
			{
			    // true is passed here. With no hook the caller still receives the empty list.
			    DomainServiceExtension.OnSearchingDigitacaoRapidaSKUUser(ref dsResult, true, entityFilters);
			}
            return dsResult;
        }

        /// <summary>
        /// Same as GetCriticasSKUByEntitySearch except for the operation name and the true hook
        /// flag.
        /// </summary>
        [CriticasSKUQueryCustomAuthorizationAuto]
        [Ignore()]
        public IEnumerable<CriticasSKU> GetCriticasSKUByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && 
                (AuthorizationContext == null ||
                !(ServiceContext != null &&
                ServiceContext.Operation != null &&
                ServiceContext.Operation.Name == "GetCriticasSKUByEntitySearchNoAssociations") ) )
            {
                var authorizationResult =
                    new CriticasSKUQueryCustomAuthorizationAutoAttribute()
                        .Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
            var entityFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var dsResult = new List<CriticasSKU>() as IEnumerable<CriticasSKU>;
			if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnSearchingCriticasSKUUser)
			{
			    // true is passed, and the result is the hook's replacement or the empty list.
			    DomainServiceExtension.OnSearchingCriticasSKUUser(ref dsResult, true, entityFilters);
			}
            return dsResult;
        }

        /// <summary>
        /// Same database-backed LogPedido search as GetLogPedidoByEntitySearch, differing only in
        /// the operation name checked and the true flag given to the hook.
        /// </summary>
        [LogPedidoQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<LogPedido> GetLogPedidoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && 
                (AuthorizationContext == null ||
                !(ServiceContext != null &&
                ServiceContext.Operation != null &&
                ServiceContext.Operation.Name == "GetLogPedidoByEntitySearchNoAssociations") ) )
            {
                var authorizationResult =
                    new LogPedidoQueryCustomAuthorizationAutoAttribute()
                        .Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
            var entityFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityWhere = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entityFilters, GetExcludedFilters());
            List<EntitySearch> filters = EntitySearch.ReplaceFieldToFilterDataKey(entityFilters, typeof(LogPedido), true);
            DbContextExtensions.GetEntityQueryExpression(filters, ref entityWhere, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jWhere = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jWhere.IsNullOrEmpty())
                    entityWhere += (entityWhere.IsNullOrEmpty() ? "" : " And ") + jWhere;
            }
            // The "true" fallback keeps an unfiltered search valid Entity SQL.
            if (entityWhere.IsNullOrEmpty())
                entityWhere = "true";
            var dsResult =
                LogPedido.OnSearchingReplacement(DbContext, entityWhere, parameters, entityFilters)
                .Select(entity0 => entity0)
                as IQueryable<LogPedido>;
			if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnSearchingLogPedidoUser)
			{
			    // true is passed here, and the hook may replace the query by ref.
			    DomainServiceExtension.OnSearchingLogPedidoUser(ref dsResult, true, entityFilters);
			}
            return dsResult;
        }
    }
}
