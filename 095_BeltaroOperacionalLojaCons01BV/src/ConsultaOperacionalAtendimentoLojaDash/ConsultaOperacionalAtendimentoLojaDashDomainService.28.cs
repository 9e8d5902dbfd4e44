/*
 * Records of types OperacaoVenda, Item, ItemMercadologico, OperadorCaixa, Cancelamento, Devolucao,
 * AtendimentoVendedor and LjvMovimentoTrocaW, each linked to a parent LjvAtendimentoDash, are
 * written here as the change-set handlers of a domain service. Every handler takes the same two
 * steps. First, it may run its own authorization attribute by hand. It skips that check when the
 * IsSecure flag is already set or when the current service operation carries this method's own
 * name. A pass sets IsSecure, and every later handler reads it. Second, it hands the entity, its
 * operation and its parent to ApplyChanges on the shared DbContext, except when that parent is
 * being deleted in the same change set.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{
	public partial class ConsultaOperacionalAtendimentoLojaDashDomainService : DomainService, IDataServiceContext
	{
		/// <summary>
		/// The [Delete] marker makes this the delete handler for OperacaoVenda entries in a
		/// submitted change set. The attribute above it is the same class that the body creates for
		/// its manual check.
		/// </summary>
		[OperacaoVendaDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteOperacaoVenda(OperacaoVenda entity)
		{
			// The manual check is skipped in only two cases. One is that IsSecure was set by an
			// earlier successful check. The other is that the service is running exactly the
			// "DeleteOperacaoVenda" operation with a non-null AuthorizationContext, ServiceContext
			// and Operation. Any other path enters the block, for example a call from another
			// method or one with any of those three null.
			if (!IsSecure && (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || base.ServiceContext.Operation.Name != "DeleteOperacaoVenda"))
			{
				// A new instance of the attribute that decorates this method is evaluated against
				// the service itself. Only AuthorizationResult.Allowed lets execution go on.
				AuthorizationResult result = new OperacaoVendaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					// The throw comes before IsSecure is set and before ApplyChanges. A denied
					// call therefore leaves the flag unchanged and registers nothing, and the
					// caller gets the result's own ErrorMessage.
					throw new DomainException(result.ErrorMessage);
				}
				// This flag is set only after a pass, and every handler shown here reads it. One
				// success on an instance, for example this delete reached from another method,
				// lets a later UpdateItem on that instance skip its own manual check.
				IsSecure = true;
			}
			// The change is skipped only when all three hold: the entity has a parent
			// LjvAtendimentoDash, a ChangeSet exists, and that parent's operation in it is Delete.
			// Example: a change set that deletes parent P and also deletes an OperacaoVenda under
			// P skips this call. With a null parent or a null ChangeSet, the change goes through.
			if (ObjectExtension.IsNull((object)entity.LjvAtendimentoDash) || ObjectExtension.IsNull((object)base.ChangeSet) || base.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete)
			{
				// ApplyChanges receives the shared DbContext, a null second argument, the Delete
				// operation and the parent reference, so the entity and its parent are handed over
				// together.
				entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LjvAtendimentoDash);
			}
		}

		/// <summary>
		/// This is the update handler for Item. It differs from the handler above only in the
		/// operation name it compares against, its attribute class and the Update operation it
		/// passes on.
		/// </summary>
		[ItemUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateItem(Item entity)
		{
			// The literal "UpdateItem" must stay equal to the method name. If the method is
			// renamed and this string is not, Operation.Name never matches, so every direct
			// dispatch also runs the manual check.
			if (!IsSecure && (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || base.ServiceContext.Operation.Name != "UpdateItem"))
			{
				AuthorizationResult result = new ItemUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}
				IsSecure = true;
			}
			// An Item whose parent LjvAtendimentoDash is marked Delete in the same change set gets
			// no separate update. An Item with a null parent is updated without this lookup.
			if (ObjectExtension.IsNull((object)entity.LjvAtendimentoDash) || ObjectExtension.IsNull((object)base.ChangeSet) || base.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LjvAtendimentoDash);
			}
		}

		/// <summary>
		/// Inserts also go through the parent check, because one submission can add a child and
		/// delete its parent. In that case this insert is not applied.
		/// </summary>
		[ItemInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertItem(Item entity)
		{
			if (!IsSecure && (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || base.ServiceContext.Operation.Name != "InsertItem"))
			{
				AuthorizationResult result = new ItemInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}
				IsSecure = true;
			}
			if (ObjectExtension.IsNull((object)entity.LjvAtendimentoDash) || ObjectExtension.IsNull((object)base.ChangeSet) || base.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LjvAtendimentoDash);
			}
		}

		/// <summary>
		/// The Item delete follows the same rule. When the parent is also deleted in this change
		/// set, this Item's delete is not applied separately.
		/// </summary>
		[ItemDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteItem(Item entity)
		{
			if (!IsSecure && (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || base.ServiceContext.Operation.Name != "DeleteItem"))
			{
				AuthorizationResult result = new ItemDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}
				IsSecure = true;
			}
			// Otherwise the delete is registered with ChangeOperation.Delete and the parent
			// reference, even when the parent itself stays unchanged.
			if (ObjectExtension.IsNull((object)entity.LjvAtendimentoDash) || ObjectExtension.IsNull((object)base.ChangeSet) || base.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LjvAtendimentoDash);
			}
		}

		/// <summary>
		/// The ItemMercadologico handlers mirror the Item ones. Each has its own attribute class
		/// and its own name string, and that string must match the method name for direct dispatch
		/// to skip the manual check.
		/// </summary>
		[ItemMercadologicoUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateItemMercadologico(ItemMercadologico entity)
		{
			if (!IsSecure && (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || base.ServiceContext.Operation.Name != "UpdateItemMercadologico"))
			{
				AuthorizationResult result = new ItemMercadologicoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}
				IsSecure = true;
			}
			// A null ChangeSet is treated like a parent that is not being deleted, so the update
			// is applied.
			if (ObjectExtension.IsNull((object)entity.LjvAtendimentoDash) || ObjectExtension.IsNull((object)base.ChangeSet) || base.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LjvAtendimentoDash);
			}
		}

		/// <summary>
		/// The insert variant passes ChangeOperation.Insert. The authorization and parent rules are
		/// the same as in the update above.
		/// </summary>
		[ItemMercadologicoInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertItemMercadologico(ItemMercadologico entity)
		{
			if (!IsSecure && (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || base.ServiceContext.Operation.Name != "InsertItemMercadologico"))
			{
				AuthorizationResult result = new ItemMercadologicoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}
				IsSecure = true;
			}
			if (ObjectExtension.IsNull((object)entity.LjvAtendimentoDash) || ObjectExtension.IsNull((object)base.ChangeSet) || base.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LjvAtendimentoDash);
			}
		}

		/// <summary>
		/// The ItemMercadologico delete is still authorized by hand when it is reached from another
		/// method, unless an earlier handler on this instance already set IsSecure.
		/// </summary>
		[ItemMercadologicoDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteItemMercadologico(ItemMercadologico entity)
		{
			if (!IsSecure && (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || base.ServiceContext.Operation.Name != "DeleteItemMercadologico"))
			{
				AuthorizationResult result = new ItemMercadologicoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}
				IsSecure = true;
			}
			// The parent's operation is read from the change set, not from the entity. An entity
			// whose parent is being updated or inserted is therefore still deleted here.
			if (ObjectExtension.IsNull((object)entity.LjvAtendimentoDash) || ObjectExtension.IsNull((object)base.ChangeSet) || base.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LjvAtendimentoDash);
			}
		}

		/// <summary>
		/// The OperadorCaixa handlers follow the same two-step pattern with their own attribute
		/// classes.
		/// </summary>
		[OperadorCaixaUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateOperadorCaixa(OperadorCaixa entity)
		{
			// Trace with IsSecure false and a direct dispatch of "UpdateOperadorCaixa": the name
			// matches, so the block is skipped and IsSecure stays false. This call neither runs
			// nor records a manual check.
			if (!IsSecure && (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || base.ServiceContext.Operation.Name != "UpdateOperadorCaixa"))
			{
				AuthorizationResult result = new OperadorCaixaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}
				IsSecure = true;
			}
			if (ObjectExtension.IsNull((object)entity.LjvAtendimentoDash) || ObjectExtension.IsNull((object)base.ChangeSet) || base.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LjvAtendimentoDash);
			}
		}

		/// <summary>
		/// An OperadorCaixa with a null LjvAtendimentoDash is inserted, and null is passed as the
		/// parent argument.
		/// </summary>
		[OperadorCaixaInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertOperadorCaixa(OperadorCaixa entity)
		{
			if (!IsSecure && (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || base.ServiceContext.Operation.Name != "InsertOperadorCaixa"))
			{
				AuthorizationResult result = new OperadorCaixaInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}
				IsSecure = true;
			}
			if (ObjectExtension.IsNull((object)entity.LjvAtendimentoDash) || ObjectExtension.IsNull((object)base.ChangeSet) || base.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LjvAtendimentoDash);
			}
		}

		/// <summary>
		/// The operation handed to ApplyChanges is fixed in code, not read from the [Delete] marker
		/// or the change set, so the two have to be kept in agreement by hand.
		/// </summary>
		[OperadorCaixaDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteOperadorCaixa(OperadorCaixa entity)
		{
			if (!IsSecure && (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || base.ServiceContext.Operation.Name != "DeleteOperadorCaixa"))
			{
				AuthorizationResult result = new OperadorCaixaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}
				IsSecure = true;
			}
			if (ObjectExtension.IsNull((object)entity.LjvAtendimentoDash) || ObjectExtension.IsNull((object)base.ChangeSet) || base.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LjvAtendimentoDash);
			}
		}

		/// <summary>
		/// In the Cancelamento handlers, as in all the others, a denial is not remembered. Every
		/// entry before the first pass builds and evaluates the attribute again and throws again if
		/// it is refused.
		/// </summary>
		[CancelamentoUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateCancelamento(Cancelamento entity)
		{
			if (!IsSecure && (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || base.ServiceContext.Operation.Name != "UpdateCancelamento"))
			{
				AuthorizationResult result = new CancelamentoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}
				IsSecure = true;
			}
			if (ObjectExtension.IsNull((object)entity.LjvAtendimentoDash) || ObjectExtension.IsNull((object)base.ChangeSet) || base.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete)
			{
				// Example: the parent's operation is Update or Insert, which is not Delete, so
				// this Cancelamento update is applied.
				entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LjvAtendimentoDash);
			}
		}

		/// <summary>
		/// The insert handler for Cancelamento uses its own Insert attribute class, which is
		/// separate from the update and delete ones, so each operation can be granted on its own.
		/// </summary>
		[CancelamentoInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertCancelamento(Cancelamento entity)
		{
			if (!IsSecure && (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || base.ServiceContext.Operation.Name != "InsertCancelamento"))
			{
				AuthorizationResult result = new CancelamentoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}
				IsSecure = true;
			}
			if (ObjectExtension.IsNull((object)entity.LjvAtendimentoDash) || ObjectExtension.IsNull((object)base.ChangeSet) || base.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LjvAtendimentoDash);
			}
		}

		/// <summary>
		/// The Cancelamento delete enters the manual check whenever the service context or its
		/// Operation is null, even if the method was reached from a submit.
		/// </summary>
		[CancelamentoDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteCancelamento(Cancelamento entity)
		{
			if (!IsSecure && (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || base.ServiceContext.Operation.Name != "DeleteCancelamento"))
			{
				AuthorizationResult result = new CancelamentoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}
				IsSecure = true;
			}
			if (ObjectExtension.IsNull((object)entity.LjvAtendimentoDash) || ObjectExtension.IsNull((object)base.ChangeSet) || base.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete)
			{
				// A Cancelamento under a parent deleted in the same change set is skipped. If the
				// parent is null, it is deleted directly.
				entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LjvAtendimentoDash);
			}
		}

		/// <summary>
		/// The authorization block comes before any use of entity. A null entity gets through
		/// authorization, possibly setting IsSecure, and only then throws a NullReferenceException
		/// when LjvAtendimentoDash is read.
		/// </summary>
		[DevolucaoUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateDevolucao(Devolucao entity)
		{
			if (!IsSecure && (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || base.ServiceContext.Operation.Name != "UpdateDevolucao"))
			{
				AuthorizationResult result = new DevolucaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}
				IsSecure = true;
			}
			if (ObjectExtension.IsNull((object)entity.LjvAtendimentoDash) || ObjectExtension.IsNull((object)base.ChangeSet) || base.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LjvAtendimentoDash);
			}
		}

		/// <summary>
		/// The Devolucao insert uses ChangeOperation.Insert and otherwise follows the same path as
		/// the Devolucao update above.
		/// </summary>
		[DevolucaoInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertDevolucao(Devolucao entity)
		{
			if (!IsSecure && (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || base.ServiceContext.Operation.Name != "InsertDevolucao"))
			{
				AuthorizationResult result = new DevolucaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}
				IsSecure = true;
			}
			if (ObjectExtension.IsNull((object)entity.LjvAtendimentoDash) || ObjectExtension.IsNull((object)base.ChangeSet) || base.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LjvAtendimentoDash);
			}
		}

		/// <summary>
		/// Authorization comes first, so a denied Devolucao delete never looks at the change set.
		/// </summary>
		[DevolucaoDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteDevolucao(Devolucao entity)
		{
			if (!IsSecure && (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || base.ServiceContext.Operation.Name != "DeleteDevolucao"))
			{
				AuthorizationResult result = new DevolucaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}
				IsSecure = true;
			}
			// The parent is looked up in the current ChangeSet. Its Delete status, not the
			// Devolucao's own entry, decides whether this delete is skipped.
			if (ObjectExtension.IsNull((object)entity.LjvAtendimentoDash) || ObjectExtension.IsNull((object)base.ChangeSet) || base.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LjvAtendimentoDash);
			}
		}

		/// <summary>
		/// The AtendimentoVendedor handlers keep the same order: authorize first, then check the
		/// parent, then ApplyChanges.
		/// </summary>
		[AtendimentoVendedorUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateAtendimentoVendedor(AtendimentoVendedor entity)
		{
			if (!IsSecure && (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || base.ServiceContext.Operation.Name != "UpdateAtendimentoVendedor"))
			{
				AuthorizationResult result = new AtendimentoVendedorUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}
				IsSecure = true;
			}
			if (ObjectExtension.IsNull((object)entity.LjvAtendimentoDash) || ObjectExtension.IsNull((object)base.ChangeSet) || base.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LjvAtendimentoDash);
			}
		}

		/// <summary>
		/// The name string, the attribute class and the ChangeOperation here must all refer to the
		/// insert. A mismatch in the string only changes when the manual check runs.
		/// </summary>
		[AtendimentoVendedorInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertAtendimentoVendedor(AtendimentoVendedor entity)
		{
			if (!IsSecure && (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || base.ServiceContext.Operation.Name != "InsertAtendimentoVendedor"))
			{
				AuthorizationResult result = new AtendimentoVendedorInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}
				IsSecure = true;
			}
			if (ObjectExtension.IsNull((object)entity.LjvAtendimentoDash) || ObjectExtension.IsNull((object)base.ChangeSet) || base.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LjvAtendimentoDash);
			}
		}

		/// <summary>
		/// A successful manual check here also sets IsSecure for every later handler call on this
		/// instance.
		/// </summary>
		[AtendimentoVendedorDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteAtendimentoVendedor(AtendimentoVendedor entity)
		{
			if (!IsSecure && (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || base.ServiceContext.Operation.Name != "DeleteAtendimentoVendedor"))
			{
				AuthorizationResult result = new AtendimentoVendedorDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}
				IsSecure = true;
			}
			if (ObjectExtension.IsNull((object)entity.LjvAtendimentoDash) || ObjectExtension.IsNull((object)base.ChangeSet) || base.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LjvAtendimentoDash);
			}
		}

		/// <summary>
		/// LjvMovimentoTrocaW rows also carry an LjvAtendimentoDash parent and obey the same
		/// skip-when-parent-deleted rule.
		/// </summary>
		[LjvMovimentoTrocaWUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateLjvMovimentoTrocaW(LjvMovimentoTrocaW entity)
		{
			if (!IsSecure && (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || base.ServiceContext.Operation.Name != "UpdateLjvMovimentoTrocaW"))
			{
				AuthorizationResult result = new LjvMovimentoTrocaWUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}
				IsSecure = true;
			}
			if (ObjectExtension.IsNull((object)entity.LjvAtendimentoDash) || ObjectExtension.IsNull((object)base.ChangeSet) || base.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LjvAtendimentoDash);
			}
		}

		/// <summary>
		/// The insert compares against "InsertLjvMovimentoTrocaW" and uses the matching Insert
		/// attribute class for its manual check.
		/// </summary>
		[LjvMovimentoTrocaWInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertLjvMovimentoTrocaW(LjvMovimentoTrocaW entity)
		{
			if (!IsSecure && (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || base.ServiceContext.Operation.Name != "InsertLjvMovimentoTrocaW"))
			{
				AuthorizationResult result = new LjvMovimentoTrocaWInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}
				IsSecure = true;
			}
			if (ObjectExtension.IsNull((object)entity.LjvAtendimentoDash) || ObjectExtension.IsNull((object)base.ChangeSet) || base.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete)
			{
				// The insert is applied with the parent reference unless that parent is marked
				// Delete in the same change set.
				entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LjvAtendimentoDash);
			}
		}
	}
}
