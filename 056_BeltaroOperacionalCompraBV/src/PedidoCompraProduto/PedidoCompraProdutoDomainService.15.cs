/*
 * Serves paged searches and row counts for order log records, and for several result types that
 * have no query of their own here. Each method first runs its authorization attribute by hand
 * unless IsSecure is already set. A passed check sets IsSecure, so later calls on the same service
 * instance skip it. For the log types, a serialized EntitySearch list and an optional extra
 * condition become one Entity SQL predicate, which the entity's OnSearchingReplacement turns into
 * a deferred query, while the other types start from an empty list. DomainServiceExtension, when
 * present and flagged for the type, may replace the result by ref, and the counting methods count
 * matching detail rows at once.
 */
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.ComponentModel.Composition;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
	
	public partial class PedidoCompraProdutoDomainService : DomainService, Beltaro.Data.IDataServiceContext
	{
		#region Query Methods
		/// <summary>
		/// Returns a deferred query over LogPedidoItem, filtered by the serialized search list and,
		/// when given, the jEntitySearch condition.
		/// </summary>
		[LogPedidoItemQueryCustomAuthorizationAuto()]
		[Ignore]
		public System.Linq.IQueryable<LogPedidoItem> GetPagedLogPedidoItem(string serializedEntitySearch, int skip, int take, string jEntitySearch="")
		{
			// The manual check runs when the instance is not yet marked secure and one of these
			// holds: there is no authorization context, there is no current operation, or the
			// current operation has another name. So a call made from inside a different operation
			// is still checked against this method's own attribute.
			if (!this.IsSecure && ((this.AuthorizationContext == null) || (!((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "GetPagedLogPedidoItem"))))
			{
				// A new attribute instance is built here because the method is being run as a
				// plain call, outside the operation whose attribute it carries.
				AuthorizationResult authorizationResult = new LogPedidoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
				{
					// Any result other than Allowed stops the query before anything is built, and
					// the attribute's error message goes back as a DomainException.
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				// Shared state: once set, every later Get or Counting method on this instance
				// skips its own check, whatever entity it serves.
				this.IsSecure = true;
			}
			// A null or empty string gives an empty list, meaning no filters. The where clause
			// then stays empty and falls back to "true" below, so every row matches.
			List<EntitySearch> _listEntitySearch = (serializedEntitySearch.IsNullOrEmpty()) 
				? new List<EntitySearch>() 
				: SerializationManager< List<EntitySearch>>.StringToObject(serializedEntitySearch);
			// Filled by GetEntityQueryExpression through its out parameter, so this initial value
			// is only a placeholder.
			string where = string.Empty;
			// One parameter list is shared by both condition builders below, so the names they add
			// must not clash within a single query.
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			// Runs before the field replacement, so the list that gets translated already reflects
			// the excluded filters. The call works on the list in place, because nothing it
			// returns is kept.
			EntitySearch.AdjustExcludedFilters(_listEntitySearch, this.GetExcludedFilters());
			// Maps the search fields to the filter data keys of LogPedidoItem for translation. The
			// unmapped _listEntitySearch is still the list passed to OnSearchingReplacement and to
			// the extension hook.
			List<EntitySearch> listEntity = EntitySearch.ReplaceFieldToFilterDataKey(_listEntitySearch, typeof(LogPedidoItem), true);
			// Builds the predicate against the Entity SQL alias "it" and appends its
			// ObjectParameters with no name prefix.
			DbContextExtensions.GetEntityQueryExpression(
					listEntity, 
					out where, 
					parameters, 
					prefixParameter: "",
					prefixIt: "it");
			
			// The second condition is translated against the entity model from GetEDM(), and its
			// parameters go into the same list. The result is joined with " And ": for example,
			// "it.A = @a" plus "it.B > @b" gives "it.A = @a And it.B > @b". If the first part is
			// empty, only the second condition is kept.
			if (!jEntitySearch.IsNullOrEmpty())
			{
				string sCondQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
				if (!sCondQuery.IsNullOrEmpty())
					where += (where.IsNullOrEmpty() ? "" : " And ") + sCondQuery;
			}
			
			// An empty predicate string can't be passed on, so the literal "true" stands for "no
			// filter" and keeps all rows.
			if (where.IsNullOrEmpty())
				where = "true";
			
			// The identity Select keeps the result an IQueryable, so nothing runs against the
			// database here and later operators still compose into the same query.
			System.Linq.IQueryable<LogPedidoItem> result = LogPedidoItem.OnSearchingReplacement(DbContext,where, parameters,_listEntitySearch).Select(entity0 => entity0);
			
			// The hook runs only when an extension object exists and reports a handler for this
			// entity. Because result is passed by ref, the hook can narrow the query or replace it
			// entirely.
			if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnSearchingLogPedidoItemUser) {
				this.DomainServiceExtension.OnSearchingLogPedidoItemUser(ref result, true, _listEntitySearch);
				
			}
			
			return result;
		}
		
		/// <summary>
		/// Same flow as GetPagedLogPedidoItem, with LogPedidoItemMovimentacao as the entity type
		/// and as the source of the authorization attribute.
		/// </summary>
		[LogPedidoItemMovimentacaoQueryCustomAuthorizationAuto()]
		[Ignore]
		public System.Linq.IQueryable<LogPedidoItemMovimentacao> GetPagedLogPedidoItemMovimentacao(string serializedEntitySearch, int skip, int take, string jEntitySearch="")
		{
			// The operation name compared here must match this method's own name. Otherwise the
			// check also runs when the framework calls it directly.
			if (!this.IsSecure && ((this.AuthorizationContext == null) || (!((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "GetPagedLogPedidoItemMovimentacao"))))
			{
				AuthorizationResult authorizationResult = new LogPedidoItemMovimentacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				this.IsSecure = true;
			}
			List<EntitySearch> _listEntitySearch = (serializedEntitySearch.IsNullOrEmpty()) 
				? new List<EntitySearch>() 
				: SerializationManager< List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string where = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(_listEntitySearch, this.GetExcludedFilters());
			// The type argument decides which entity's field-to-key mapping is applied to the
			// search list.
			List<EntitySearch> listEntity = EntitySearch.ReplaceFieldToFilterDataKey(_listEntitySearch, typeof(LogPedidoItemMovimentacao), true);
			DbContextExtensions.GetEntityQueryExpression(
					listEntity, 
					out where, 
					parameters, 
					prefixParameter: "",
					prefixIt: "it");
			
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The translated condition shares the parameter list with the first predicate and
				// is ANDed onto it.
				string sCondQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
				if (!sCondQuery.IsNullOrEmpty())
					where += (where.IsNullOrEmpty() ? "" : " And ") + sCondQuery;
			}
			
			if (where.IsNullOrEmpty())
				where = "true";
			
			// OnSearchingReplacement receives both the built predicate and the raw search list, so
			// it can filter by either one.
			System.Linq.IQueryable<LogPedidoItemMovimentacao> result = LogPedidoItemMovimentacao.OnSearchingReplacement(DbContext,where, parameters,_listEntitySearch).Select(entity0 => entity0);
			
			// This hook is separate from the LogPedidoItem hook, and each is gated by its own Has
			// flag.
			if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnSearchingLogPedidoItemMovimentacaoUser) {
				this.DomainServiceExtension.OnSearchingLogPedidoItemMovimentacaoUser(ref result, true, _listEntitySearch);
				
			}
			
			return result;
		}
		
		/// <summary>
		/// Returns a sequence that this method builds no query for: the data can only come from the
		/// extension hook.
		/// </summary>
		[DigitacaoRapidaSKUQueryCustomAuthorizationAuto()]
		[Ignore]
		public IEnumerable<DigitacaoRapidaSKU> GetPagedDigitacaoRapidaSKU(string serializedEntitySearch, int skip, int take, string jEntitySearch="")
		{
			if (!this.IsSecure && ((this.AuthorizationContext == null) || (!((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "GetPagedDigitacaoRapidaSKU"))))
			{
				AuthorizationResult authorizationResult = new DigitacaoRapidaSKUQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				this.IsSecure = true;
			}
			// The list is deserialized here only so it can be handed to the hook. No predicate is
			// built for this type.
			List<EntitySearch> _listEntitySearch = (serializedEntitySearch.IsNullOrEmpty()) 
				? new List<EntitySearch>() 
				: SerializationManager< List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			// Without a hook, callers get an empty list rather than null, so enumerating the
			// result is always possible.
			IEnumerable<DigitacaoRapidaSKU> result = new List<DigitacaoRapidaSKU>();
			
			if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnSearchingDigitacaoRapidaSKUUser) {
				// The hook receives the empty list by ref and can assign any IEnumerable, such as
				// an in-memory list it computes.
				this.DomainServiceExtension.OnSearchingDigitacaoRapidaSKUUser(ref result, true, _listEntitySearch);
				
			}
			
			return result;
		}
		
		/// <summary>
		/// Works like GetPagedDigitacaoRapidaSKU: authorization, then an empty list that only the
		/// CriticasSKU hook can fill.
		/// </summary>
		[CriticasSKUQueryCustomAuthorizationAuto()]
		[Ignore]
		public IEnumerable<CriticasSKU> GetPagedCriticasSKU(string serializedEntitySearch, int skip, int take, string jEntitySearch="")
		{
			if (!this.IsSecure && ((this.AuthorizationContext == null) || (!((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "GetPagedCriticasSKU"))))
			{
				AuthorizationResult authorizationResult = new CriticasSKUQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				this.IsSecure = true;
			}
			List<EntitySearch> _listEntitySearch = (serializedEntitySearch.IsNullOrEmpty()) 
				? new List<EntitySearch>() 
				: SerializationManager< List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			// Starts empty. The result stays empty unless HasOnSearchingCriticasSKUUser is set and
			// the hook assigns data.
			IEnumerable<CriticasSKU> result = new List<CriticasSKU>();
			
			if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnSearchingCriticasSKUUser) {
				this.DomainServiceExtension.OnSearchingCriticasSKUUser(ref result, true, _listEntitySearch);
				
			}
			
			return result;
		}
		
		/// <summary>
		/// Deferred, filtered query over LogPedido, built the same way as the item-level log query
		/// above.
		/// </summary>
		[LogPedidoQueryCustomAuthorizationAuto()]
		[Ignore]
		public System.Linq.IQueryable<LogPedido> GetPagedLogPedido(string serializedEntitySearch, int skip, int take, string jEntitySearch="")
		{
			if (!this.IsSecure && ((this.AuthorizationContext == null) || (!((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "GetPagedLogPedido"))))
			{
				AuthorizationResult authorizationResult = new LogPedidoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				this.IsSecure = true;
			}
			List<EntitySearch> _listEntitySearch = (serializedEntitySearch.IsNullOrEmpty()) 
				? new List<EntitySearch>() 
				: SerializationManager< List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string where = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(_listEntitySearch, this.GetExcludedFilters());
			// Mapping uses the LogPedido entity, so search fields resolve to that entity's filter
			// data keys.
			List<EntitySearch> listEntity = EntitySearch.ReplaceFieldToFilterDataKey(_listEntitySearch, typeof(LogPedido), true);
			DbContextExtensions.GetEntityQueryExpression(
					listEntity, 
					out where, 
					parameters, 
					prefixParameter: "",
					prefixIt: "it");
			
			if (!jEntitySearch.IsNullOrEmpty())
			{
				string sCondQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
				if (!sCondQuery.IsNullOrEmpty())
					where += (where.IsNullOrEmpty() ? "" : " And ") + sCondQuery;
			}
			
			if (where.IsNullOrEmpty())
				where = "true";
			
			// Still a deferred query at this point: execution waits until the caller enumerates
			// it.
			System.Linq.IQueryable<LogPedido> result = LogPedido.OnSearchingReplacement(DbContext,where, parameters,_listEntitySearch).Select(entity0 => entity0);
			
			if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnSearchingLogPedidoUser) {
				this.DomainServiceExtension.OnSearchingLogPedidoUser(ref result, true, _listEntitySearch);
				
			}
			
			return result;
		}
		
		/// <summary>
		/// Deferred, filtered query over LogPedidoMovimentacao, built by the shared predicate
		/// steps.
		/// </summary>
		[LogPedidoMovimentacaoQueryCustomAuthorizationAuto()]
		[Ignore]
		public System.Linq.IQueryable<LogPedidoMovimentacao> GetPagedLogPedidoMovimentacao(string serializedEntitySearch, int skip, int take, string jEntitySearch="")
		{
			if (!this.IsSecure && ((this.AuthorizationContext == null) || (!((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "GetPagedLogPedidoMovimentacao"))))
			{
				AuthorizationResult authorizationResult = new LogPedidoMovimentacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				this.IsSecure = true;
			}
			List<EntitySearch> _listEntitySearch = (serializedEntitySearch.IsNullOrEmpty()) 
				? new List<EntitySearch>() 
				: SerializationManager< List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string where = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(_listEntitySearch, this.GetExcludedFilters());
			// The field mapping for this method is driven by LogPedidoMovimentacao.
			List<EntitySearch> listEntity = EntitySearch.ReplaceFieldToFilterDataKey(_listEntitySearch, typeof(LogPedidoMovimentacao), true);
			DbContextExtensions.GetEntityQueryExpression(
					listEntity, 
					out where, 
					parameters, 
					prefixParameter: "",
					prefixIt: "it");
			
			if (!jEntitySearch.IsNullOrEmpty())
			{
				string sCondQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
				if (!sCondQuery.IsNullOrEmpty())
					where += (where.IsNullOrEmpty() ? "" : " And ") + sCondQuery;
			}
			
			if (where.IsNullOrEmpty())
				where = "true";
			
			// The predicate and parameters built above feed this entity's replacement search.
			System.Linq.IQueryable<LogPedidoMovimentacao> result = LogPedidoMovimentacao.OnSearchingReplacement(DbContext,where, parameters,_listEntitySearch).Select(entity0 => entity0);
			
			if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnSearchingLogPedidoMovimentacaoUser) {
				this.DomainServiceExtension.OnSearchingLogPedidoMovimentacaoUser(ref result, true, _listEntitySearch);
				
			}
			
			return result;
		}
		
		/// <summary>
		/// Hook-only result: no database query is built, and an empty list is returned when no hook
		/// is registered.
		/// </summary>
		[SimulacaoCondicaoPagamentoQueryCustomAuthorizationAuto()]
		[Ignore]
		public IEnumerable<SimulacaoCondicaoPagamento> GetPagedSimulacaoCondicaoPagamento(string serializedEntitySearch, int skip, int take, string jEntitySearch="")
		{
			if (!this.IsSecure && ((this.AuthorizationContext == null) || (!((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "GetPagedSimulacaoCondicaoPagamento"))))
			{
				AuthorizationResult authorizationResult = new SimulacaoCondicaoPagamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				this.IsSecure = true;
			}
			List<EntitySearch> _listEntitySearch = (serializedEntitySearch.IsNullOrEmpty()) 
				? new List<EntitySearch>() 
				: SerializationManager< List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			// Default result when the SimulacaoCondicaoPagamento hook is absent or not flagged.
			IEnumerable<SimulacaoCondicaoPagamento> result = new List<SimulacaoCondicaoPagamento>();
			
			if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnSearchingSimulacaoCondicaoPagamentoUser) {
				this.DomainServiceExtension.OnSearchingSimulacaoCondicaoPagamentoUser(ref result, true, _listEntitySearch);
				
			}
			
			return result;
		}
		
		/// <summary>
		/// Hook-only result for SimulacaoCondicaoPamentoParcelas, following the same steps as the
		/// other list-based methods.
		/// </summary>
		[SimulacaoCondicaoPamentoParcelasQueryCustomAuthorizationAuto()]
		[Ignore]
		public IEnumerable<SimulacaoCondicaoPamentoParcelas> GetPagedSimulacaoCondicaoPamentoParcelas(string serializedEntitySearch, int skip, int take, string jEntitySearch="")
		{
			if (!this.IsSecure && ((this.AuthorizationContext == null) || (!((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "GetPagedSimulacaoCondicaoPamentoParcelas"))))
			{
				AuthorizationResult authorizationResult = new SimulacaoCondicaoPamentoParcelasQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				this.IsSecure = true;
			}
			List<EntitySearch> _listEntitySearch = (serializedEntitySearch.IsNullOrEmpty()) 
				? new List<EntitySearch>() 
				: SerializationManager< List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			// Empty until the matching hook assigns a value through the ref parameter.
			IEnumerable<SimulacaoCondicaoPamentoParcelas> result = new List<SimulacaoCondicaoPamentoParcelas>();
			
			if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnSearchingSimulacaoCondicaoPamentoParcelasUser) {
				this.DomainServiceExtension.OnSearchingSimulacaoCondicaoPamentoParcelasUser(ref result, true, _listEntitySearch);
				
			}
			
			return result;
		}
		
		/// <summary>
		/// Hook-only result for MapaPedidoCompraProduto. Authorization still runs first, so an
		/// unauthorized call fails before the hook is reached.
		/// </summary>
		[MapaPedidoCompraProdutoQueryCustomAuthorizationAuto()]
		[Ignore]
		public IEnumerable<MapaPedidoCompraProduto> GetPagedMapaPedidoCompraProduto(string serializedEntitySearch, int skip, int take, string jEntitySearch="")
		{
			if (!this.IsSecure && ((this.AuthorizationContext == null) || (!((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "GetPagedMapaPedidoCompraProduto"))))
			{
				AuthorizationResult authorizationResult = new MapaPedidoCompraProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				this.IsSecure = true;
			}
			List<EntitySearch> _listEntitySearch = (serializedEntitySearch.IsNullOrEmpty()) 
				? new List<EntitySearch>() 
				: SerializationManager< List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			// Empty starting value. The hook alone decides what the caller gets.
			IEnumerable<MapaPedidoCompraProduto> result = new List<MapaPedidoCompraProduto>();
			
			if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnSearchingMapaPedidoCompraProdutoUser) {
				this.DomainServiceExtension.OnSearchingMapaPedidoCompraProdutoUser(ref result, true, _listEntitySearch);
				
			}
			
			return result;
		}
		#endregion Query Methods
		
		#region Custom Methods
		/// <summary>
		/// Counts the rows the LogPedidoItem search would match, using only the serialized search
		/// list. No second condition string is taken here.
		/// </summary>
		[Ignore]
		public int GetLogPedidoItemCounting(string serializedEntitySearch)
		{
			// The grouping differs from the paged methods: the check runs when there is no
			// authorization context, or when a current operation exists and has another name. It
			// reuses the LogPedidoItem query attribute, so the count is allowed exactly when that
			// search is.
			if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetLogPedidoItemCounting")))
			{
				System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LogPedidoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
				this.IsSecure = true;
			}
			var _listEntitySearch = (serializedEntitySearch.IsNullOrEmpty()) 
				? new List<EntitySearch>() 
				: SerializationManager< List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string where = string.Empty;
			var parameters = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(_listEntitySearch, this.GetExcludedFilters());
			// Same field mapping as GetPagedLogPedidoItem, so the count is filtered the same way
			// as the matching search list.
			var listEntity = EntitySearch.ReplaceFieldToFilterDataKey(_listEntitySearch, typeof(LogPedidoItem), true);
			DbContextExtensions.GetEntityQueryExpression(
					listEntity, 
					out where, 
					parameters,
					prefixParameter: "",
					prefixIt: "it");
			
			// With no filters the count covers the whole entity set.
			if (where.IsNullOrEmpty())
				where = "true";
			
			// Applies the Entity SQL predicate straight to the detail entity set, projects each
			// row to a constant, and runs Count(). This issues the query at once and returns the
			// number of matching rows, for example 0 when nothing matches.
			return DbContext.ADT_LOG_OCORRENCIA_DETALHE.Where(where, parameters.ToArray()).Select(entity => new{entity, entityAl1 = entity.ADT_LOG_OCORRENCIA}).Select(item => 1).Count();
		}
		/// <summary>
		/// Counts rows for the LogPedidoItemMovimentacao search, under that type's attribute and
		/// field mapping.
		/// </summary>
		[Ignore]
		public int GetLogPedidoItemMovimentacaoCounting(string serializedEntitySearch)
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetLogPedidoItemMovimentacaoCounting")))
			{
				System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LogPedidoItemMovimentacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
				this.IsSecure = true;
			}
			var _listEntitySearch = (serializedEntitySearch.IsNullOrEmpty()) 
				? new List<EntitySearch>() 
				: SerializationManager< List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string where = string.Empty;
			var parameters = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(_listEntitySearch, this.GetExcludedFilters());
			// The mapping type is LogPedidoItemMovimentacao, while the count below runs over the
			// detail entity set.
			var listEntity = EntitySearch.ReplaceFieldToFilterDataKey(_listEntitySearch, typeof(LogPedidoItemMovimentacao), true);
			DbContextExtensions.GetEntityQueryExpression(
					listEntity, 
					out where, 
					parameters,
					prefixParameter: "",
					prefixIt: "it");
			
			if (where.IsNullOrEmpty())
				where = "true";
			
			// Executes immediately and returns the row count for the built predicate.
			return DbContext.ADT_LOG_OCORRENCIA_DETALHE.Where(where, parameters.ToArray()).Select(entity => new{entity, entityAl1 = entity.ADT_LOG_OCORRENCIA}).Select(item => 1).Count();
		}
		/// <summary>
		/// Returns the constant 1 for any input, so the search string has no effect on the value.
		/// </summary>
		[Ignore]
		public int GetDigitacaoRapidaSKUCounting(string serializedEntitySearch)
		{
			return 1;
		}
		/// <summary>
		/// Like GetDigitacaoRapidaSKUCounting, this always reports 1 and runs no authorization
		/// check.
		/// </summary>
		[Ignore]
		public int GetCriticasSKUCounting(string serializedEntitySearch)
		{
			return 1;
		}
		#endregion Custom Methods
		
	}
}
