/*
 * Serves searches for several entity types, each taking a serialized EntitySearch list plus an
 * optional jEntitySearch string. The methods come in two shapes. DigitacaoRapidaSKU, CriticasSKU,
 * SimulacaoCondicaoPagamento, SimulacaoCondicaoPamentoParcelas and MapaPedidoCompraProduto return
 * a list that starts empty and is filled only by the matching DomainServiceExtension hook. The
 * LogPedido, LogPedidoMovimentacao, LogPedidoItem and LogPedidoItemMovimentacao methods build an
 * Entity SQL predicate and return a composable IQueryable from the entity's
 * OnSearchingReplacement. Every method first runs an authorization check unless the instance-wide
 * IsSecure flag is already set. Each hook gets the result by ref plus a flag that is false in the
 * plain methods and true in the NoAssociations ones.
 */
using System.Linq;
using System.Data;
using System.Data.Entity;
using System.Transactions;
using System.Data.Entity.Core.Objects;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Beltaro.Operacional.BM;
using BeltaroOperacionalData = Beltaro.Operacional.BM;
using System.ComponentModel.Composition;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Documento.BM;
using Beltaro.Operacional.Compra.BV.PedidoCompraProduto;
using Beltaro.Administrativo.BM;

namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
    public partial class PedidoCompraProdutoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns DigitacaoRapidaSKU rows without querying the database itself. The result is an
        /// empty list unless the extension's searching hook replaces it.
        /// </summary>
        [DigitacaoRapidaSKUQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IEnumerable<DigitacaoRapidaSKU> GetDigitacaoRapidaSKUByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The explicit check is skipped once IsSecure is set. It also skips when an
            // authorization context exists and the current operation's name equals this method's
            // name, which leaves the attribute to the DomainService pipeline. Otherwise it runs
            // here, for example when the method is reached from other code on this service rather
            // than as the served operation.
            if (!this.IsSecure && (this.AuthorizationContext == null || ((this.ServiceContext == null || this.ServiceContext.Operation == null) || !(this.ServiceContext.Operation.Name == "GetDigitacaoRapidaSKUByEntitySearch"))))
            {
            // Uses a fresh instance of the same attribute that decorates the method. Any result
            // other than Allowed aborts with that result's message before deserialization or any
            // query work starts.
            AuthorizationResult ar = new DigitacaoRapidaSKUQueryCustomAuthorizationAutoAttribute().Authorize(this);

            if (ar != AuthorizationResult.Allowed)
                throw new DomainException(ar.ErrorMessage);

            // This is set only after an Allowed result. It stays set for the rest of this service
            // instance, so later calls to any method in this class on the same instance skip their
            // own checks.
            this.IsSecure = true;
            }

            // A null or empty string yields an empty list. Anything else is deserialized, and the
            // cast throws InvalidCastException if StringToObject returns something other than a
            // List<EntitySearch>.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : (List<EntitySearch>)SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Starts as a non-null empty list so callers never get null. It is passed by ref so
            // the hook can substitute its own sequence. With no extension or no registered
            // handler, the caller receives this empty list.
            IEnumerable<DigitacaoRapidaSKU> returnValue = new List<DigitacaoRapidaSKU>();

            if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnSearchingDigitacaoRapidaSKUUser)
            {
                // Passes false, as every method without the NoAssociations suffix does. The
                // NoAssociations variant of this search passes true with otherwise identical
                // arguments.
                DomainServiceExtension.OnSearchingDigitacaoRapidaSKUUser(ref returnValue, false, entitySearch);
            }

            return returnValue;
        }
        /// <summary>
        /// Follows the same pattern as GetDigitacaoRapidaSKUByEntitySearch: authorize, deserialize,
        /// then return an empty CriticasSKU list unless OnSearchingCriticasSKUUser replaces it.
        /// </summary>
        [CriticasSKUQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IEnumerable<CriticasSKU> GetCriticasSKUByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The quoted name must stay equal to this method's operation name. If it stops
            // matching, the check simply runs here too, even when the method is the served
            // operation.
            if (!this.IsSecure && (this.AuthorizationContext == null || ((this.ServiceContext == null || this.ServiceContext.Operation == null) || !(this.ServiceContext.Operation.Name == "GetCriticasSKUByEntitySearch"))))
            {
            AuthorizationResult ar = new CriticasSKUQueryCustomAuthorizationAutoAttribute().Authorize(this);

            if (ar != AuthorizationResult.Allowed)
                throw new DomainException(ar.ErrorMessage);

            this.IsSecure = true;
            }

            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : (List<EntitySearch>)SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<CriticasSKU> returnValue = new List<CriticasSKU>();

            if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnSearchingCriticasSKUUser)
            {
                DomainServiceExtension.OnSearchingCriticasSKUUser(ref returnValue, false, entitySearch);
            }

            return returnValue;
        }
        /// <summary>
        /// Database-backed search. It turns the structured search and the optional jEntitySearch
        /// into one Entity SQL predicate over LogPedido and returns a deferred, composable query.
        /// </summary>
        [LogPedidoQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<LogPedido> GetLogPedidoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || ((this.ServiceContext == null || this.ServiceContext.Operation == null) || !(this.ServiceContext.Operation.Name == "GetLogPedidoByEntitySearch"))))
            {
            AuthorizationResult ar = new LogPedidoQueryCustomAuthorizationAutoAttribute().Authorize(this);

            if (ar != AuthorizationResult.Allowed)
                throw new DomainException(ar.ErrorMessage);

            this.IsSecure = true;
            }

			// Same deserialization rule as the list-returning methods: null or empty input means
			// no structured filters.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : (List<EntitySearch>)SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			// filterStr is built up by the steps below; it starts empty so the joining and
			// fallback logic can tell whether any filter was produced.
			string filterStr = string.Empty;
			// Collects the ObjectParameter values that the filter text refers to. The same list is
			// shared by the structured-search and jEntitySearch steps, then handed to
			// OnSearchingReplacement with the text.
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			// The result is not assigned, so any effect lands on the entitySearch list itself.
			// That same list is later passed to OnSearchingReplacement and the hook. It runs
			// before translation, so the translated copy reflects it.
			EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

			// Maps search fields onto filter keys of typeof(LogPedido). When this block is copied
			// for another entity, this type argument must change along with the replacement call.
			List<EntitySearch> translatedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LogPedido), true);

			// Appends predicate text to filterStr through ref and adds its parameters to the
			// shared list. The query alias is "it", which is the name Entity SQL gives the current
			// row.
			translatedEntitySearch.GetEntityQueryExpression(ref filterStr, parameters, "", "it", 0);

			// jEntitySearch is optional extra filtering. It is translated against the service's
			// EDM and adds its own parameters to the same list.
			if (!jEntitySearch.IsNullOrEmpty())
			{
				string jFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				// The two filters are joined with And so rows must satisfy both. For example,
				// structured text A plus jFilter B gives "A And B". With no structured text, the
				// result is just B. An empty jFilter leaves filterStr unchanged.
				if (!jFilter.IsNullOrEmpty())
					filterStr += (filterStr.IsNullOrEmpty() ? "" : " And ") + jFilter;
			}

			// With no filter from either source, "true" becomes the predicate, so the query
			// matches every row rather than receiving an empty expression.
			if (filterStr.IsNullOrEmpty())
				filterStr = "true";

			// The identity Select leaves the result an IQueryable. Nothing executes yet, so the
			// hook and the caller can still compose further operators before the database is hit.
			IQueryable<LogPedido> returnValue = LogPedido.OnSearchingReplacement(this.DbContext, filterStr, parameters, entitySearch).Select(entity0 => entity0);

            // The hook sees the unexecuted query, so any filtering or projection it adds becomes
            // part of the same database call.
            if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnSearchingLogPedidoUser)
            {
                DomainServiceExtension.OnSearchingLogPedidoUser(ref returnValue, false, entitySearch);
            }

            return returnValue;
        }
        /// <summary>
        /// Same filter pipeline as GetLogPedidoByEntitySearch, applied to LogPedidoMovimentacao.
        /// Only the entity type, the typeof argument, the replacement call and the hook differ.
        /// </summary>
        [LogPedidoMovimentacaoQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<LogPedidoMovimentacao> GetLogPedidoMovimentacaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || ((this.ServiceContext == null || this.ServiceContext.Operation == null) || !(this.ServiceContext.Operation.Name == "GetLogPedidoMovimentacaoByEntitySearch"))))
            {
            AuthorizationResult ar = new LogPedidoMovimentacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);

            if (ar != AuthorizationResult.Allowed)
                throw new DomainException(ar.ErrorMessage);

            this.IsSecure = true;
            }

			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : (List<EntitySearch>)SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string filterStr = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

			// The type argument matches the returned entity so fields translate to
			// LogPedidoMovimentacao keys.
			List<EntitySearch> translatedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LogPedidoMovimentacao), true);

			translatedEntitySearch.GetEntityQueryExpression(ref filterStr, parameters, "", "it", 0);

			if (!jEntitySearch.IsNullOrEmpty())
			{
				string jFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!jFilter.IsNullOrEmpty())
					filterStr += (filterStr.IsNullOrEmpty() ? "" : " And ") + jFilter;
			}

			// Same fallback: with no filters, the query returns all LogPedidoMovimentacao rows the
			// replacement yields.
			if (filterStr.IsNullOrEmpty())
				filterStr = "true";

			IQueryable<LogPedidoMovimentacao> returnValue = LogPedidoMovimentacao.OnSearchingReplacement(this.DbContext, filterStr, parameters, entitySearch).Select(entity0 => entity0);

            if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnSearchingLogPedidoMovimentacaoUser)
            {
                // Receives false, marking the plain variant of this search.
                DomainServiceExtension.OnSearchingLogPedidoMovimentacaoUser(ref returnValue, false, entitySearch);
            }

            return returnValue;
        }
        /// <summary>
        /// List-returning search for SimulacaoCondicaoPagamento. It does no database work of its
        /// own, and the result stays empty unless OnSearchingSimulacaoCondicaoPagamentoUser is
        /// registered and replaces it.
        /// </summary>
        [SimulacaoCondicaoPagamentoQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IEnumerable<SimulacaoCondicaoPagamento> GetSimulacaoCondicaoPagamentoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || ((this.ServiceContext == null || this.ServiceContext.Operation == null) || !(this.ServiceContext.Operation.Name == "GetSimulacaoCondicaoPagamentoByEntitySearch"))))
            {
            AuthorizationResult ar = new SimulacaoCondicaoPagamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);

            if (ar != AuthorizationResult.Allowed)
                throw new DomainException(ar.ErrorMessage);

            this.IsSecure = true;
            }

            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : (List<EntitySearch>)SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The empty list is the final answer whenever the extension is absent or lacks this
            // handler.
            IEnumerable<SimulacaoCondicaoPagamento> returnValue = new List<SimulacaoCondicaoPagamento>();

            if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnSearchingSimulacaoCondicaoPagamentoUser)
            {
                DomainServiceExtension.OnSearchingSimulacaoCondicaoPagamentoUser(ref returnValue, false, entitySearch);
            }

            return returnValue;
        }
        /// <summary>
        /// Same shape as the other list-returning searches, for SimulacaoCondicaoPamentoParcelas.
        /// Type and member names are kept exactly as spelled, including in the operation-name
        /// string.
        /// </summary>
        [SimulacaoCondicaoPamentoParcelasQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IEnumerable<SimulacaoCondicaoPamentoParcelas> GetSimulacaoCondicaoPamentoParcelasByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The string must match this method's name as written, including its spelling, for the
            // pipeline-skip branch to apply.
            if (!this.IsSecure && (this.AuthorizationContext == null || ((this.ServiceContext == null || this.ServiceContext.Operation == null) || !(this.ServiceContext.Operation.Name == "GetSimulacaoCondicaoPamentoParcelasByEntitySearch"))))
            {
            AuthorizationResult ar = new SimulacaoCondicaoPamentoParcelasQueryCustomAuthorizationAutoAttribute().Authorize(this);

            if (ar != AuthorizationResult.Allowed)
                throw new DomainException(ar.ErrorMessage);

            this.IsSecure = true;
            }

            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : (List<EntitySearch>)SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<SimulacaoCondicaoPamentoParcelas> returnValue = new List<SimulacaoCondicaoPamentoParcelas>();

            if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnSearchingSimulacaoCondicaoPamentoParcelasUser)
            {
                DomainServiceExtension.OnSearchingSimulacaoCondicaoPamentoParcelasUser(ref returnValue, false, entitySearch);
            }

            return returnValue;
        }
        /// <summary>
        /// List-returning search for MapaPedidoCompraProduto. The hook is the only source of rows.
        /// </summary>
        [MapaPedidoCompraProdutoQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IEnumerable<MapaPedidoCompraProduto> GetMapaPedidoCompraProdutoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || ((this.ServiceContext == null || this.ServiceContext.Operation == null) || !(this.ServiceContext.Operation.Name == "GetMapaPedidoCompraProdutoByEntitySearch"))))
            {
            AuthorizationResult ar = new MapaPedidoCompraProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);

            if (ar != AuthorizationResult.Allowed)
                throw new DomainException(ar.ErrorMessage);

            this.IsSecure = true;
            }

            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : (List<EntitySearch>)SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Non-null empty default, replaced only by OnSearchingMapaPedidoCompraProdutoUser.
            IEnumerable<MapaPedidoCompraProduto> returnValue = new List<MapaPedidoCompraProduto>();

            if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnSearchingMapaPedidoCompraProdutoUser)
            {
                DomainServiceExtension.OnSearchingMapaPedidoCompraProdutoUser(ref returnValue, false, entitySearch);
            }

            return returnValue;
        }
        /// <summary>
        /// NoAssociations search for LogPedidoItem. It builds the Entity SQL predicate exactly as
        /// the LogPedido search does; the suffix changes only the flag given to the hook, not the
        /// query built here.
        /// </summary>
        [LogPedidoItemQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<LogPedidoItem> GetLogPedidoItemByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || ((this.ServiceContext == null || this.ServiceContext.Operation == null) || !(this.ServiceContext.Operation.Name == "GetLogPedidoItemByEntitySearchNoAssociations"))))
            {
            AuthorizationResult ar = new LogPedidoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);

            if (ar != AuthorizationResult.Allowed)
                throw new DomainException(ar.ErrorMessage);

            this.IsSecure = true;
            }

			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : (List<EntitySearch>)SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string filterStr = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

			// Translation targets LogPedidoItem so search fields resolve to that entity's filter
			// keys.
			List<EntitySearch> translatedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LogPedidoItem), true);

			translatedEntitySearch.GetEntityQueryExpression(ref filterStr, parameters, "", "it", 0);

			if (!jEntitySearch.IsNullOrEmpty())
			{
				string jFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!jFilter.IsNullOrEmpty())
					filterStr += (filterStr.IsNullOrEmpty() ? "" : " And ") + jFilter;
			}

			if (filterStr.IsNullOrEmpty())
				filterStr = "true";

			// Deferred query over LogPedidoItem; no rows are read until the caller or the hook
			// enumerates it.
			IQueryable<LogPedidoItem> returnValue = LogPedidoItem.OnSearchingReplacement(this.DbContext, filterStr, parameters, entitySearch).Select(entity0 => entity0);

            if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnSearchingLogPedidoItemUser)
            {
                // Passes true, marking the NoAssociations variant. Any difference in what the hook
                // returns comes from how it treats this flag.
                DomainServiceExtension.OnSearchingLogPedidoItemUser(ref returnValue, true, entitySearch);
            }

            return returnValue;
        }
        /// <summary>
        /// NoAssociations search for LogPedidoItemMovimentacao. It runs the same authorize,
        /// translate, join, fallback and query sequence as the other database-backed methods.
        /// </summary>
        [LogPedidoItemMovimentacaoQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<LogPedidoItemMovimentacao> GetLogPedidoItemMovimentacaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || ((this.ServiceContext == null || this.ServiceContext.Operation == null) || !(this.ServiceContext.Operation.Name == "GetLogPedidoItemMovimentacaoByEntitySearchNoAssociations"))))
            {
            AuthorizationResult ar = new LogPedidoItemMovimentacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);

            if (ar != AuthorizationResult.Allowed)
                throw new DomainException(ar.ErrorMessage);

            this.IsSecure = true;
            }

			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : (List<EntitySearch>)SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string filterStr = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

			// The type argument matches LogPedidoItemMovimentacao so field translation uses that
			// entity.
			List<EntitySearch> translatedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LogPedidoItemMovimentacao), true);

			translatedEntitySearch.GetEntityQueryExpression(ref filterStr, parameters, "", "it", 0);

			if (!jEntitySearch.IsNullOrEmpty())
			{
				string jFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!jFilter.IsNullOrEmpty())
					filterStr += (filterStr.IsNullOrEmpty() ? "" : " And ") + jFilter;
			}

			if (filterStr.IsNullOrEmpty())
				filterStr = "true";

			IQueryable<LogPedidoItemMovimentacao> returnValue = LogPedidoItemMovimentacao.OnSearchingReplacement(this.DbContext, filterStr, parameters, entitySearch).Select(entity0 => entity0);

            if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnSearchingLogPedidoItemMovimentacaoUser)
            {
                // True flag, as in every NoAssociations method in this class.
                DomainServiceExtension.OnSearchingLogPedidoItemMovimentacaoUser(ref returnValue, true, entitySearch);
            }

            return returnValue;
        }
        /// <summary>
        /// NoAssociations form of the DigitacaoRapidaSKU search. Authorization and deserialization
        /// match the plain form, and jEntitySearch is not read.
        /// </summary>
        [DigitacaoRapidaSKUQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IEnumerable<DigitacaoRapidaSKU> GetDigitacaoRapidaSKUByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || ((this.ServiceContext == null || this.ServiceContext.Operation == null) || !(this.ServiceContext.Operation.Name == "GetDigitacaoRapidaSKUByEntitySearchNoAssociations"))))
            {
            AuthorizationResult ar = new DigitacaoRapidaSKUQueryCustomAuthorizationAutoAttribute().Authorize(this);

            if (ar != AuthorizationResult.Allowed)
                throw new DomainException(ar.ErrorMessage);

            this.IsSecure = true;
            }

            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : (List<EntitySearch>)SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<DigitacaoRapidaSKU> returnValue = new List<DigitacaoRapidaSKU>();

            if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnSearchingDigitacaoRapidaSKUUser)
            {
                // Differs from the plain form only in passing true, so both return the same empty
                // list when no handler is registered.
                DomainServiceExtension.OnSearchingDigitacaoRapidaSKUUser(ref returnValue, true, entitySearch);
            }

            return returnValue;
        }
        /// <summary>
        /// NoAssociations form of the CriticasSKU search, identical to the plain one apart from the
        /// operation-name string and the hook flag.
        /// </summary>
        [CriticasSKUQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IEnumerable<CriticasSKU> GetCriticasSKUByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || ((this.ServiceContext == null || this.ServiceContext.Operation == null) || !(this.ServiceContext.Operation.Name == "GetCriticasSKUByEntitySearchNoAssociations"))))
            {
            AuthorizationResult ar = new CriticasSKUQueryCustomAuthorizationAutoAttribute().Authorize(this);

            if (ar != AuthorizationResult.Allowed)
                throw new DomainException(ar.ErrorMessage);

            this.IsSecure = true;
            }

            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : (List<EntitySearch>)SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<CriticasSKU> returnValue = new List<CriticasSKU>();

            if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnSearchingCriticasSKUUser)
            {
                // The true flag is the only input distinguishing this call from the plain
                // CriticasSKU search.
                DomainServiceExtension.OnSearchingCriticasSKUUser(ref returnValue, true, entitySearch);
            }

            return returnValue;
        }
        /// <summary>
        /// Builds the same filter text, parameters and base query as GetLogPedidoByEntitySearch.
        /// Any difference in results between the two comes only from the hook acting on the true
        /// flag.
        /// </summary>
        [LogPedidoQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<LogPedido> GetLogPedidoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || ((this.ServiceContext == null || this.ServiceContext.Operation == null) || !(this.ServiceContext.Operation.Name == "GetLogPedidoByEntitySearchNoAssociations"))))
            {
            AuthorizationResult ar = new LogPedidoQueryCustomAuthorizationAutoAttribute().Authorize(this);

            if (ar != AuthorizationResult.Allowed)
                throw new DomainException(ar.ErrorMessage);

            this.IsSecure = true;
            }

			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : (List<EntitySearch>)SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string filterStr = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

			// Same translation target as the plain LogPedido search, so both produce identical
			// predicates for identical input.
			List<EntitySearch> translatedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LogPedido), true);

			translatedEntitySearch.GetEntityQueryExpression(ref filterStr, parameters, "", "it", 0);

			if (!jEntitySearch.IsNullOrEmpty())
			{
				string jFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!jFilter.IsNullOrEmpty())
					filterStr += (filterStr.IsNullOrEmpty() ? "" : " And ") + jFilter;
			}

			if (filterStr.IsNullOrEmpty())
				filterStr = "true";

			// Same deferred base query as the plain variant; the hook may still narrow or reshape
			// it before execution.
			IQueryable<LogPedido> returnValue = LogPedido.OnSearchingReplacement(this.DbContext, filterStr, parameters, entitySearch).Select(entity0 => entity0);

            if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnSearchingLogPedidoUser)
            {
                // Passes true, so a handler that branches on this flag can return a different
                // query here than for the plain LogPedido search.
                DomainServiceExtension.OnSearchingLogPedidoUser(ref returnValue, true, entitySearch);
            }

            return returnValue;
        }
    }
    
}
