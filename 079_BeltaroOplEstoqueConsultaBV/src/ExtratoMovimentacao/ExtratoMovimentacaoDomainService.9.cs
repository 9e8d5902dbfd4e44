/*
 * Exposes queries and insert, update and delete operations for SKU balances (StkSaldoSku) and the
 * romaneio entities that carry a StkSaldoSku reference, on a domain service backed by a DbContext.
 * Each query turns a serialized list of EntitySearch filters and an optional second expression
 * string into an Entity SQL where clause with ObjectParameters, then passes that clause to the
 * entity's OnSearchingReplacement to get an IQueryable. Every operation runs its authorization
 * attribute by hand unless IsSecure is already set, and one success sets IsSecure so later calls
 * on the same instance skip those checks. Changes go through ApplyChanges on the entity; for the
 * romaneio entities that call is skipped when their linked StkSaldoSku is marked for deletion in
 * the same change set.
 */
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao
{
	/// <summary>
	/// Extrato de Movimentação
	/// </summary>
	public partial class ExtratoMovimentacaoDomainService : DomainService, IDataServiceContext
	{

			/// <summary>Saldo de um SKU.</summary>
			[StkSaldoSkuQueryCustomAuthorizationAuto]
			[Ignore]
			public IQueryable<Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkSaldoSku> GetPagedStkSaldoSku(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
			{
				//Autorização customizada
				if (!this.IsSecure &&
				    (this.AuthorizationContext == null ||
				    this.ServiceContext == null || this.ServiceContext.Operation == null ||
				    this.ServiceContext.Operation.Name != "GetPagedStkSaldoSku"))
				{
					// The attribute is checked here only when IsSecure is false and the call does
					// not arrive as this method's own operation with full context, for example
					// when another operation calls this query directly or the authorization or
					// service context is missing.
					var authResultStkSaldoSkuQueryCustomAuthorizationAuto = new StkSaldoSkuQueryCustomAuthorizationAutoAttribute().Authorize(this as ExtratoMovimentacaoDomainService);
					// Any result other than Allowed throws a DomainException with that result's
					// message before filters are parsed or the DbContext is used.
					if (authResultStkSaldoSkuQueryCustomAuthorizationAuto != AuthorizationResult.Allowed) throw new DomainException(authResultStkSaldoSkuQueryCustomAuthorizationAuto.ErrorMessage);    
					// IsSecure belongs to the service instance, so after this success every later
					// operation on the same instance, in any method here, skips its own explicit
					// check.
					this.IsSecure = true;    
				}
				// A null or empty string yields an empty filter list without calling the
				// deserializer; the empty list still flows on and ends as the catch-all clause
				// below.
				List<EntitySearch> filtros = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() 
			             : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				// whereContext and parameters are filled in place: the clause text names the
				// parameters, so the same list must travel with the clause for the values to bind
				// when the query runs.
				string whereContext = string.Empty;
				var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

				#pragma warning disable CS0618
				// Excluded filters are adjusted first, so the field mapping on the next line works
				// on the adjusted list; filtros itself, not newFilter, is what reaches
				// OnSearchingReplacement later.
				EntitySearch.AdjustExcludedFilters(filtros, this.GetExcludedFilters());
				// Maps filter fields against StkSaldoSku's filter data keys; newFilter only feeds
				// the clause builder.
				var newFilter = EntitySearch.ReplaceFieldToFilterDataKey(filtros, typeof(StkSaldoSku), true);
				// Writes the predicate over the alias it, with an empty prefix and starting index
				// 0, into whereContext by ref and adds its ObjectParameters to parameters.
				DbContextExtensions.GetEntityQueryExpression(newFilter, ref whereContext, parameters, "", "it", 0);
				#pragma warning restore CS0618

				// The second expression is optional; when present it is translated against the
				// model from GetEDM and adds its values to the same parameters list as the first
				// clause.
				if (!jEntitySearch.IsNullOrEmpty())
				{
					var queryExpression2 = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
					// The parts are joined with And only when both exist: filter clause A and
					// expression B give A And B, while an empty A leaves just B, and an empty
					// translation leaves A unchanged.
					if (!queryExpression2.IsNullOrEmpty()) whereContext += (whereContext.IsNullOrEmpty() ? "" : " And ") + queryExpression2;
				}
				// An empty clause becomes the literal true, so a search with no filters and no
				// expression matches every row instead of passing an empty predicate.
				if (whereContext.IsNullOrEmpty()) whereContext = "true";
				// OnSearchingReplacement receives the clause, its parameters and the raw filters;
				// the Select projects each entity to itself and keeps the result an IQueryable.
				var result = StkSaldoSku.OnSearchingReplacement(this.DbContext, whereContext, parameters, filtros).Select(entity0 => entity0);
				// Only this query passes the result through OnSearching afterwards, by ref, so
				// that hook can replace the query object; the romaneio queries below return right
				// after OnSearchingReplacement.
				StkSaldoSku.OnSearching(ref result, true, filtros);

				return result;
			}

			/// <summary>Romaneio.</summary>
			[StkRomaneioItemQueryCustomAuthorizationAuto]
			[Ignore]
			public IQueryable<Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioItem> GetPagedStkRomaneioItem(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
			{
				//Autorização customizada
				if (!this.IsSecure &&
				    (this.AuthorizationContext == null ||
				    this.ServiceContext == null || this.ServiceContext.Operation == null ||
				    this.ServiceContext.Operation.Name != "GetPagedStkRomaneioItem"))
				{
					// Same guard as the SKU balance query, keyed to the operation name
					// GetPagedStkRomaneioItem.
					var authResultStkRomaneioItemQueryCustomAuthorizationAuto = new StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this as ExtratoMovimentacaoDomainService);
					if (authResultStkRomaneioItemQueryCustomAuthorizationAuto != AuthorizationResult.Allowed) throw new DomainException(authResultStkRomaneioItemQueryCustomAuthorizationAuto.ErrorMessage);    
					// Marks the whole instance as authorized for the rest of its calls.
					this.IsSecure = true;    
				}
				// Same filter pipeline as the SKU balance query: empty input gives an empty list
				// and a catch-all clause.
				List<EntitySearch> filtros = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() 
			             : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				string whereContext = string.Empty;
				var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

				#pragma warning disable CS0618
				EntitySearch.AdjustExcludedFilters(filtros, this.GetExcludedFilters());
				// Filter fields are mapped for StkRomaneioItem, so the same search text can
				// resolve to different keys than for StkSaldoSku.
				var newFilter = EntitySearch.ReplaceFieldToFilterDataKey(filtros, typeof(StkRomaneioItem), true);
				DbContextExtensions.GetEntityQueryExpression(newFilter, ref whereContext, parameters, "", "it", 0);
				#pragma warning restore CS0618

				if (!jEntitySearch.IsNullOrEmpty())
				{
					var queryExpression2 = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
					// And is inserted only when both parts are present.
					if (!queryExpression2.IsNullOrEmpty()) whereContext += (whereContext.IsNullOrEmpty() ? "" : " And ") + queryExpression2;
				}
				if (whereContext.IsNullOrEmpty()) whereContext = "true";
				// The result comes straight from OnSearchingReplacement, with no OnSearching pass
				// afterwards.
				var result = StkRomaneioItem.OnSearchingReplacement(this.DbContext, whereContext, parameters, filtros).Select(entity0 => entity0);

				return result;
			}

			/// <summary>Romaneio.</summary>
			[StkRomaneioItem2QueryCustomAuthorizationAuto]
			[Ignore]
			public IQueryable<Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioItem2> GetPagedStkRomaneioItem2(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
			{
				//Autorização customizada
				if (!this.IsSecure &&
				    (this.AuthorizationContext == null ||
				    this.ServiceContext == null || this.ServiceContext.Operation == null ||
				    this.ServiceContext.Operation.Name != "GetPagedStkRomaneioItem2"))
				{
					// Guard keyed to GetPagedStkRomaneioItem2; a denied result throws before any
					// filter work.
					var authResultStkRomaneioItem2QueryCustomAuthorizationAuto = new StkRomaneioItem2QueryCustomAuthorizationAutoAttribute().Authorize(this as ExtratoMovimentacaoDomainService);
					if (authResultStkRomaneioItem2QueryCustomAuthorizationAuto != AuthorizationResult.Allowed) throw new DomainException(authResultStkRomaneioItem2QueryCustomAuthorizationAuto.ErrorMessage);    
					this.IsSecure = true;    
				}
				List<EntitySearch> filtros = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() 
			             : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				string whereContext = string.Empty;
				var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

				#pragma warning disable CS0618
				EntitySearch.AdjustExcludedFilters(filtros, this.GetExcludedFilters());
				// Mapping targets StkRomaneioItem2, the second romaneio item type, whose keys may
				// differ from StkRomaneioItem's.
				var newFilter = EntitySearch.ReplaceFieldToFilterDataKey(filtros, typeof(StkRomaneioItem2), true);
				DbContextExtensions.GetEntityQueryExpression(newFilter, ref whereContext, parameters, "", "it", 0);
				#pragma warning restore CS0618

				if (!jEntitySearch.IsNullOrEmpty())
				{
					var queryExpression2 = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
					if (!queryExpression2.IsNullOrEmpty()) whereContext += (whereContext.IsNullOrEmpty() ? "" : " And ") + queryExpression2;
				}
				// Literal true keeps the clause valid when no filters and no expression were
				// given.
				if (whereContext.IsNullOrEmpty()) whereContext = "true";
				// As with the first romaneio query, no OnSearching hook runs on this result.
				var result = StkRomaneioItem2.OnSearchingReplacement(this.DbContext, whereContext, parameters, filtros).Select(entity0 => entity0);

				return result;
			}

			/// <summary>Romaneio Pendente.</summary>
			[StkRomaneioItemPendenteQueryCustomAuthorizationAuto]
			[Ignore]
			public IQueryable<Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioItemPendente> GetPagedStkRomaneioItemPendente(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
			{
				//Autorização customizada
				if (!this.IsSecure &&
				    (this.AuthorizationContext == null ||
				    this.ServiceContext == null || this.ServiceContext.Operation == null ||
				    this.ServiceContext.Operation.Name != "GetPagedStkRomaneioItemPendente"))
				{
					// Guard keyed to GetPagedStkRomaneioItemPendente; a success here also opens
					// every later operation on the instance.
					var authResultStkRomaneioItemPendenteQueryCustomAuthorizationAuto = new StkRomaneioItemPendenteQueryCustomAuthorizationAutoAttribute().Authorize(this as ExtratoMovimentacaoDomainService);
					if (authResultStkRomaneioItemPendenteQueryCustomAuthorizationAuto != AuthorizationResult.Allowed) throw new DomainException(authResultStkRomaneioItemPendenteQueryCustomAuthorizationAuto.ErrorMessage);    
					this.IsSecure = true;    
				}
				List<EntitySearch> filtros = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() 
			             : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				string whereContext = string.Empty;
				var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

				#pragma warning disable CS0618
				EntitySearch.AdjustExcludedFilters(filtros, this.GetExcludedFilters());
				// Filter keys are mapped for StkRomaneioItemPendente before the clause is built.
				var newFilter = EntitySearch.ReplaceFieldToFilterDataKey(filtros, typeof(StkRomaneioItemPendente), true);
				DbContextExtensions.GetEntityQueryExpression(newFilter, ref whereContext, parameters, "", "it", 0);
				#pragma warning restore CS0618

				if (!jEntitySearch.IsNullOrEmpty())
				{
					var queryExpression2 = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
					if (!queryExpression2.IsNullOrEmpty()) whereContext += (whereContext.IsNullOrEmpty() ? "" : " And ") + queryExpression2;
				}
				if (whereContext.IsNullOrEmpty()) whereContext = "true";
				// The pending-item query ends at OnSearchingReplacement, like the other romaneio
				// queries.
				var result = StkRomaneioItemPendente.OnSearchingReplacement(this.DbContext, whereContext, parameters, filtros).Select(entity0 => entity0);

				return result;
			}

			/// <summary>Extrato Consolidado.</summary>
			[Ignore]
			public int GetStkRomaneioExtratoConsolidadoCounting(string serializedEntitySearch)
			{
				return 1;
			}

			/// <summary>Saldo de um SKU.</summary>
			///<param name="entity">Entidade a ser alterada.</param>
			[StkSaldoSkuUpdateCustomAuthorizationAuto]
			[Update()]
			public void UpdateStkSaldoSku(Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkSaldoSku entity)
			{
				//Autorização customizada
				if (!this.IsSecure &&
				    (this.AuthorizationContext == null ||
				    this.ServiceContext == null || this.ServiceContext.Operation == null ||
				    this.ServiceContext.Operation.Name != "UpdateStkSaldoSku"))
				{
					// Guard keyed to UpdateStkSaldoSku; skipped when an earlier operation on this
					// instance already set IsSecure.
					var authResultStkSaldoSkuUpdateCustomAuthorizationAuto = new StkSaldoSkuUpdateCustomAuthorizationAutoAttribute().Authorize(this as ExtratoMovimentacaoDomainService);
					if (authResultStkSaldoSkuUpdateCustomAuthorizationAuto != AuthorizationResult.Allowed) throw new DomainException(authResultStkSaldoSkuUpdateCustomAuthorizationAuto.ErrorMessage);    
					this.IsSecure = true;    
				}

                // The balance update is applied with no related entity and no change-set check,
                // unlike the romaneio entities below.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
			}

			/// <summary>Saldo de um SKU.</summary>
			///<param name="entity">Entidade a ser inserida.</param>
			[StkSaldoSkuInsertCustomAuthorizationAuto]
			[Insert()]
			public void InsertStkSaldoSku(Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkSaldoSku entity)
			{
				//Autorização customizada
				if (!this.IsSecure &&
				    (this.AuthorizationContext == null ||
				    this.ServiceContext == null || this.ServiceContext.Operation == null ||
				    this.ServiceContext.Operation.Name != "InsertStkSaldoSku"))
				{
					// Guard keyed to InsertStkSaldoSku; a denied result throws before
					// ApplyChanges.
					var authResultStkSaldoSkuInsertCustomAuthorizationAuto = new StkSaldoSkuInsertCustomAuthorizationAutoAttribute().Authorize(this as ExtratoMovimentacaoDomainService);
					if (authResultStkSaldoSkuInsertCustomAuthorizationAuto != AuthorizationResult.Allowed) throw new DomainException(authResultStkSaldoSkuInsertCustomAuthorizationAuto.ErrorMessage);    
					this.IsSecure = true;    
				}
				
				// Inserts the balance directly; nothing here checks the change set for other
				// operations on it.
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
			}

			/// <summary>Saldo de um SKU.</summary>
			///<param name="entity">Entidade a ser excluída.</param>
			[StkSaldoSkuDeleteCustomAuthorizationAuto]
			[Delete()]
			public void DeleteStkSaldoSku(Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkSaldoSku entity)
			{
				//Autorização customizada
				if (!this.IsSecure &&
				    (this.AuthorizationContext == null ||
				    this.ServiceContext == null || this.ServiceContext.Operation == null ||
				    this.ServiceContext.Operation.Name != "DeleteStkSaldoSku"))
				{
					// Guard keyed to DeleteStkSaldoSku.
					var authResultStkSaldoSkuDeleteCustomAuthorizationAuto = new StkSaldoSkuDeleteCustomAuthorizationAutoAttribute().Authorize(this as ExtratoMovimentacaoDomainService);
					if (authResultStkSaldoSkuDeleteCustomAuthorizationAuto != AuthorizationResult.Allowed) throw new DomainException(authResultStkSaldoSkuDeleteCustomAuthorizationAuto.ErrorMessage);    
					this.IsSecure = true;    
				}

                // The balance is deleted once authorized; romaneio entities that point to it look
                // for this Delete in the change set and then skip their own ApplyChanges.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
			}

			/// <summary>Romaneio.</summary>
			///<param name="entity">Entidade a ser alterada.</param>
			[StkRomaneioItemUpdateCustomAuthorizationAuto]
			[Update()]
			public void UpdateStkRomaneioItem(Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioItem entity)
			{
				//Autorização customizada
				if (!this.IsSecure &&
				    (this.AuthorizationContext == null ||
				    this.ServiceContext == null || this.ServiceContext.Operation == null ||
				    this.ServiceContext.Operation.Name != "UpdateStkRomaneioItem"))
				{
					var authResultStkRomaneioItemUpdateCustomAuthorizationAuto = new StkRomaneioItemUpdateCustomAuthorizationAutoAttribute().Authorize(this as ExtratoMovimentacaoDomainService);
					if (authResultStkRomaneioItemUpdateCustomAuthorizationAuto != AuthorizationResult.Allowed) throw new DomainException(authResultStkRomaneioItemUpdateCustomAuthorizationAuto.ErrorMessage);    
					this.IsSecure = true;    
				}
				// Conditions short-circuit left to right: a null StkSaldoSku or null ChangeSet
				// applies the change without asking the change set, and GetChangeOperation runs
				// only when both exist. The update is skipped only when the linked balance is
				// itself marked Delete; a submit that deletes balance S and updates an item of S
				// makes no ApplyChanges call for the item.
				if(entity.StkSaldoSku.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.StkSaldoSku) != ChangeOperation.Delete)
				{ 
					// The linked StkSaldoSku is passed as the last argument and can be null here,
					// since a null balance also reaches this line.
					entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.StkSaldoSku);
				}
			}

			/// <summary>Romaneio.</summary>
			///<param name="entity">Entidade a ser inserida.</param>
			[StkRomaneioItemInsertCustomAuthorizationAuto]
			[Insert()]
			public void InsertStkRomaneioItem(Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioItem entity)
			{
				//Autorização customizada
				if (!this.IsSecure &&
				    (this.AuthorizationContext == null ||
				    this.ServiceContext == null || this.ServiceContext.Operation == null ||
				    this.ServiceContext.Operation.Name != "InsertStkRomaneioItem"))
				{
					// Guard keyed to InsertStkRomaneioItem.
					var authResultStkRomaneioItemInsertCustomAuthorizationAuto = new StkRomaneioItemInsertCustomAuthorizationAutoAttribute().Authorize(this as ExtratoMovimentacaoDomainService);
					if (authResultStkRomaneioItemInsertCustomAuthorizationAuto != AuthorizationResult.Allowed) throw new DomainException(authResultStkRomaneioItemInsertCustomAuthorizationAuto.ErrorMessage);    
					this.IsSecure = true;    
				}
				
				// An insert is skipped only when its balance is marked Delete in the same change
				// set; a new item under an unchanged or updated balance is inserted.
				if(entity.StkSaldoSku.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.StkSaldoSku) != ChangeOperation.Delete)
				{ 
					// Inserts with the linked balance as the last argument, null when the item has
					// none.
					entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.StkSaldoSku);
				}
			}

			/// <summary>Romaneio.</summary>
			///<param name="entity">Entidade a ser excluída.</param>
			[StkRomaneioItemDeleteCustomAuthorizationAuto]
			[Delete()]
			public void DeleteStkRomaneioItem(Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioItem entity)
			{
				//Autorização customizada
				if (!this.IsSecure &&
				    (this.AuthorizationContext == null ||
				    this.ServiceContext == null || this.ServiceContext.Operation == null ||
				    this.ServiceContext.Operation.Name != "DeleteStkRomaneioItem"))
				{
					// Guard keyed to DeleteStkRomaneioItem.
					var authResultStkRomaneioItemDeleteCustomAuthorizationAuto = new StkRomaneioItemDeleteCustomAuthorizationAutoAttribute().Authorize(this as ExtratoMovimentacaoDomainService);
					if (authResultStkRomaneioItemDeleteCustomAuthorizationAuto != AuthorizationResult.Allowed) throw new DomainException(authResultStkRomaneioItemDeleteCustomAuthorizationAuto.ErrorMessage);    
					this.IsSecure = true;    
				}
				// An item whose balance is being deleted in the same change set gets no delete
				// call here.
				if(entity.StkSaldoSku.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.StkSaldoSku) != ChangeOperation.Delete)
				{ 
					// Otherwise the delete is applied with the linked balance passed along.
					entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.StkSaldoSku);
				}
			}

			/// <summary>Romaneio.</summary>
			///<param name="entity">Entidade a ser alterada.</param>
			[StkRomaneioItem2UpdateCustomAuthorizationAuto]
			[Update()]
			public void UpdateStkRomaneioItem2(Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioItem2 entity)
			{
				//Autorização customizada
				if (!this.IsSecure &&
				    (this.AuthorizationContext == null ||
				    this.ServiceContext == null || this.ServiceContext.Operation == null ||
				    this.ServiceContext.Operation.Name != "UpdateStkRomaneioItem2"))
				{
					// Guard keyed to UpdateStkRomaneioItem2.
					var authResultStkRomaneioItem2UpdateCustomAuthorizationAuto = new StkRomaneioItem2UpdateCustomAuthorizationAutoAttribute().Authorize(this as ExtratoMovimentacaoDomainService);
					if (authResultStkRomaneioItem2UpdateCustomAuthorizationAuto != AuthorizationResult.Allowed) throw new DomainException(authResultStkRomaneioItem2UpdateCustomAuthorizationAuto.ErrorMessage);    
					this.IsSecure = true;    
				}
				// Same parent check as StkRomaneioItem: null balance or null ChangeSet proceeds, a
				// balance marked Delete skips.
				if(entity.StkSaldoSku.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.StkSaldoSku) != ChangeOperation.Delete)
				{ 
					entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.StkSaldoSku);
				}
			}

			/// <summary>Romaneio.</summary>
			///<param name="entity">Entidade a ser inserida.</param>
			[StkRomaneioItem2InsertCustomAuthorizationAuto]
			[Insert()]
			public void InsertStkRomaneioItem2(Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioItem2 entity)
			{
				//Autorização customizada
				if (!this.IsSecure &&
				    (this.AuthorizationContext == null ||
				    this.ServiceContext == null || this.ServiceContext.Operation == null ||
				    this.ServiceContext.Operation.Name != "InsertStkRomaneioItem2"))
				{
					// Guard keyed to InsertStkRomaneioItem2.
					var authResultStkRomaneioItem2InsertCustomAuthorizationAuto = new StkRomaneioItem2InsertCustomAuthorizationAutoAttribute().Authorize(this as ExtratoMovimentacaoDomainService);
					if (authResultStkRomaneioItem2InsertCustomAuthorizationAuto != AuthorizationResult.Allowed) throw new DomainException(authResultStkRomaneioItem2InsertCustomAuthorizationAuto.ErrorMessage);    
					this.IsSecure = true;    
				}
				
				// Insert is skipped only for a balance marked Delete in this change set.
				if(entity.StkSaldoSku.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.StkSaldoSku) != ChangeOperation.Delete)
				{ 
					entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.StkSaldoSku);
				}
			}

			/// <summary>Romaneio.</summary>
			///<param name="entity">Entidade a ser excluída.</param>
			[StkRomaneioItem2DeleteCustomAuthorizationAuto]
			[Delete()]
			public void DeleteStkRomaneioItem2(Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioItem2 entity)
			{
				//Autorização customizada
				if (!this.IsSecure &&
				    (this.AuthorizationContext == null ||
				    this.ServiceContext == null || this.ServiceContext.Operation == null ||
				    this.ServiceContext.Operation.Name != "DeleteStkRomaneioItem2"))
				{
					// Guard keyed to DeleteStkRomaneioItem2.
					var authResultStkRomaneioItem2DeleteCustomAuthorizationAuto = new StkRomaneioItem2DeleteCustomAuthorizationAutoAttribute().Authorize(this as ExtratoMovimentacaoDomainService);
					if (authResultStkRomaneioItem2DeleteCustomAuthorizationAuto != AuthorizationResult.Allowed) throw new DomainException(authResultStkRomaneioItem2DeleteCustomAuthorizationAuto.ErrorMessage);    
					this.IsSecure = true;    
				}
				// No delete call here when the linked balance is being deleted in the same submit.
				if(entity.StkSaldoSku.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.StkSaldoSku) != ChangeOperation.Delete)
				{ 
					entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.StkSaldoSku);
				}
			}

			/// <summary>Extrato Consolidado.</summary>
			///<param name="entity">Entidade a ser alterada.</param>
			[StkRomaneioExtratoConsolidadoUpdateCustomAuthorizationAuto]
			[Update()]
			public void UpdateStkRomaneioExtratoConsolidado(Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioExtratoConsolidado entity)
			{
				//Autorização customizada
				if (!this.IsSecure &&
				    (this.AuthorizationContext == null ||
				    this.ServiceContext == null || this.ServiceContext.Operation == null ||
				    this.ServiceContext.Operation.Name != "UpdateStkRomaneioExtratoConsolidado"))
				{
					// Guard keyed to UpdateStkRomaneioExtratoConsolidado; this entity has no query
					// method here, only change operations.
					var authResultStkRomaneioExtratoConsolidadoUpdateCustomAuthorizationAuto = new StkRomaneioExtratoConsolidadoUpdateCustomAuthorizationAutoAttribute().Authorize(this as ExtratoMovimentacaoDomainService);
					if (authResultStkRomaneioExtratoConsolidadoUpdateCustomAuthorizationAuto != AuthorizationResult.Allowed) throw new DomainException(authResultStkRomaneioExtratoConsolidadoUpdateCustomAuthorizationAuto.ErrorMessage);    
					this.IsSecure = true;    
				}
				// The consolidated entity follows the same parent rule: skipped only when its
				// StkSaldoSku is marked Delete.
				if(entity.StkSaldoSku.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.StkSaldoSku) != ChangeOperation.Delete)
				{ 
					entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.StkSaldoSku);
				}
			}

			/// <summary>Extrato Consolidado.</summary>
			///<param name="entity">Entidade a ser inserida.</param>
			[StkRomaneioExtratoConsolidadoInsertCustomAuthorizationAuto]
			[Insert()]
			public void InsertStkRomaneioExtratoConsolidado(Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioExtratoConsolidado entity)
			{
				//Autorização customizada
				if (!this.IsSecure &&
				    (this.AuthorizationContext == null ||
				    this.ServiceContext == null || this.ServiceContext.Operation == null ||
				    this.ServiceContext.Operation.Name != "InsertStkRomaneioExtratoConsolidado"))
				{
					// Guard keyed to InsertStkRomaneioExtratoConsolidado.
					var authResultStkRomaneioExtratoConsolidadoInsertCustomAuthorizationAuto = new StkRomaneioExtratoConsolidadoInsertCustomAuthorizationAutoAttribute().Authorize(this as ExtratoMovimentacaoDomainService);
					if (authResultStkRomaneioExtratoConsolidadoInsertCustomAuthorizationAuto != AuthorizationResult.Allowed) throw new DomainException(authResultStkRomaneioExtratoConsolidadoInsertCustomAuthorizationAuto.ErrorMessage);    
					this.IsSecure = true;    
				}
				
				// With a null ChangeSet the change-set lookup is never reached and the insert
				// always proceeds.
				if(entity.StkSaldoSku.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.StkSaldoSku) != ChangeOperation.Delete)
				{ 
					entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.StkSaldoSku);
				}
			}

			/// <summary>Extrato Consolidado.</summary>
			///<param name="entity">Entidade a ser excluída.</param>
			[StkRomaneioExtratoConsolidadoDeleteCustomAuthorizationAuto]
			[Delete()]
			public void DeleteStkRomaneioExtratoConsolidado(Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioExtratoConsolidado entity)
			{
				//Autorização customizada
				if (!this.IsSecure &&
				    (this.AuthorizationContext == null ||
				    this.ServiceContext == null || this.ServiceContext.Operation == null ||
				    this.ServiceContext.Operation.Name != "DeleteStkRomaneioExtratoConsolidado"))
				{
					// Guard keyed to DeleteStkRomaneioExtratoConsolidado.
					var authResultStkRomaneioExtratoConsolidadoDeleteCustomAuthorizationAuto = new StkRomaneioExtratoConsolidadoDeleteCustomAuthorizationAutoAttribute().Authorize(this as ExtratoMovimentacaoDomainService);
					if (authResultStkRomaneioExtratoConsolidadoDeleteCustomAuthorizationAuto != AuthorizationResult.Allowed) throw new DomainException(authResultStkRomaneioExtratoConsolidadoDeleteCustomAuthorizationAuto.ErrorMessage);    
					this.IsSecure = true;    
				}
				// No delete call here when the linked balance is deleted in the same change set.
				if(entity.StkSaldoSku.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.StkSaldoSku) != ChangeOperation.Delete)
				{ 
					entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.StkSaldoSku);
				}
			}

			/// <summary>Romaneio Pendente.</summary>
			///<param name="entity">Entidade a ser alterada.</param>
			[StkRomaneioItemPendenteUpdateCustomAuthorizationAuto]
			[Update()]
			public void UpdateStkRomaneioItemPendente(Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioItemPendente entity)
			{
				//Autorização customizada
				if (!this.IsSecure &&
				    (this.AuthorizationContext == null ||
				    this.ServiceContext == null || this.ServiceContext.Operation == null ||
				    this.ServiceContext.Operation.Name != "UpdateStkRomaneioItemPendente"))
				{
					// Guard keyed to UpdateStkRomaneioItemPendente; the pending-item type shows
					// only an update operation here.
					var authResultStkRomaneioItemPendenteUpdateCustomAuthorizationAuto = new StkRomaneioItemPendenteUpdateCustomAuthorizationAutoAttribute().Authorize(this as ExtratoMovimentacaoDomainService);
					if (authResultStkRomaneioItemPendenteUpdateCustomAuthorizationAuto != AuthorizationResult.Allowed) throw new DomainException(authResultStkRomaneioItemPendenteUpdateCustomAuthorizationAuto.ErrorMessage);    
					this.IsSecure = true;    
				}
				// Same parent rule as the other romaneio entities: null balance or ChangeSet
				// proceeds, a balance marked Delete skips the update.
				if(entity.StkSaldoSku.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.StkSaldoSku) != ChangeOperation.Delete)
				{ 
					// Applies the update with the linked balance, possibly null, as the last
					// argument.
					entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.StkSaldoSku);
				}
			}

	}
}
