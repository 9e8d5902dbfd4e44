/*
 * Server-side operations for consigned invoice entries: paged searches, a count of origin
 * invoices, and inserts, updates and deletes that are handed to the entity framework context.
 * Every public operation except the count first runs the same authorization guard, which shares
 * the IsSecure flag across calls on this service instance. Each search turns a serialized list of
 * EntitySearch filters, plus an optional JSON expression, into one Entity SQL predicate with a
 * shared parameter list. It then hands that predicate to the entity's OnSearchingReplacement
 * together with DbContext. Writes call ApplyChanges with a ChangeOperation, and writes on child
 * entities also pass their related entity, skipping the call when that related entity is marked
 * for deletion in the same ChangeSet.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.Documento.BM;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Adm.NF.BV.NotaFiscalConsignado
{
	// Implements application logic using the BeltaroAdministrativo context.

	public partial class NotaFiscalConsignadoDomainService : DomainService, Beltaro.Data.IDataServiceContext
	{
		// Objetivo: Obter lista de itens de uma NF.
		[IgnoreAttribute()]
		[LnfNotaFiscalItemEntradaFiltroQueryCustomAuthorizationAuto]
		public IEnumerable<LnfNotaFiscalItemEntradaFiltro> GetPagedLnfNotaFiscalItemEntradaFiltro(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
			// The attribute check runs only when IsSecure is false and either there is no
			// AuthorizationContext or the current ServiceContext operation is not this method. In
			// that case the attribute is built and called directly, and any result other than
			// Allowed throws a DomainException carrying its message. Success sets IsSecure, so
			// later guarded calls on the same instance skip every check, whatever their own
			// attribute.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name== "GetPagedLnfNotaFiscalItemEntradaFiltro"))) {LnfNotaFiscalItemEntradaFiltroQueryCustomAuthorizationAutoAttribute attr = new LnfNotaFiscalItemEntradaFiltroQueryCustomAuthorizationAutoAttribute();AuthorizationResult result = attr.Authorize(this);if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);this.IsSecure =true;}

			// A null or empty serialized string yields an empty filter list, so the search
			// continues with no filters rather than failing in deserialization.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			// The predicate text and its parameters start empty and are filled by both filter
			// sources below, so parameters from both end up in the one list passed to the query.
			string entitySql  = string.Empty;
			List<ObjectParameter> entityParameters = new List<ObjectParameter>(); 

			// The excluded filters from GetExcludedFilters are applied to the search list before
			// field names are mapped; the return value, if any, is not kept.
			EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
			
			// Produces the list used to build SQL, with fields mapped for
			// LnfNotaFiscalItemEntradaFiltro; the unmapped entitySearch is still what
			// OnSearchingReplacement receives later.
			List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LnfNotaFiscalItemEntradaFiltro), true);

			// Fills entitySql through ref and appends the matching ObjectParameters to
			// entityParameters.
			DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref entitySql, entityParameters);
			
			// JEntitySearch tratamento para tipo decimal.
			if (!jEntitySearch.IsNullOrEmpty()) {
				// The JSON expression is translated against the EDM from GetEDM and adds its
				// parameters to the same entityParameters list, so parameter names from both
				// sources sit side by side.
				string sql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, entityParameters);
				// Joins the two predicates; for example, "it.A = @p0" and "it.B > @p1" become
				// "it.A = @p0 And it.B > @p1", while an empty first part leaves just the second.
				if (!sql.IsNullOrEmpty()) entitySql += (entitySql.IsNullOrEmpty() ? "" : " And ") + sql;
			}

			// With no filter at all the predicate becomes the literal "true", so the query matches
			// every row instead of receiving an empty predicate.
			if (entitySql.IsNullOrEmpty()) entitySql = "true";

			// The entity type supplies the actual query from the context, the predicate, the
			// parameters and the original filter list.
			var queryResult = LnfNotaFiscalItemEntradaFiltro.OnSearchingReplacement(this.DbContext, entitySql, entityParameters, entitySearch).Select(entity0 => entity0);
			return queryResult;
		}
		
		// Objetivo: Obter visão dos itens de uma NF.
		[IgnoreAttribute()]
		[LnfNotaFiscalItemEntradaQueryCustomAuthorizationAuto]
		public IQueryable<LnfNotaFiscalItemEntrada> GetPagedLnfNotaFiscalItemEntrada(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
			// Same guard as the other operations, keyed on the operation name
			// GetPagedLnfNotaFiscalItemEntrada.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name== "GetPagedLnfNotaFiscalItemEntrada"))) {LnfNotaFiscalItemEntradaQueryCustomAuthorizationAutoAttribute attr = new LnfNotaFiscalItemEntradaQueryCustomAuthorizationAutoAttribute();AuthorizationResult result = attr.Authorize(this);if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);this.IsSecure =true;}

			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			// Only the first search entry naming LnfNotaFiscalItemEntrada is used as the template;
			// if there is none, Filtro entries keep their own names and metadata.
			var itemEntitySearch = entitySearch.FirstOrDefault(e => e.EntityName == "LnfNotaFiscalItemEntrada");
			if (itemEntitySearch != null) {

				// ToArray takes a snapshot before the loop renames entries, so the Where filter is
				// not re-evaluated while items change. Each Filtro entry takes the name, subquery
				// info, EDM names and base entity names of the item entry, so its filters are
				// built as filters on LnfNotaFiscalItemEntrada.
				foreach(EntitySearch itemEs in entitySearch.Where( e => e.EntityName == "LnfNotaFiscalItemEntradaFiltro").ToArray()) {
					itemEs.EntityName = itemEntitySearch.EntityName;
					itemEs.SubQueryInfo = itemEntitySearch.SubQueryInfo;
					itemEs.EdmEntityName = itemEntitySearch.EdmEntityName;
					itemEs.EdmParentEntityName = itemEntitySearch.EdmParentEntityName;
					itemEs.BaseEntityNames = itemEntitySearch.BaseEntityNames;
				}
			}

			string entitySql  = string.Empty;
			List<ObjectParameter> entityParameters = new List<ObjectParameter>(); 

			EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
			
			// Field mapping here uses LnfNotaFiscalItemEntrada, which matches the renamed entries
			// from the loop above.
			List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LnfNotaFiscalItemEntrada), true);

			DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref entitySql, entityParameters);
			
			// JEntitySearch tratamento para tipo decimal.
			if (!jEntitySearch.IsNullOrEmpty()) {
				string sql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, entityParameters);
				if (!sql.IsNullOrEmpty()) entitySql += (entitySql.IsNullOrEmpty() ? "" : " And ") + sql;
			}

			// An empty predicate again falls back to "true", returning all rows that
			// OnSearchingReplacement yields.
			if (entitySql.IsNullOrEmpty()) entitySql = "true";

			var queryResult = LnfNotaFiscalItemEntrada.OnSearchingReplacement(this.DbContext, entitySql, entityParameters, entitySearch).Select(entity0 => entity0);
			return queryResult;
		}
		
		// Objetivo: Obter Lista Pagina de Notas Emitidas.
		[IgnoreAttribute()]
		[ListaNotasEmitidasQueryCustomAuthorizationAuto]
		public IEnumerable<ListaNotasEmitidas> GetPagedListaNotasEmitidas(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
			// Guard for GetPagedListaNotasEmitidas; a denied result stops the method before any
			// filter is parsed.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name== "GetPagedListaNotasEmitidas"))) {ListaNotasEmitidasQueryCustomAuthorizationAutoAttribute attr = new ListaNotasEmitidasQueryCustomAuthorizationAutoAttribute();AuthorizationResult result = attr.Authorize(this);if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);this.IsSecure =true;}

			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			string entitySql  = string.Empty;
			List<ObjectParameter> entityParameters = new List<ObjectParameter>(); 

			EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
			
			// Field names are mapped against ListaNotasEmitidas before the SQL text is built.
			List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(ListaNotasEmitidas), true);

			DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref entitySql, entityParameters);
			
			// JEntitySearch tratamento para tipo decimal.
			if (!jEntitySearch.IsNullOrEmpty()) {
				string sql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, entityParameters);
				if (!sql.IsNullOrEmpty()) entitySql += (entitySql.IsNullOrEmpty() ? "" : " And ") + sql;
			}

			if (entitySql.IsNullOrEmpty()) entitySql = "true";

			// The result comes from ListaNotasEmitidas.OnSearchingReplacement with the combined
			// predicate.
			var queryResult = ListaNotasEmitidas.OnSearchingReplacement(this.DbContext, entitySql, entityParameters, entitySearch).Select(entity0 => entity0);
			return queryResult;
		}
		
		// Objetivo: Obter Lista de Notas de Origem.
		[IgnoreAttribute()]
		[ListaNotasOrigemQueryCustomAuthorizationAuto]
		public IQueryable<ListaNotasOrigem> GetPagedListaNotasOrigem(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
			// Guard for GetPagedListaNotasOrigem, shaped like the others.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name== "GetPagedListaNotasOrigem"))) {ListaNotasOrigemQueryCustomAuthorizationAutoAttribute attr = new ListaNotasOrigemQueryCustomAuthorizationAutoAttribute();AuthorizationResult result = attr.Authorize(this);if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);this.IsSecure =true;}

			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			string entitySql  = string.Empty;
			List<ObjectParameter> entityParameters = new List<ObjectParameter>(); 

			EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
			
			// Mapping uses ListaNotasOrigem; the counting method below repeats this same mapping
			// so that its filters match this search.
			List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(ListaNotasOrigem), true);

			DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref entitySql, entityParameters);
			
			// JEntitySearch tratamento para tipo decimal.
			if (!jEntitySearch.IsNullOrEmpty()) {
				string sql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, entityParameters);
				if (!sql.IsNullOrEmpty()) entitySql += (entitySql.IsNullOrEmpty() ? "" : " And ") + sql;
			}

			if (entitySql.IsNullOrEmpty()) entitySql = "true";

			// The origin-invoice query is built by ListaNotasOrigem from the same predicate,
			// parameters and original filter list.
			var queryResult = ListaNotasOrigem.OnSearchingReplacement(this.DbContext, entitySql, entityParameters, entitySearch).Select(entity0 => entity0);
			return queryResult;
		}
		
		// Objetivo: Obtém uma contagem de notas de origem.
		[IgnoreAttribute()]
		public int GetListaNotasOrigemCounting(string serializedEntitySearch)
		{
			// Builds the predicate the same way as the paged origin search but uses only the
			// serialized filters, with no JSON expression.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string entitySql  = string.Empty;
			List<ObjectParameter> entityParameters = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
			List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(ListaNotasOrigem), true);
			DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref entitySql, entityParameters);
			if (entitySql.IsNullOrEmpty()) entitySql = "true";
			// Counts LNF_NOTA_FISCAL_ENTRADA rows that match the predicate, each projected with
			// its EMISSOR; for example, no filters gives "true" and so the count of the whole set.
			return (from entity in this.DbContext.LNF_NOTA_FISCAL_ENTRADA.Where(entitySql, entityParameters.ToArray()) select new { entity, entity.EMISSOR }).Count();
		}

		#region Update Methods

		[LnfNotaFiscalItemEntradaFiltroUpdateCustomAuthorizationAuto]
		[UpdateAttribute()]
		public void UpdateLnfNotaFiscalItemEntradaFiltro(LnfNotaFiscalItemEntradaFiltro entity) {
			// Update operations use the same guard, keyed on UpdateLnfNotaFiscalItemEntradaFiltro.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name== "UpdateLnfNotaFiscalItemEntradaFiltro"))) {LnfNotaFiscalItemEntradaFiltroUpdateCustomAuthorizationAutoAttribute attr = new LnfNotaFiscalItemEntradaFiltroUpdateCustomAuthorizationAutoAttribute();AuthorizationResult result = attr.Authorize(this);if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);this.IsSecure =true;}

			// Passes null as the related entity, since this update has no related entity to carry
			// along.
			entity.ApplyChanges(DbContext, null,ChangeOperation.Update, null);

		}

		[LnfNotaFiscalItemEntradaUpdateCustomAuthorizationAuto]
		[UpdateAttribute()]
		public void UpdateLnfNotaFiscalItemEntrada(LnfNotaFiscalItemEntrada entity) {
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name== "UpdateLnfNotaFiscalItemEntrada"))) {LnfNotaFiscalItemEntradaUpdateCustomAuthorizationAutoAttribute attr = new LnfNotaFiscalItemEntradaUpdateCustomAuthorizationAutoAttribute();AuthorizationResult result = attr.Authorize(this);if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);this.IsSecure =true;}

			// The update is skipped when the related LnfNotaFiscalItemEntradaFiltro exists and the
			// ChangeSet marks it for Delete. Otherwise ApplyChanges gets that related entity, or
			// null when it is absent or there is no ChangeSet.
			if (!(!ObjectExtension.IsNull(entity.LnfNotaFiscalItemEntradaFiltro) && !ObjectExtension.IsNull(this.ChangeSet) && this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalItemEntradaFiltro) == ChangeOperation.Delete)) {
			entity.ApplyChanges(DbContext, null,ChangeOperation.Update, entity.LnfNotaFiscalItemEntradaFiltro);
			}
		}

		[ListaNotasEmitidasUpdateCustomAuthorizationAuto]
		[UpdateAttribute()]
		public void UpdateListaNotasEmitidas(ListaNotasEmitidas entity) {
			// Guard for UpdateListaNotasEmitidas before changes are applied.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name== "UpdateListaNotasEmitidas"))) {ListaNotasEmitidasUpdateCustomAuthorizationAutoAttribute attr = new ListaNotasEmitidasUpdateCustomAuthorizationAutoAttribute();AuthorizationResult result = attr.Authorize(this);if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);this.IsSecure =true;}

			// Applies the update with no related entity.
			entity.ApplyChanges(DbContext, null,ChangeOperation.Update, null);

		}

		[ListaNotasOrigemUpdateCustomAuthorizationAuto]
		[UpdateAttribute()]
		public void UpdateListaNotasOrigem(ListaNotasOrigem entity) {
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name== "UpdateListaNotasOrigem"))) {ListaNotasOrigemUpdateCustomAuthorizationAutoAttribute attr = new ListaNotasOrigemUpdateCustomAuthorizationAutoAttribute();AuthorizationResult result = attr.Authorize(this);if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);this.IsSecure =true;}

			// As with the item update, nothing is applied when the related ListaNotasEmitidas is
			// being deleted in this ChangeSet; otherwise it is passed to ApplyChanges.
			if (!(!ObjectExtension.IsNull(entity.ListaNotasEmitidas) && !ObjectExtension.IsNull(this.ChangeSet) && this.ChangeSet.GetChangeOperation(entity.ListaNotasEmitidas) == ChangeOperation.Delete)) {
			entity.ApplyChanges(DbContext, null,ChangeOperation.Update, entity.ListaNotasEmitidas);
			}
		}

		#endregion

		#region Insert and Delete Methods

		[LnfNotaFiscalItemEntradaFiltroInsertCustomAuthorizationAuto]
		[InsertAttribute()]
		public void InsertLnfNotaFiscalItemEntradaFiltro(LnfNotaFiscalItemEntradaFiltro entity) {
			// Insert operations share the guard, here keyed on
			// InsertLnfNotaFiscalItemEntradaFiltro.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name== "InsertLnfNotaFiscalItemEntradaFiltro"))) {LnfNotaFiscalItemEntradaFiltroInsertCustomAuthorizationAutoAttribute attr = new LnfNotaFiscalItemEntradaFiltroInsertCustomAuthorizationAutoAttribute();AuthorizationResult result = attr.Authorize(this);if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);this.IsSecure =true;}

			// Inserts with no related entity.
			entity.ApplyChanges(DbContext, null,ChangeOperation.Insert, null);

		}

		[LnfNotaFiscalItemEntradaFiltroDeleteCustomAuthorizationAuto]
		[DeleteAttribute()]
		public void DeleteLnfNotaFiscalItemEntradaFiltro(LnfNotaFiscalItemEntradaFiltro entity) {
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name== "DeleteLnfNotaFiscalItemEntradaFiltro"))) {LnfNotaFiscalItemEntradaFiltroDeleteCustomAuthorizationAutoAttribute attr = new LnfNotaFiscalItemEntradaFiltroDeleteCustomAuthorizationAutoAttribute();AuthorizationResult result = attr.Authorize(this);if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);this.IsSecure =true;}

			// Deletes with no related entity.
			entity.ApplyChanges(DbContext, null,ChangeOperation.Delete, null);

		}

		[LnfNotaFiscalItemEntradaInsertCustomAuthorizationAuto]
		[InsertAttribute()]
		public void InsertLnfNotaFiscalItemEntrada(LnfNotaFiscalItemEntrada entity) {
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name== "InsertLnfNotaFiscalItemEntrada"))) {LnfNotaFiscalItemEntradaInsertCustomAuthorizationAutoAttribute attr = new LnfNotaFiscalItemEntradaInsertCustomAuthorizationAutoAttribute();AuthorizationResult result = attr.Authorize(this);if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);this.IsSecure =true;}

			// Insertion of the item is skipped when its related Filtro entity is marked for Delete
			// in the same ChangeSet; otherwise the Filtro goes along as the related entity.
			if (!(!ObjectExtension.IsNull(entity.LnfNotaFiscalItemEntradaFiltro) && !ObjectExtension.IsNull(this.ChangeSet) && this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalItemEntradaFiltro) == ChangeOperation.Delete)) {
			entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LnfNotaFiscalItemEntradaFiltro);
			} 

		}

		[LnfNotaFiscalItemEntradaDeleteCustomAuthorizationAuto]
		[DeleteAttribute()]
		public void DeleteLnfNotaFiscalItemEntrada(LnfNotaFiscalItemEntrada entity) {
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name== "DeleteLnfNotaFiscalItemEntrada"))) {LnfNotaFiscalItemEntradaDeleteCustomAuthorizationAutoAttribute attr = new LnfNotaFiscalItemEntradaDeleteCustomAuthorizationAutoAttribute();AuthorizationResult result = attr.Authorize(this);if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);this.IsSecure =true;}

			// The same rule holds for deletes: nothing is applied for the item when its Filtro is
			// itself being deleted in this ChangeSet.
			if (!(!ObjectExtension.IsNull(entity.LnfNotaFiscalItemEntradaFiltro) && !ObjectExtension.IsNull(this.ChangeSet) && this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalItemEntradaFiltro) == ChangeOperation.Delete)) {
			entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LnfNotaFiscalItemEntradaFiltro);
			}

		}

		[ListaNotasEmitidasInsertCustomAuthorizationAuto]
		[InsertAttribute()]
		public void InsertListaNotasEmitidas(ListaNotasEmitidas entity) {
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name== "InsertListaNotasEmitidas"))) {ListaNotasEmitidasInsertCustomAuthorizationAutoAttribute attr = new ListaNotasEmitidasInsertCustomAuthorizationAutoAttribute();AuthorizationResult result = attr.Authorize(this);if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);this.IsSecure =true;}

			// Inserts ListaNotasEmitidas on its own, with no related entity or ChangeSet check.
			entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);

		}

		[ListaNotasEmitidasDeleteCustomAuthorizationAuto]
		[DeleteAttribute()]
		public void DeleteListaNotasEmitidas(ListaNotasEmitidas entity) {
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name== "DeleteListaNotasEmitidas"))) {ListaNotasEmitidasDeleteCustomAuthorizationAutoAttribute attr = new ListaNotasEmitidasDeleteCustomAuthorizationAutoAttribute();AuthorizationResult result = attr.Authorize(this);if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);this.IsSecure =true;}

			// Deletes ListaNotasEmitidas directly once the guard allows it.
			entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);

		}
		#endregion

	}
}
