/*
 * Backs one screen's data operations: a count of LnfNotaFiscalItemEntradaFinalidadeRepetida rows
 * matching a serialized filter list, plus insert, update and delete handlers for invoice-related
 * entities. Every handler first runs a manual authorization check unless IsSecure is already true
 * or the current ServiceContext operation is that handler by name. A passed check sets IsSecure,
 * which then lets later handlers on the same service instance skip their own checks. Handlers for
 * dependent entities pass their parent to ApplyChanges and skip the change when the same ChangeSet
 * deletes that parent. The root LnfNotaFiscalEntrada handlers pass no parent.
 */
namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Tools;
	using Beltaro.Data;
	using Beltaro.Business.Tools;
	using Beltaro.Business.Common;
	using System.Data.Entity.Core.Objects;
	using System.Data.Entity;
	using System.Data.Entity.Validation;
	using System.ComponentModel.DataAnnotations;
	using System.Data;
	using System.Linq.Expressions;
	using Beltaro.LinqExtensions;
	using Beltaro.Administrativo.BM;
	
	/// <summary>
	/// DomainService para a tela TelaMonitorRecebimentoNF.
	/// </summary>
	public partial class MonitorRecebimentoNFDomainService : DomainService, IDataServiceContext
	{
		#region queries
		/// <summary>
		/// Busca quantidade de registros da entidade LnfNotaFiscalItemEntradaFinalidadeRepetida.
		/// </summary>
		/// <param name="serializedEntitySearch">Filtros serializados da busca.</param>
		[IgnoreAttribute]
		public Int32 GetLnfNotaFiscalItemEntradaFinalidadeRepetidaCounting(string serializedEntitySearch)
		{
			// A null or empty string gives an empty filter list, so nothing is deserialized and
			// the search runs unconditioned. Any other string must deserialize to a
			// List<EntitySearch>.
			var entitiesFilter = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			// Starts empty and is filled by reference in GetEntityQueryExpression below. It stays
			// empty when no filter becomes a condition.
			var whereClause = string.Empty;
			// Collects the ObjectParameter values that the built clause refers to, so the clause
			// and this list must reach the search together.
			var queryParameters = new List<ObjectParameter>();
			// Runs before any translation so the filters named by GetExcludedFilters() are
			// adjusted first. Nothing is read back from the call, so its effect reaches later
			// steps only through the entitiesFilter list itself.
			EntitySearch.AdjustExcludedFilters(entitiesFilter, GetExcludedFilters());
			// Two statements share this line. First, filter fields are mapped to data keys of
			// LnfNotaFiscalItemEntradaFinalidadeRepetida. Then the clause is written into
			// whereClause by reference, with "it" as the row alias and index 0 as the start, and
			// its parameters are added to queryParameters. The search below receives the
			// untranslated entitiesFilter together with the clause built from entitiesReplaced.
			var entitiesReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitiesFilter, typeof(LnfNotaFiscalItemEntradaFinalidadeRepetida), true); DbContextExtensions.GetEntityQueryExpression(entitiesReplaced, ref whereClause, queryParameters, "", "it", 0);
			// When no filter produced a condition, the literal "true" keeps the string Where valid
			// and matches every invoice. The items with a repeated purpose of those invoices are
			// counted, as the paged query lists them.
			if (whereClause.IsNullOrEmpty()) whereClause = "true"; return LnfNotaFiscalItemEntradaFinalidadeRepetida.OnSearchingReplacement(DbContext, whereClause, queryParameters, entitiesFilter).Count();
		}
		#endregion
		#region métodos
		/// <summary>
		/// Atualiza o registro da entidade LnfNotaFiscalEntrada.
		/// </summary>
		/// <param name="entity">Entidade com as alterações a serem atualizadas.</param>
		[LnfNotaFiscalEntradaUpdateCustomAuthorizationAuto]
		[UpdateAttribute()]
		public void UpdateLnfNotaFiscalEntrada(LnfNotaFiscalEntrada entity)
		{
			// Guard shared by all handlers: the manual check runs only when IsSecure is false and
			// the current operation is not exactly "UpdateLnfNotaFiscalEntrada" with an
			// authorization context present. The null tests short-circuit, so a missing
			// ServiceContext or Operation counts as a different operation instead of throwing. For
			// example, a call made from inside another operation carries that operation's name and
			// is checked here.
			if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalEntrada")))
			{
				// A fresh attribute instance is built for each check, and it receives the whole
				// service so it can read its state.
				AuthorizationResult authorzationResult = new Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntradaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				// Any result other than Allowed stops the handler with the attribute's
				// ErrorMessage before ApplyChanges, so a denied call writes nothing.
				if (authorzationResult != AuthorizationResult.Allowed) throw new DomainException(authorzationResult.ErrorMessage);
				// IsSecure now stays true on this instance, so every later handler in this file
				// skips its own check while the flag is set, whatever entity type it handles.
				this.IsSecure = true;
			}
			// Null as the last argument applies LnfNotaFiscalEntrada as a root with no parent, and
			// no ChangeSet test is made first.
			entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
		}
		/// <summary>
		/// Insere um registro na entidade LnfNotaFiscalEntrada.
		/// </summary>
		/// <param name="entity">Entidade com as alterações a serem persistidas.</param>
		[LnfNotaFiscalEntradaInsertCustomAuthorizationAuto]
		[InsertAttribute()]
		public void InsertLnfNotaFiscalEntrada(LnfNotaFiscalEntrada entity)
		{
			// Same guard, keyed on "InsertLnfNotaFiscalEntrada". An earlier passed check on this
			// instance already makes it skip.
			if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalEntrada")))
			{
				AuthorizationResult authorzationResult = new Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntradaInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorzationResult != AuthorizationResult.Allowed) throw new DomainException(authorzationResult.ErrorMessage);
				this.IsSecure = true;
			}
			// A root insert: once authorized it always reaches ApplyChanges.
			entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
		}
		/// <summary>
		/// Exclusão da entidade LnfNotaFiscalEntrada.
		/// </summary>
		/// <param name="entity">Entidade que será removida.</param>
		[LnfNotaFiscalEntradaDeleteCustomAuthorizationAuto]
		[DeleteAttribute()]
		public void DeleteLnfNotaFiscalEntrada(LnfNotaFiscalEntrada entity)
		{
			// Guard keyed on "DeleteLnfNotaFiscalEntrada". Denial throws before the delete is
			// applied.
			if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalEntrada")))
			{
				AuthorizationResult authorzationResult = new Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntradaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorzationResult != AuthorizationResult.Allowed) throw new DomainException(authorzationResult.ErrorMessage);
				this.IsSecure = true;
			}
			// The dependent handlers below ask the ChangeSet about this same invoice and skip
			// their own changes when it is marked Delete.
			entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
		}
		/// <summary>
		/// Atualiza o registro da entidade LnfNotaFiscalItemEntrada.
		/// </summary>
		/// <param name="entity">Entidade com as alterações a serem atualizadas.</param>
		[LnfNotaFiscalItemEntradaUpdateCustomAuthorizationAuto]
		[UpdateAttribute()]
		public void UpdateLnfNotaFiscalItemEntrada(LnfNotaFiscalItemEntrada entity)
		{
			// Guard keyed on "UpdateLnfNotaFiscalItemEntrada".
			if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalItemEntrada")))
			{
				AuthorizationResult authorzationResult = new Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorzationResult != AuthorizationResult.Allowed) throw new DomainException(authorzationResult.ErrorMessage);
				this.IsSecure = true;
			}
			// Applies unless three things all hold: the parent invoice is set, a ChangeSet exists,
			// and that ChangeSet marks the parent as Delete. If either reference is null the left
			// operand is true, so GetChangeOperation is never called on a null. Example: a submit
			// that deletes invoice A and updates one of A's items skips the item update. An item
			// whose invoice is unchanged, or not set, is applied.
			if (!(!entity.LnfNotaFiscalEntrada.IsNull() && !this.ChangeSet.IsNull()) || this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEntrada) != ChangeOperation.Delete)
			{
				// The parent invoice goes in as the fourth argument and may be null when the item
				// has no invoice reference.
				entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LnfNotaFiscalEntrada);
			}
		}
		/// <summary>
		/// Insere um registro na entidade LnfNotaFiscalItemEntrada.
		/// </summary>
		/// <param name="entity">Entidade com as alterações a serem persistidas.</param>
		[LnfNotaFiscalItemEntradaInsertCustomAuthorizationAuto]
		[InsertAttribute()]
		public void InsertLnfNotaFiscalItemEntrada(LnfNotaFiscalItemEntrada entity)
		{
			// Guard keyed on "InsertLnfNotaFiscalItemEntrada".
			if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalItemEntrada")))
			{
				AuthorizationResult authorzationResult = new Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorzationResult != AuthorizationResult.Allowed) throw new DomainException(authorzationResult.ErrorMessage);
				this.IsSecure = true;
			}
			// Same parent rule as the update: an item inserted under an invoice that the same
			// ChangeSet deletes is not applied.
			if (!(!entity.LnfNotaFiscalEntrada.IsNull() && !this.ChangeSet.IsNull()) || this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEntrada) != ChangeOperation.Delete)
			{
				// Inserts the item with its invoice as parent.
				entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LnfNotaFiscalEntrada);
			}
		}
		/// <summary>
		/// Exclusão da entidade LnfNotaFiscalItemEntrada.
		/// </summary>
		/// <param name="entity">Entidade que será removida.</param>
		[LnfNotaFiscalItemEntradaDeleteCustomAuthorizationAuto]
		[DeleteAttribute()]
		public void DeleteLnfNotaFiscalItemEntrada(LnfNotaFiscalItemEntrada entity)
		{
			// Guard keyed on "DeleteLnfNotaFiscalItemEntrada".
			if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalItemEntrada")))
			{
				AuthorizationResult authorzationResult = new Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorzationResult != AuthorizationResult.Allowed) throw new DomainException(authorzationResult.ErrorMessage);
				this.IsSecure = true;
			}
			// When the invoice and this item are both deleted in one submit, this item's delete is
			// skipped here, and only the invoice's own handler applies a delete.
			if (!(!entity.LnfNotaFiscalEntrada.IsNull() && !this.ChangeSet.IsNull()) || this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEntrada) != ChangeOperation.Delete)
			{
				// Reached for a lone item delete, or when no ChangeSet or invoice reference is
				// available.
				entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LnfNotaFiscalEntrada);
			}
		}
		/// <summary>
		/// Atualiza o registro da entidade LnfNotaFiscalItemEntradaRomaneio.
		/// </summary>
		/// <param name="entity">Entidade com as alterações a serem atualizadas.</param>
		[LnfNotaFiscalItemEntradaRomaneioUpdateCustomAuthorizationAuto]
		[UpdateAttribute()]
		public void UpdateLnfNotaFiscalItemEntradaRomaneio(LnfNotaFiscalItemEntradaRomaneio entity)
		{
			// Guard keyed on "UpdateLnfNotaFiscalItemEntradaRomaneio".
			if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalItemEntradaRomaneio")))
			{
				AuthorizationResult authorzationResult = new Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaRomaneioUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorzationResult != AuthorizationResult.Allowed) throw new DomainException(authorzationResult.ErrorMessage);
				this.IsSecure = true;
			}
			// Only the direct parent, LnfNotaFiscalItemEntrada, is tested. If the invoice above
			// that item is deleted but the item itself is not marked Delete, this change is still
			// applied.
			if (!(!entity.LnfNotaFiscalItemEntrada.IsNull() && !this.ChangeSet.IsNull()) || this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalItemEntrada) != ChangeOperation.Delete)
			{
				// The item, not the invoice, is passed as parent.
				entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LnfNotaFiscalItemEntrada);
			}
		}
		/// <summary>
		/// Insere um registro na entidade LnfNotaFiscalItemEntradaRomaneio.
		/// </summary>
		/// <param name="entity">Entidade com as alterações a serem persistidas.</param>
		[LnfNotaFiscalItemEntradaRomaneioInsertCustomAuthorizationAuto]
		[InsertAttribute()]
		public void InsertLnfNotaFiscalItemEntradaRomaneio(LnfNotaFiscalItemEntradaRomaneio entity)
		{
			// Guard keyed on "InsertLnfNotaFiscalItemEntradaRomaneio".
			if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalItemEntradaRomaneio")))
			{
				AuthorizationResult authorzationResult = new Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaRomaneioInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorzationResult != AuthorizationResult.Allowed) throw new DomainException(authorzationResult.ErrorMessage);
				this.IsSecure = true;
			}
			// Skipped when the same ChangeSet deletes the item this row belongs to.
			if (!(!entity.LnfNotaFiscalItemEntrada.IsNull() && !this.ChangeSet.IsNull()) || this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalItemEntrada) != ChangeOperation.Delete)
			{
				// Inserts with the item as parent.
				entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LnfNotaFiscalItemEntrada);
			}
		}
		/// <summary>
		/// Exclusão da entidade LnfNotaFiscalItemEntradaRomaneio.
		/// </summary>
		/// <param name="entity">Entidade que será removida.</param>
		[LnfNotaFiscalItemEntradaRomaneioDeleteCustomAuthorizationAuto]
		[DeleteAttribute()]
		public void DeleteLnfNotaFiscalItemEntradaRomaneio(LnfNotaFiscalItemEntradaRomaneio entity)
		{
			// Guard keyed on "DeleteLnfNotaFiscalItemEntradaRomaneio".
			if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalItemEntradaRomaneio")))
			{
				AuthorizationResult authorzationResult = new Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaRomaneioDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorzationResult != AuthorizationResult.Allowed) throw new DomainException(authorzationResult.ErrorMessage);
				this.IsSecure = true;
			}
			// Deleting an item together with its LnfNotaFiscalItemEntradaRomaneio rows skips this
			// delete.
			if (!(!entity.LnfNotaFiscalItemEntrada.IsNull() && !this.ChangeSet.IsNull()) || this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalItemEntrada) != ChangeOperation.Delete)
			{
				// Applies the delete with the item as parent.
				entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LnfNotaFiscalItemEntrada);
			}
		}
		/// <summary>
		/// Atualiza o registro da entidade LnfNotaFiscalLog.
		/// </summary>
		/// <param name="entity">Entidade com as alterações a serem atualizadas.</param>
		[LnfNotaFiscalLogUpdateCustomAuthorizationAuto]
		[UpdateAttribute()]
		public void UpdateLnfNotaFiscalLog(LnfNotaFiscalLog entity)
		{
			// Guard keyed on "UpdateLnfNotaFiscalLog".
			if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalLog")))
			{
				AuthorizationResult authorzationResult = new Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalLogUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorzationResult != AuthorizationResult.Allowed) throw new DomainException(authorzationResult.ErrorMessage);
				this.IsSecure = true;
			}
			// Log rows depend directly on the invoice, so the invoice's Delete mark in the
			// ChangeSet decides whether this runs.
			if (!(!entity.LnfNotaFiscalEntrada.IsNull() && !this.ChangeSet.IsNull()) || this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEntrada) != ChangeOperation.Delete)
			{
				// Applies the update with the invoice as parent.
				entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LnfNotaFiscalEntrada);
			}
		}
		/// <summary>
		/// Insere um registro na entidade LnfNotaFiscalLog.
		/// </summary>
		/// <param name="entity">Entidade com as alterações a serem persistidas.</param>
		[LnfNotaFiscalLogInsertCustomAuthorizationAuto]
		[InsertAttribute()]
		public void InsertLnfNotaFiscalLog(LnfNotaFiscalLog entity)
		{
			// Guard keyed on "InsertLnfNotaFiscalLog".
			if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalLog")))
			{
				AuthorizationResult authorzationResult = new Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalLogInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorzationResult != AuthorizationResult.Allowed) throw new DomainException(authorzationResult.ErrorMessage);
				this.IsSecure = true;
			}
			// A log inserted for an invoice that the same submit deletes is skipped.
			if (!(!entity.LnfNotaFiscalEntrada.IsNull() && !this.ChangeSet.IsNull()) || this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEntrada) != ChangeOperation.Delete)
			{
				// Inserts with the invoice as parent.
				entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LnfNotaFiscalEntrada);
			}
		}
		/// <summary>
		/// Exclusão da entidade LnfNotaFiscalLog.
		/// </summary>
		/// <param name="entity">Entidade que será removida.</param>
		[LnfNotaFiscalLogDeleteCustomAuthorizationAuto]
		[DeleteAttribute()]
		public void DeleteLnfNotaFiscalLog(LnfNotaFiscalLog entity)
		{
			// Guard keyed on "DeleteLnfNotaFiscalLog".
			if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalLog")))
			{
				AuthorizationResult authorzationResult = new Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalLogDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorzationResult != AuthorizationResult.Allowed) throw new DomainException(authorzationResult.ErrorMessage);
				this.IsSecure = true;
			}
			// Skipped when the invoice itself is being deleted in the same ChangeSet.
			if (!(!entity.LnfNotaFiscalEntrada.IsNull() && !this.ChangeSet.IsNull()) || this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEntrada) != ChangeOperation.Delete)
			{
				// Applies the delete with the invoice as parent.
				entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LnfNotaFiscalEntrada);
			}
		}
		/// <summary>
		/// Atualiza o registro da entidade TbcFornecedor.
		/// </summary>
		/// <param name="entity">Entidade com as alterações a serem atualizadas.</param>
		[TbcFornecedorUpdateCustomAuthorizationAuto]
		[UpdateAttribute()]
		public void UpdateTbcFornecedor(TbcFornecedor entity)
		{
			// Guard keyed on "UpdateTbcFornecedor". A denied call throws DomainException, and a
			// passed one sets IsSecure like the other handlers.
			if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateTbcFornecedor")))
			{
				AuthorizationResult authorzationResult = new Beltaro.Adm.NF.BV.MonitorRecebimentoNF.TbcFornecedorUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorzationResult != AuthorizationResult.Allowed) throw new DomainException(authorzationResult.ErrorMessage);
				this.IsSecure = true;
			}
		}
		/// <summary>
		/// Insere um registro na entidade TbcFornecedor.
		/// </summary>
		/// <param name="entity">Entidade com as alterações a serem persistidas.</param>
		[TbcFornecedorInsertCustomAuthorizationAuto]
		[InsertAttribute()]
		public void InsertTbcFornecedor(TbcFornecedor entity)
		{
			// Guard keyed on "InsertTbcFornecedor", with the same outcome on denial or success.
			if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertTbcFornecedor")))
			{
				AuthorizationResult authorzationResult = new Beltaro.Adm.NF.BV.MonitorRecebimentoNF.TbcFornecedorInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorzationResult != AuthorizationResult.Allowed) throw new DomainException(authorzationResult.ErrorMessage);
				this.IsSecure = true;
			}
		}
		/// <summary>
		/// Exclusão da entidade TbcFornecedor.
		/// </summary>
		/// <param name="entity">Entidade que será removida.</param>
		[TbcFornecedorDeleteCustomAuthorizationAuto]
		[DeleteAttribute()]
		public void DeleteTbcFornecedor(TbcFornecedor entity)
		{
			// Guard keyed on "DeleteTbcFornecedor". A delete of a TbcFornecedor in the ChangeSet
			// is what the LnfNotaFiscalEntradaPorFornecedor handlers below test for.
			if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteTbcFornecedor")))
			{
				AuthorizationResult authorzationResult = new Beltaro.Adm.NF.BV.MonitorRecebimentoNF.TbcFornecedorDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorzationResult != AuthorizationResult.Allowed) throw new DomainException(authorzationResult.ErrorMessage);
				this.IsSecure = true;
			}
		}
		/// <summary>
		/// Atualiza o registro da entidade LnfNotaFiscalEntradaPorFornecedor.
		/// </summary>
		/// <param name="entity">Entidade com as alterações a serem atualizadas.</param>
		[LnfNotaFiscalEntradaPorFornecedorUpdateCustomAuthorizationAuto]
		[UpdateAttribute()]
		public void UpdateLnfNotaFiscalEntradaPorFornecedor(LnfNotaFiscalEntradaPorFornecedor entity)
		{
			// Guard keyed on "UpdateLnfNotaFiscalEntradaPorFornecedor".
			if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalEntradaPorFornecedor")))
			{
				AuthorizationResult authorzationResult = new Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntradaPorFornecedorUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorzationResult != AuthorizationResult.Allowed) throw new DomainException(authorzationResult.ErrorMessage);
				this.IsSecure = true;
			}
			// Here the parent is TbcFornecedor, not an invoice: the row is skipped when the same
			// ChangeSet holds a delete of that TbcFornecedor.
			if (!(!entity.TbcFornecedor.IsNull() && !this.ChangeSet.IsNull()) || this.ChangeSet.GetChangeOperation(entity.TbcFornecedor) != ChangeOperation.Delete)
			{
				// Applies the update with the TbcFornecedor as parent, which may be null when no
				// reference is set.
				entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.TbcFornecedor);
			}
		}
		/// <summary>
		/// Insere um registro na entidade LnfNotaFiscalEntradaPorFornecedor.
		/// </summary>
		/// <param name="entity">Entidade com as alterações a serem persistidas.</param>
		[LnfNotaFiscalEntradaPorFornecedorInsertCustomAuthorizationAuto]
		[InsertAttribute()]
		public void InsertLnfNotaFiscalEntradaPorFornecedor(LnfNotaFiscalEntradaPorFornecedor entity)
		{
			// Guard keyed on "InsertLnfNotaFiscalEntradaPorFornecedor".
			if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalEntradaPorFornecedor")))
			{
				AuthorizationResult authorzationResult = new Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntradaPorFornecedorInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorzationResult != AuthorizationResult.Allowed) throw new DomainException(authorzationResult.ErrorMessage);
				this.IsSecure = true;
			}
			// Skipped when the TbcFornecedor it belongs to is marked Delete in the same ChangeSet.
			if (!(!entity.TbcFornecedor.IsNull() && !this.ChangeSet.IsNull()) || this.ChangeSet.GetChangeOperation(entity.TbcFornecedor) != ChangeOperation.Delete)
			{
				// Inserts with the TbcFornecedor as parent.
				entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.TbcFornecedor);
			}
		}
		/// <summary>
		/// Exclusão da entidade LnfNotaFiscalEntradaPorFornecedor.
		/// </summary>
		/// <param name="entity">Entidade que será removida.</param>
		[LnfNotaFiscalEntradaPorFornecedorDeleteCustomAuthorizationAuto]
		[DeleteAttribute()]
		public void DeleteLnfNotaFiscalEntradaPorFornecedor(LnfNotaFiscalEntradaPorFornecedor entity)
		{
			// Guard keyed on "DeleteLnfNotaFiscalEntradaPorFornecedor".
			if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalEntradaPorFornecedor")))
			{
				AuthorizationResult authorzationResult = new Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntradaPorFornecedorDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorzationResult != AuthorizationResult.Allowed) throw new DomainException(authorzationResult.ErrorMessage);
				this.IsSecure = true;
			}
			// Deleting a TbcFornecedor and its LnfNotaFiscalEntradaPorFornecedor rows in one
			// submit skips this delete.
			if (!(!entity.TbcFornecedor.IsNull() && !this.ChangeSet.IsNull()) || this.ChangeSet.GetChangeOperation(entity.TbcFornecedor) != ChangeOperation.Delete)
			{
				// Applies the delete with the TbcFornecedor as parent.
				entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.TbcFornecedor);
			}
		}
		/// <summary>
		/// Atualiza o registro da entidade LnfNotaFiscalItemEntradaSemItemFiscal.
		/// </summary>
		/// <param name="entity">Entidade com as alterações a serem atualizadas.</param>
		[LnfNotaFiscalItemEntradaSemItemFiscalUpdateCustomAuthorizationAuto]
		[UpdateAttribute()]
		public void UpdateLnfNotaFiscalItemEntradaSemItemFiscal(LnfNotaFiscalItemEntradaSemItemFiscal entity)
		{
			// Guard keyed on "UpdateLnfNotaFiscalItemEntradaSemItemFiscal".
			if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalItemEntradaSemItemFiscal")))
			{
				AuthorizationResult authorzationResult = new Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaSemItemFiscalUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorzationResult != AuthorizationResult.Allowed) throw new DomainException(authorzationResult.ErrorMessage);
				this.IsSecure = true;
			}
			// This type hangs directly off the invoice, so the same invoice-deletion test as for
			// items applies.
			if (!(!entity.LnfNotaFiscalEntrada.IsNull() && !this.ChangeSet.IsNull()) || this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEntrada) != ChangeOperation.Delete)
			{
				// Applies the update with the invoice as parent.
				entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LnfNotaFiscalEntrada);
			}
		}
		/// <summary>
		/// Insere um registro na entidade LnfNotaFiscalItemEntradaSemItemFiscal.
		/// </summary>
		/// <param name="entity">Entidade com as alterações a serem persistidas.</param>
		[LnfNotaFiscalItemEntradaSemItemFiscalInsertCustomAuthorizationAuto]
		[InsertAttribute()]
		public void InsertLnfNotaFiscalItemEntradaSemItemFiscal(LnfNotaFiscalItemEntradaSemItemFiscal entity)
		{
			// Guard keyed on "InsertLnfNotaFiscalItemEntradaSemItemFiscal".
			if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalItemEntradaSemItemFiscal")))
			{
				AuthorizationResult authorzationResult = new Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaSemItemFiscalInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorzationResult != AuthorizationResult.Allowed) throw new DomainException(authorzationResult.ErrorMessage);
				this.IsSecure = true;
			}
			// Skipped when the same ChangeSet deletes the parent invoice. It is applied when the
			// invoice or the ChangeSet is null.
			if (!(!entity.LnfNotaFiscalEntrada.IsNull() && !this.ChangeSet.IsNull()) || this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEntrada) != ChangeOperation.Delete)
			{
				// Inserts with the invoice as parent.
				entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LnfNotaFiscalEntrada);
			}
		}
		#endregion
	}
}
