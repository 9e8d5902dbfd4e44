/*
 * Exposes paged queries for StkSaldoSku and four romaneio item types (Pendente, Data, Tipo and
 * TipoDetalhe) on a domain service, along with insert, update and delete operations. Every
 * operation first passes the same authorization gate. The gate runs the method's own authorization
 * attribute by hand unless the instance's IsSecure flag is already set or the framework is
 * dispatching that same named operation, and it sets IsSecure after a manual pass succeeds.
 * Queries combine a serialized EntitySearch list and an optional jEntitySearch expression into one
 * Entity SQL filter string with one shared ObjectParameter list, and hand both to the entity's
 * OnSearchingReplacement. Mutations on the child types StkRomaneioItemPendente and
 * StkRomaneioItemTipoDetalhe first ask the ChangeSet whether their parent is being deleted, and
 * skip ApplyChanges if it is.
 */
using Beltaro.Tools;
using Beltaro.Business.Common;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel.Composition;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.Framework.BV;
using Beltaro.Operacional.BM;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;
using System.Data.Entity;
using System.ServiceModel.DomainServices.Hosting;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao
{
	public partial class ConsultaSaldoMovimentacaoDomainService : DomainService, IDataServiceContext
	{
		#region "Interface [StkSaldoSku] "
		/// <summary>
		/// Recupera dados de [StkSaldoSku], com suporte a paginação, filtros e union type.
		/// </summary>
		[IgnoreAttribute()]
		[StkSaldoSkuQueryCustomAuthorizationAutoAttribute()]
		public IEnumerable<StkSaldoSku> GetPagedStkSaldoSku(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			// Filled from serializedEntitySearch below. This original list, not the refactored
			// copy, is the one passed to OnSearchingReplacement at the end.
			List<EntitySearch> entitySearch;
			// Starts empty so the first condition added needs no leading And;
			// GetEntityQueryExpression writes into it through ref.
			string filter = string.Empty;
			// One parameter list is shared by both filter sources, so the values added by
			// GetEntityQueryExpression and by JExpressionToEntitySql reach the query in a single
			// collection.
			List<ObjectParameter> filterParameters = new List<ObjectParameter>();

			// Authorization is checked by hand only while IsSecure is false and the call is not
			// the framework dispatching this exact operation. A missing AuthorizationContext,
			// ServiceContext or Operation, or an Operation.Name other than GetPagedStkSaldoSku,
			// counts as reaching the method some other way.
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedStkSaldoSku")) {
				// A fresh instance of the same attribute that decorates the method, so the manual
				// path applies the same rule as the declared one.
				StkSaldoSkuQueryCustomAuthorizationAutoAttribute securityAttribute = new StkSaldoSkuQueryCustomAuthorizationAutoAttribute();
				// Authorize receives this domain service itself as the object to check.
				System.ComponentModel.DataAnnotations.AuthorizationResult securityResult = securityAttribute.Authorize(this);
				// Any result other than Allowed stops the query before any filter is built, not
				// only an explicit denial.
				if (securityResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
					// The result's ErrorMessage becomes the DomainException message.
					throw new DomainException(securityResult.ErrorMessage);
				}
				// IsSecure lives on the service instance and nothing here resets it. Once one
				// manual check passes, every later gate on this instance is skipped, whatever the
				// entity or operation.
				this.IsSecure = true;
			}
			// A null or empty string yields an empty list without calling the deserializer, so an
			// unfiltered request still goes through.
			entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			// The return value is not captured, so any adjustment from GetExcludedFilters must act
			// on the entitySearch list in place. That happens before the field replacement and
			// before the final search reads the list.
			EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
			// Builds a separate list resolved against StkSaldoSku; only this refactored list feeds
			// the Entity SQL builder.
			List<EntitySearch> refactoredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(StkSaldoSku));

			// Appends structured conditions to filter and their values to filterParameters. The
			// filter may still be empty afterwards, which the steps below allow for.
			DbContextExtensions.GetEntityQueryExpression(refactoredEntitySearch, ref filter, filterParameters);

			// The optional expression is converted only when present; the default empty string
			// skips this block.
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// Conversion uses the entity data model from GetEDM and adds its values to the
				// same parameter list.
				string convertedExpressionFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, filterParameters);
				// Joins with And only when a filter already exists. A filter X plus converted text
				// Y gives "X And Y", an empty filter gives just "Y", and an empty conversion
				// leaves the filter untouched.
				if (!convertedExpressionFilter.IsNullOrEmpty())
					filter += (filter.IsNullOrEmpty() ? "" : " And ") + convertedExpressionFilter;
			}

			// When neither source produced a condition, the literal true gives
			// OnSearchingReplacement a predicate that matches every row instead of an empty
			// string.
			if (filter.IsNullOrEmpty())
				filter = "true";

			// Receives the context, the finished filter, its parameters and the unrefactored
			// search list. The Select is an identity projection that leaves each element
			// unchanged.
			IEnumerable<StkSaldoSku> result = StkSaldoSku.OnSearchingReplacement(this.DbContext, filter, filterParameters, entitySearch).Select(entity0 => entity0);
			// Returned as is, so when rows are actually read depends on the sequence
			// OnSearchingReplacement produces.
			return result;
		}
		#endregion 

		#region "Interface [StkRomaneioItemPendente] "
		/// <summary>
		/// Recupera dados de [StkRomaneioItemPendente], com suporte a paginação, filtros e union type.
		/// </summary>
		[IgnoreAttribute()]
		[StkRomaneioItemPendenteQueryCustomAuthorizationAutoAttribute()]
		public IQueryable<StkRomaneioItemPendente> GetPagedStkRomaneioItemPendente(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			List<EntitySearch> entitySearch;
			string filter = string.Empty;
			List<ObjectParameter> filterParameters = new List<ObjectParameter>();

			// Same gate as the StkSaldoSku query, keyed to the literal
			// GetPagedStkRomaneioItemPendente. If the method is renamed without changing this
			// string, the manual check would also run on framework dispatch.
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedStkRomaneioItemPendente")) {
				StkRomaneioItemPendenteQueryCustomAuthorizationAutoAttribute securityAttribute = new StkRomaneioItemPendenteQueryCustomAuthorizationAutoAttribute();
				System.ComponentModel.DataAnnotations.AuthorizationResult securityResult = securityAttribute.Authorize(this);
				if (securityResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
					throw new DomainException(securityResult.ErrorMessage);
				}
				this.IsSecure = true;
			}
			// Same handling as the other queries: a null or empty string means an empty search
			// list.
			entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
			// Keys are resolved against StkRomaneioItemPendente, so the same field names can map
			// differently than for StkSaldoSku.
			List<EntitySearch> refactoredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(StkRomaneioItemPendente));

			// Writes the structured part of the filter and its parameters, exactly as in the
			// StkSaldoSku query.
			DbContextExtensions.GetEntityQueryExpression(refactoredEntitySearch, ref filter, filterParameters);

			if (!jEntitySearch.IsNullOrEmpty())
			{
				string convertedExpressionFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, filterParameters);
				// Concatenation rule as above: " And " only when both parts are non-empty.
				if (!convertedExpressionFilter.IsNullOrEmpty())
					filter += (filter.IsNullOrEmpty() ? "" : " And ") + convertedExpressionFilter;
			}

			// The catch-all predicate true applies when no condition came from either source.
			if (filter.IsNullOrEmpty())
				filter = "true";

			// Unlike the StkSaldoSku query, this returns IQueryable, so callers can compose
			// further operators before the query runs.
			IQueryable<StkRomaneioItemPendente> result = StkRomaneioItemPendente.OnSearchingReplacement(this.DbContext, filter, filterParameters, entitySearch).Select(entity0 => entity0);
			return result;
		}
		#endregion 

		#region "Interface [StkRomaneioItemData] "
		/// <summary>
		/// Recupera dados de [StkRomaneioItemData], com suporte a paginação, filtros e union type.
		/// </summary>
		[IgnoreAttribute()]
		[StkRomaneioItemDataQueryCustomAuthorizationAutoAttribute()]
		public IQueryable<StkRomaneioItemData> GetPagedStkRomaneioItemData(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			List<EntitySearch> entitySearch;
			string filter = string.Empty;
			List<ObjectParameter> filterParameters = new List<ObjectParameter>();

			// Gate keyed to GetPagedStkRomaneioItemData; an earlier pass anywhere on this instance
			// bypasses it through IsSecure.
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedStkRomaneioItemData")) {
				StkRomaneioItemDataQueryCustomAuthorizationAutoAttribute securityAttribute = new StkRomaneioItemDataQueryCustomAuthorizationAutoAttribute();
				System.ComponentModel.DataAnnotations.AuthorizationResult securityResult = securityAttribute.Authorize(this);
				if (securityResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
					throw new DomainException(securityResult.ErrorMessage);
				}
				this.IsSecure = true;
			}
			// Null or empty input again yields an empty list.
			entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
			// Field keys are resolved for StkRomaneioItemData.
			List<EntitySearch> refactoredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(StkRomaneioItemData));

			DbContextExtensions.GetEntityQueryExpression(refactoredEntitySearch, ref filter, filterParameters);

			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The expression conversion shares filterParameters with the structured filter
				// built just above.
				string convertedExpressionFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, filterParameters);
				if (!convertedExpressionFilter.IsNullOrEmpty())
					filter += (filter.IsNullOrEmpty() ? "" : " And ") + convertedExpressionFilter;
			}

			// Guarantees a non-empty predicate string before the search runs.
			if (filter.IsNullOrEmpty())
				filter = "true";

			// OnSearchingReplacement on StkRomaneioItemData decides how the filter is applied;
			// this method only builds and passes it.
			IQueryable<StkRomaneioItemData> result = StkRomaneioItemData.OnSearchingReplacement(this.DbContext, filter, filterParameters, entitySearch).Select(entity0 => entity0);
			return result;
		}
		#endregion 

		#region "Interface [StkRomaneioItemTipo] "
		/// <summary>
		/// Recupera dados de [StkRomaneioItemTipo], com suporte a paginação, filtros e union type.
		/// </summary>
		[IgnoreAttribute()]
		[StkRomaneioItemTipoQueryCustomAuthorizationAutoAttribute()]
		public IQueryable<StkRomaneioItemTipo> GetPagedStkRomaneioItemTipo(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			List<EntitySearch> entitySearch;
			string filter = string.Empty;
			List<ObjectParameter> filterParameters = new List<ObjectParameter>();

			// Gate keyed to GetPagedStkRomaneioItemTipo.
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedStkRomaneioItemTipo")) {
				StkRomaneioItemTipoQueryCustomAuthorizationAutoAttribute securityAttribute = new StkRomaneioItemTipoQueryCustomAuthorizationAutoAttribute();
				System.ComponentModel.DataAnnotations.AuthorizationResult securityResult = securityAttribute.Authorize(this);
				if (securityResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
					throw new DomainException(securityResult.ErrorMessage);
				}
				this.IsSecure = true;
			}
			entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
			// Resolution uses StkRomaneioItemTipo as the target type.
			List<EntitySearch> refactoredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(StkRomaneioItemTipo));

			DbContextExtensions.GetEntityQueryExpression(refactoredEntitySearch, ref filter, filterParameters);

			if (!jEntitySearch.IsNullOrEmpty())
			{
				// Only reached when jEntitySearch is non-empty; its output is merged with And
				// below.
				string convertedExpressionFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, filterParameters);
				if (!convertedExpressionFilter.IsNullOrEmpty())
					filter += (filter.IsNullOrEmpty() ? "" : " And ") + convertedExpressionFilter;
			}

			// Falls back to true when both sources left the filter empty.
			if (filter.IsNullOrEmpty())
				filter = "true";

			// Result type is IQueryable of StkRomaneioItemTipo, produced with the same identity
			// projection.
			IQueryable<StkRomaneioItemTipo> result = StkRomaneioItemTipo.OnSearchingReplacement(this.DbContext, filter, filterParameters, entitySearch).Select(entity0 => entity0);
			return result;
		}
		#endregion 		

		#region "Interface [StkRomaneioItemTipoDetalhe] "
		/// <summary>
		/// Recupera dados de [StkRomaneioItemTipoDetalhe], com suporte a paginação, filtros e union type.
		/// </summary>
		[IgnoreAttribute()]
		[StkRomaneioItemTipoDetalheQueryCustomAuthorizationAutoAttribute()]
		public IQueryable<StkRomaneioItemTipoDetalhe> GetPagedStkRomaneioItemTipoDetalhe(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			List<EntitySearch> entitySearch;
			string filter = string.Empty;
			List<ObjectParameter> filterParameters = new List<ObjectParameter>();

			// Gate keyed to GetPagedStkRomaneioItemTipoDetalhe.
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedStkRomaneioItemTipoDetalhe")) {
				StkRomaneioItemTipoDetalheQueryCustomAuthorizationAutoAttribute securityAttribute = new StkRomaneioItemTipoDetalheQueryCustomAuthorizationAutoAttribute();
				System.ComponentModel.DataAnnotations.AuthorizationResult securityResult = securityAttribute.Authorize(this);
				if (securityResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
					throw new DomainException(securityResult.ErrorMessage);
				}
				this.IsSecure = true;
			}
			entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
			// Resolution targets StkRomaneioItemTipoDetalhe; the unrefactored list is still what
			// reaches the search call.
			List<EntitySearch> refactoredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(StkRomaneioItemTipoDetalhe));

			DbContextExtensions.GetEntityQueryExpression(refactoredEntitySearch, ref filter, filterParameters);

			if (!jEntitySearch.IsNullOrEmpty())
			{
				// Parameters from this conversion join those already in filterParameters.
				string convertedExpressionFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, filterParameters);
				if (!convertedExpressionFilter.IsNullOrEmpty())
					filter += (filter.IsNullOrEmpty() ? "" : " And ") + convertedExpressionFilter;
			}

			// With no structured or expression filter, every StkRomaneioItemTipoDetalhe row
			// matches.
			if (filter.IsNullOrEmpty())
				filter = "true";

			// Completes the fifth query, following the same order of steps as the other four.
			IQueryable<StkRomaneioItemTipoDetalhe> result = StkRomaneioItemTipoDetalhe.OnSearchingReplacement(this.DbContext, filter, filterParameters, entitySearch).Select(entity0 => entity0);
			return result;
		}
		#endregion 		

		#region "UpdateStkSaldoSku"
		/// <summary>
		/// Atualiza o registro de [StkSaldoSku] presente no banco de dados.
		/// </summary>
		[StkSaldoSkuUpdateCustomAuthorizationAutoAttribute()]
		[UpdateAttribute()]
		public void UpdateStkSaldoSku(StkSaldoSku entity)
		{
			// The mutation gate follows the query one; the name compared here is
			// UpdateStkSaldoSku.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateStkSaldoSku")) {
				StkSaldoSkuUpdateCustomAuthorizationAutoAttribute securityAttribute = new StkSaldoSkuUpdateCustomAuthorizationAutoAttribute();
				System.ComponentModel.DataAnnotations.AuthorizationResult securityResult = securityAttribute.Authorize(this);
				if (securityResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
					throw new DomainException(securityResult.ErrorMessage);
				}
				// The flag is set only after a successful manual check. A framework-dispatched
				// call with a matching name leaves IsSecure as it was.
				this.IsSecure = true;
			}
			// Applies an update on DbContext with null as the last argument, the slot where the
			// child types pass their parent entity.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation .Update, null);
		}
		#endregion 

		#region "InsertStkSaldoSku"
		/// <summary>
		/// Insere um novo registro de [StkSaldoSku] no banco de dados.
		/// </summary>
		[StkSaldoSkuInsertCustomAuthorizationAutoAttribute()]
		[InsertAttribute()]
		public void InsertStkSaldoSku(StkSaldoSku entity)
		{
			// Gate keyed to InsertStkSaldoSku.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertStkSaldoSku")) {
				StkSaldoSkuInsertCustomAuthorizationAutoAttribute securityAttribute = new StkSaldoSkuInsertCustomAuthorizationAutoAttribute();
				System.ComponentModel.DataAnnotations.AuthorizationResult securityResult = securityAttribute.Authorize(this);
				if (securityResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
					throw new DomainException(securityResult.ErrorMessage);
				}
				this.IsSecure = true;
			}
			// Same call with Insert. No ChangeSet lookup is made here, unlike in the child
			// operations that consult their parent.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation .Insert, null);
		}
		#endregion 

		#region "DeleteStkSaldoSku"
		/// <summary>
		/// Remove o registro de [StkSaldoSku] do banco de dados.
		/// </summary>
		[StkSaldoSkuDeleteCustomAuthorizationAutoAttribute()]
		[DeleteAttribute()]
		public void DeleteStkSaldoSku(StkSaldoSku entity)
		{
			// Gate keyed to DeleteStkSaldoSku.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteStkSaldoSku")) {
				StkSaldoSkuDeleteCustomAuthorizationAutoAttribute securityAttribute = new StkSaldoSkuDeleteCustomAuthorizationAutoAttribute();
				System.ComponentModel.DataAnnotations.AuthorizationResult securityResult = securityAttribute.Authorize(this);
				if (securityResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
					throw new DomainException(securityResult.ErrorMessage);
				}
				this.IsSecure = true;
			}
			// Parent delete is applied unconditionally. Pendente items in the same ChangeSet see
			// this through GetChangeOperation and skip their own ApplyChanges.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation .Delete, null);
		}
		#endregion 

		#region "UpdateStkRomaneioItemPendente"
		/// <summary>
		/// Atualiza o registro de [StkRomaneioItemPendente] presente no banco de dados.
		/// </summary>
		[StkRomaneioItemPendenteUpdateCustomAuthorizationAutoAttribute()]
		[UpdateAttribute()]
		public void UpdateStkRomaneioItemPendente(StkRomaneioItemPendente entity)
		{
			// Gate keyed to UpdateStkRomaneioItemPendente.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateStkRomaneioItemPendente")) {
				StkRomaneioItemPendenteUpdateCustomAuthorizationAutoAttribute securityAttribute = new StkRomaneioItemPendenteUpdateCustomAuthorizationAutoAttribute();
				System.ComponentModel.DataAnnotations.AuthorizationResult securityResult = securityAttribute.Authorize(this);
				if (securityResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
					throw new DomainException(securityResult.ErrorMessage);
				}
				this.IsSecure = true;
			}
			// ApplyChanges is skipped only when all three hold: the item has a StkSaldoSku, a
			// ChangeSet exists, and that StkSaldoSku is marked Delete in it. If item Y is updated
			// while its StkSaldoSku X is being deleted, nothing is applied for Y. If X is null, or
			// not deleted, or there is no ChangeSet, Y is updated.
			if (!(!entity.StkSaldoSku.IsNull() && !this.ChangeSet.IsNull() && ChangeOperation.Delete == this.ChangeSet.GetChangeOperation(entity.StkSaldoSku)))
			{
				// Passes the related StkSaldoSku, which may be null, as the last argument.
				entity.ApplyChanges(this.DbContext, null, ChangeOperation .Update, entity.StkSaldoSku);
			}
		}
		#endregion 

		#region "InsertStkRomaneioItemPendente"
		/// <summary>
		/// Insere um novo registro de [StkRomaneioItemPendente] no banco de dados.
		/// </summary>
		[StkRomaneioItemPendenteInsertCustomAuthorizationAutoAttribute()]
		[InsertAttribute()]
		public void InsertStkRomaneioItemPendente(StkRomaneioItemPendente entity)
		{
			// Gate keyed to InsertStkRomaneioItemPendente.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertStkRomaneioItemPendente")) {
				StkRomaneioItemPendenteInsertCustomAuthorizationAutoAttribute securityAttribute = new StkRomaneioItemPendenteInsertCustomAuthorizationAutoAttribute();
				System.ComponentModel.DataAnnotations.AuthorizationResult securityResult = securityAttribute.Authorize(this);
				if (securityResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
					throw new DomainException(securityResult.ErrorMessage);
				}
				this.IsSecure = true;
			}
			// Same parent-deletion test as the update. An insert under a StkSaldoSku that is being
			// deleted is dropped without an error.
			if (!(!entity.StkSaldoSku.IsNull() && !this.ChangeSet.IsNull() && ChangeOperation.Delete == this.ChangeSet.GetChangeOperation(entity.StkSaldoSku)))
			{
				// Inserts with the parent reference as the final argument.
				entity.ApplyChanges(this.DbContext, null, ChangeOperation .Insert, entity.StkSaldoSku);
			}
		}
		#endregion 

		#region "DeleteStkRomaneioItemPendente"
		/// <summary>
		/// Remove o registro de [StkRomaneioItemPendente] do banco de dados.
		/// </summary>
		[StkRomaneioItemPendenteDeleteCustomAuthorizationAutoAttribute()]
		[DeleteAttribute()]
		public void DeleteStkRomaneioItemPendente(StkRomaneioItemPendente entity)
		{
			// Gate keyed to DeleteStkRomaneioItemPendente.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteStkRomaneioItemPendente")) {
				StkRomaneioItemPendenteDeleteCustomAuthorizationAutoAttribute securityAttribute = new StkRomaneioItemPendenteDeleteCustomAuthorizationAutoAttribute();
				System.ComponentModel.DataAnnotations.AuthorizationResult securityResult = securityAttribute.Authorize(this);
				if (securityResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
					throw new DomainException(securityResult.ErrorMessage);
				}
				this.IsSecure = true;
			}
			// When the parent StkSaldoSku is also being deleted in this ChangeSet, the item gets
			// no separate delete call.
			if (!(!entity.StkSaldoSku.IsNull() && !this.ChangeSet.IsNull() && ChangeOperation.Delete == this.ChangeSet.GetChangeOperation(entity.StkSaldoSku)))
			{
				// Otherwise the delete is applied with the parent passed along, the same way as
				// update and insert.
				entity.ApplyChanges(this.DbContext, null, ChangeOperation .Delete, entity.StkSaldoSku);
			}
		}
		#endregion 

		#region "UpdateStkRomaneioItemData"
		/// <summary>
		/// Atualiza o registro de [StkRomaneioItemData] presente no banco de dados.
		/// </summary>
		[StkRomaneioItemDataUpdateCustomAuthorizationAutoAttribute()]
		[UpdateAttribute()]
		public void UpdateStkRomaneioItemData(StkRomaneioItemData entity)
		{
			// Gate keyed to UpdateStkRomaneioItemData; a denied result throws before anything else
			// runs.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateStkRomaneioItemData")) {
				StkRomaneioItemDataUpdateCustomAuthorizationAutoAttribute securityAttribute = new StkRomaneioItemDataUpdateCustomAuthorizationAutoAttribute();
				System.ComponentModel.DataAnnotations.AuthorizationResult securityResult = securityAttribute.Authorize(this);
				if (securityResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
					throw new DomainException(securityResult.ErrorMessage);
				}
				this.IsSecure = true;
			}
		}
		#endregion 

		#region "InsertStkRomaneioItemData"
		/// <summary>
		/// Insere um novo registro de [StkRomaneioItemData] no banco de dados.
		/// </summary>
		[StkRomaneioItemDataInsertCustomAuthorizationAutoAttribute()]
		[InsertAttribute()]
		public void InsertStkRomaneioItemData(StkRomaneioItemData entity)
		{
			// Gate keyed to InsertStkRomaneioItemData.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertStkRomaneioItemData")) {
				StkRomaneioItemDataInsertCustomAuthorizationAutoAttribute securityAttribute = new StkRomaneioItemDataInsertCustomAuthorizationAutoAttribute();
				System.ComponentModel.DataAnnotations.AuthorizationResult securityResult = securityAttribute.Authorize(this);
				if (securityResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
					throw new DomainException(securityResult.ErrorMessage);
				}
				// As in every gate, IsSecure is set only on the manual path.
				this.IsSecure = true;
			}
		}
		#endregion 

		#region "DeleteStkRomaneioItemData"
		/// <summary>
		/// Remove o registro de [StkRomaneioItemData] do banco de dados.
		/// </summary>
		[StkRomaneioItemDataDeleteCustomAuthorizationAutoAttribute()]
		[DeleteAttribute()]
		public void DeleteStkRomaneioItemData(StkRomaneioItemData entity)
		{
			// Gate keyed to DeleteStkRomaneioItemData.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteStkRomaneioItemData")) {
				StkRomaneioItemDataDeleteCustomAuthorizationAutoAttribute securityAttribute = new StkRomaneioItemDataDeleteCustomAuthorizationAutoAttribute();
				System.ComponentModel.DataAnnotations.AuthorizationResult securityResult = securityAttribute.Authorize(this);
				if (securityResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
					throw new DomainException(securityResult.ErrorMessage);
				}
				this.IsSecure = true;
			}
		}
		#endregion 

		#region "UpdateStkRomaneioItemTipo"
		/// <summary>
		/// Atualiza o registro de [StkRomaneioItemTipo] presente no banco de dados.
		/// </summary>
		[StkRomaneioItemTipoUpdateCustomAuthorizationAutoAttribute()]
		[UpdateAttribute()]
		public void UpdateStkRomaneioItemTipo(StkRomaneioItemTipo entity)
		{
			// Gate keyed to UpdateStkRomaneioItemTipo.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateStkRomaneioItemTipo")) {
				StkRomaneioItemTipoUpdateCustomAuthorizationAutoAttribute securityAttribute = new StkRomaneioItemTipoUpdateCustomAuthorizationAutoAttribute();
				System.ComponentModel.DataAnnotations.AuthorizationResult securityResult = securityAttribute.Authorize(this);
				if (securityResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
					throw new DomainException(securityResult.ErrorMessage);
				}
				this.IsSecure = true;
			}
		}
		#endregion 

		#region "InsertStkRomaneioItemTipo"
		/// <summary>
		/// Insere um novo registro de [StkRomaneioItemTipo] no banco de dados.
		/// </summary>
		[StkRomaneioItemTipoInsertCustomAuthorizationAutoAttribute()]
		[InsertAttribute()]
		public void InsertStkRomaneioItemTipo(StkRomaneioItemTipo entity)
		{
			// Gate keyed to InsertStkRomaneioItemTipo.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertStkRomaneioItemTipo")) {
				StkRomaneioItemTipoInsertCustomAuthorizationAutoAttribute securityAttribute = new StkRomaneioItemTipoInsertCustomAuthorizationAutoAttribute();
				System.ComponentModel.DataAnnotations.AuthorizationResult securityResult = securityAttribute.Authorize(this);
				if (securityResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
					throw new DomainException(securityResult.ErrorMessage);
				}
				this.IsSecure = true;
			}
		}
		#endregion 

		#region "DeleteStkRomaneioItemTipo"
		/// <summary>
		/// Remove o registro de [StkRomaneioItemTipo] do banco de dados.
		/// </summary>
		[StkRomaneioItemTipoDeleteCustomAuthorizationAutoAttribute()]
		[DeleteAttribute()]
		public void DeleteStkRomaneioItemTipo(StkRomaneioItemTipo entity)
		{
			// Gate keyed to DeleteStkRomaneioItemTipo.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteStkRomaneioItemTipo")) {
				StkRomaneioItemTipoDeleteCustomAuthorizationAutoAttribute securityAttribute = new StkRomaneioItemTipoDeleteCustomAuthorizationAutoAttribute();
				System.ComponentModel.DataAnnotations.AuthorizationResult securityResult = securityAttribute.Authorize(this);
				if (securityResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
					throw new DomainException(securityResult.ErrorMessage);
				}
				this.IsSecure = true;
			}
		}
		#endregion 

		#region "UpdateStkRomaneioItemTipoDetalhe"
		/// <summary>
		/// Atualiza o registro de [StkRomaneioItemTipoDetalhe] presente no banco de dados.
		/// </summary>
		[StkRomaneioItemTipoDetalheUpdateCustomAuthorizationAutoAttribute()]
		[UpdateAttribute()]
		public void UpdateStkRomaneioItemTipoDetalhe(StkRomaneioItemTipoDetalhe entity)
		{
			// Gate keyed to UpdateStkRomaneioItemTipoDetalhe.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateStkRomaneioItemTipoDetalhe")) {
				StkRomaneioItemTipoDetalheUpdateCustomAuthorizationAutoAttribute securityAttribute = new StkRomaneioItemTipoDetalheUpdateCustomAuthorizationAutoAttribute();
				System.ComponentModel.DataAnnotations.AuthorizationResult securityResult = securityAttribute.Authorize(this);
				if (securityResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
					throw new DomainException(securityResult.ErrorMessage);
				}
				this.IsSecure = true;
			}
			// Same rule as for Pendente items, but the parent consulted is StkRomaneioItemTipo. A
			// detail whose Tipo is marked Delete in the ChangeSet is skipped.
			if (!(!entity.StkRomaneioItemTipo.IsNull() && !this.ChangeSet.IsNull() && ChangeOperation.Delete == this.ChangeSet.GetChangeOperation(entity.StkRomaneioItemTipo)))
			{
				// Updates the detail with its StkRomaneioItemTipo, possibly null, as the parent
				// argument.
				entity.ApplyChanges(this.DbContext, null, ChangeOperation .Update, entity.StkRomaneioItemTipo);
			}
		}
		#endregion 

		#region "InsertStkRomaneioItemTipoDetalhe"
		/// <summary>
		/// Insere um novo registro de [StkRomaneioItemTipoDetalhe] no banco de dados.
		/// </summary>
		[StkRomaneioItemTipoDetalheInsertCustomAuthorizationAutoAttribute()]
		[InsertAttribute()]
		public void InsertStkRomaneioItemTipoDetalhe(StkRomaneioItemTipoDetalhe entity)
		{
			// Gate keyed to InsertStkRomaneioItemTipoDetalhe.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertStkRomaneioItemTipoDetalhe")) {
				StkRomaneioItemTipoDetalheInsertCustomAuthorizationAutoAttribute securityAttribute = new StkRomaneioItemTipoDetalheInsertCustomAuthorizationAutoAttribute();
				System.ComponentModel.DataAnnotations.AuthorizationResult securityResult = securityAttribute.Authorize(this);
				if (securityResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
					throw new DomainException(securityResult.ErrorMessage);
				}
				this.IsSecure = true;
			}
			// An insert is dropped when its StkRomaneioItemTipo is being deleted in the same
			// ChangeSet; a null Tipo or a missing ChangeSet lets it proceed.
			if (!(!entity.StkRomaneioItemTipo.IsNull() && !this.ChangeSet.IsNull() && ChangeOperation.Delete == this.ChangeSet.GetChangeOperation(entity.StkRomaneioItemTipo)))
			{
				// Inserts the detail with the Tipo passed as its parent.
				entity.ApplyChanges(this.DbContext, null, ChangeOperation .Insert, entity.StkRomaneioItemTipo);
			}
		}
		#endregion 

	}
}
