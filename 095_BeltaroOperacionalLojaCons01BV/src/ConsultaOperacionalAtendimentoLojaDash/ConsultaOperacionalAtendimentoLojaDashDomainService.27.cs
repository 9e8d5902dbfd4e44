/*
 * Implements the write side of a RIA Services domain service over the dashboard entities, plus
 * count helpers that clients cannot call. Each Insert, Update or Delete method first decides
 * whether to run its authorization attribute by hand. A refusal throws a DomainException; a pass
 * sets the shared IsSecure flag, so later calls on the same instance skip the check. The method
 * then hands the entity to ApplyChanges with the service's DbContext and the matching
 * ChangeOperation. LjvAtendimentoDash goes in with no parent. Every other entity passes its
 * LjvAtendimentoDash as parent and is skipped when that parent is marked for deletion in the same
 * change set.
 */
using System.ComponentModel.Composition;
using System.Data.Entity;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{
	public partial class ConsultaOperacionalAtendimentoLojaDashDomainService : System.ServiceModel.DomainServices.Server.DomainService, Beltaro.Data.IDataServiceContext
	{

		/// <summary>
		/// The Ignore attribute keeps this method out of the service's exposed domain operations,
		/// so only server code can call it. It never reads serializedEntitySearch.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.Ignore()]
		public int GetLojaDataCounting(string serializedEntitySearch)
		{
			// Every search string gives the same result, including null and empty ones, so callers
			// always receive 1 whatever filter they serialize.
			return 1;
		}
		/// <summary>
		/// Works like the LojaData counter: hidden from clients by Ignore, and returns 1 without
		/// reading its argument.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.Ignore()]
		public int GetLojaCounting(string serializedEntitySearch)
		{
			return 1;
		}
		[System.ServiceModel.DomainServices.Server.Ignore()]
		public int GetTipoPagamentoCounting(string serializedEntitySearch)
		{
			return 1;
		}
		[System.ServiceModel.DomainServices.Server.Ignore()]
		public int GetTipoPagamentoDetalhadoCounting(string serializedEntitySearch)
		{
			return 1;
		}
		/// <summary>
		/// Like the other counters, it returns a constant 1 whatever the argument holds.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.Ignore()]
		public int GetTipoPagamentoTerminalCounting(string serializedEntitySearch)
		{
			return 1;
		}
		[System.ServiceModel.DomainServices.Server.Ignore()]
		public int GetOperacaoVendaCounting(string serializedEntitySearch)
		{
			return 1;
		}
		[System.ServiceModel.DomainServices.Server.Ignore()]
		public int GetItemCounting(string serializedEntitySearch)
		{
			return 1;
		}
		[System.ServiceModel.DomainServices.Server.Ignore()]
		public int GetItemMercadologicoCounting(string serializedEntitySearch)
		{
			return 1;
		}
		/// <summary>
		/// Ignore also applies here, so this counter is reachable only from server code, and it
		/// returns 1.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.Ignore()]
		public int GetOperadorCaixaCounting(string serializedEntitySearch)
		{
			return 1;
		}
		[System.ServiceModel.DomainServices.Server.Ignore()]
		public int GetCancelamentoCounting(string serializedEntitySearch)
		{
			return 1;
		}
		[System.ServiceModel.DomainServices.Server.Ignore()]
		public int GetDevolucaoCounting(string serializedEntitySearch)
		{
			return 1;
		}
		[System.ServiceModel.DomainServices.Server.Ignore()]
		public int GetAtendimentoVendedorCounting(string serializedEntitySearch)
		{
			return 1;
		}
		[System.ServiceModel.DomainServices.Server.Ignore()]
		public int GetLjvMovimentoTrocaWCounting(string serializedEntitySearch)
		{
			return 1;
		}
		[System.ServiceModel.DomainServices.Server.Ignore()]
		public int GetAtendimentoCounting(string serializedEntitySearch)
		{
			return 1;
		}
		/// <summary>
		/// Last of the hidden counters; it returns 1 for any input.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.Ignore()]
		public int GetFaixaHoraCounting(string serializedEntitySearch)
		{
			return 1;
		}


		#region  LjvAtendimentoDash

		#region  UpdateLjvAtendimentoDash

		/// <summary>
		/// Update para a entidade LjvAtendimentoDash.
		/// </summary>
		[LjvAtendimentoDashUpdateCustomAuthorizationAuto()]
		[System.ServiceModel.DomainServices.Server.Update()]
		public void UpdateLjvAtendimentoDash(LjvAtendimentoDash entity)
		{
			// The manual check runs only while IsSecure is false and either no
			// AuthorizationContext exists or the current operation has a different name. A call
			// dispatched as "UpdateLjvAtendimentoDash" itself with a context present skips this
			// block and relies on the attribute declared on the method instead.
			if (( !( IsSecure ) && ( ( AuthorizationContext == null ) || ( ( ( this.ServiceContext != null ) && ( this.ServiceContext.Operation != null ) ) && ( this.ServiceContext.Operation.Name != "UpdateLjvAtendimentoDash" ) ) ) ))
			{
			    // A fresh instance of the method's own authorization attribute is evaluated
			    // against this service, so the rule matches the one declared above the method.
			    var authResult = new LjvAtendimentoDashUpdateCustomAuthorizationAutoAttribute().Authorize(this);
			    // Any result other than Allowed stops the method here, before the DbContext is
			    // touched.
			    if( authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed )
			    {
			        // The attribute's error message travels to the client in the DomainException,
			        // and no change is applied for this entity.
			        throw new System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
			    }
			    // IsSecure stays true for the rest of this service instance, so later calls to any
			    // of these methods skip their manual checks, even for other entity types.
			    IsSecure = true;
			}


			// LjvAtendimentoDash is applied as a root: the last argument, which the child methods
			// fill with their parent, is null here.
			entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);

			
		}

		#endregion

		#region  InsertLjvAtendimentoDash

		/// <summary>
		/// Insert para a entidade LjvAtendimentoDash.
		/// </summary>
		[LjvAtendimentoDashInsertCustomAuthorizationAuto()]
		[System.ServiceModel.DomainServices.Server.Insert()]
		public void InsertLjvAtendimentoDash(LjvAtendimentoDash entity)
		{
			// Trace: InsertLjvAtendimentoDash called as its own operation with an
			// AuthorizationContext set gives !IsSecure true, context non-null, and a matching
			// name, so the whole condition is false and no manual check runs. Called while
			// "UpdateLoja" is the current operation, the names differ and the check runs.
			if (( !( IsSecure ) && ( ( AuthorizationContext == null ) || ( ( ( this.ServiceContext != null ) && ( this.ServiceContext.Operation != null ) ) && ( this.ServiceContext.Operation.Name != "InsertLjvAtendimentoDash" ) ) ) ))
			{
			    var authResult = new LjvAtendimentoDashInsertCustomAuthorizationAutoAttribute().Authorize(this);
			    if( authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed )
			    {
			        throw new System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
			    }
			    IsSecure = true;
			}


			// The entity is registered with ChangeOperation.Insert and no parent; the caller
			// supplies the data it carries unchanged.
			entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);

			
		}

		#endregion
		#region  DeleteLjvAtendimentoDash

		/// <summary>
		/// Delete para a entidade LjvAtendimentoDash.
		/// </summary>
		[LjvAtendimentoDashDeleteCustomAuthorizationAuto()]
		[System.ServiceModel.DomainServices.Server.Delete()]
		public void DeleteLjvAtendimentoDash(LjvAtendimentoDash entity)
		{
			// If AuthorizationContext is set but ServiceContext or its Operation is null, the
			// second alternative is false, so this Delete runs no manual check at all.
			if (( !( IsSecure ) && ( ( AuthorizationContext == null ) || ( ( ( this.ServiceContext != null ) && ( this.ServiceContext.Operation != null ) ) && ( this.ServiceContext.Operation.Name != "DeleteLjvAtendimentoDash" ) ) ) ))
			{
			    var authResult = new LjvAtendimentoDashDeleteCustomAuthorizationAutoAttribute().Authorize(this);
			    if( authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed )
			    {
			        throw new System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
			    }
			    IsSecure = true;
			}


			// Deletion of the root goes through the same ApplyChanges call as insert and update,
			// differing only in ChangeOperation.Delete.
			entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);

			
		}

		#endregion

		#endregion


		#region  LojaData

		#region  UpdateLojaData

		/// <summary>
		/// Update para a entidade LojaData.
		/// </summary>
		[LojaDataUpdateCustomAuthorizationAuto()]
		[System.ServiceModel.DomainServices.Server.Update()]
		public void UpdateLojaData(LojaData entity)
		{
			// Same guard as the LjvAtendimentoDash methods, keyed on the operation name
			// "UpdateLojaData".
			if (( !( IsSecure ) && ( ( AuthorizationContext == null ) || ( ( ( this.ServiceContext != null ) && ( this.ServiceContext.Operation != null ) ) && ( this.ServiceContext.Operation.Name != "UpdateLojaData" ) ) ) ))
			{
			    var authResult = new LojaDataUpdateCustomAuthorizationAutoAttribute().Authorize(this);
			    if( authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed )
			    {
			        throw new System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
			    }
			    IsSecure = true;
			}


			// The update is applied unless all three hold: the entity has a parent
			// LjvAtendimentoDash, a ChangeSet exists, and that parent is marked Delete in it.
			// Short-circuiting means GetChangeOperation is reached only when both parent and
			// ChangeSet are non-null.
			if( !( !entity.LjvAtendimentoDash.IsNull() && !this.ChangeSet.IsNull() )
			|| this.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete )
			{
				// LojaData is applied as a child: its LjvAtendimentoDash goes in as the last
				// argument, unlike the root methods that pass null.
				entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LjvAtendimentoDash);
			}

			
		}

		#endregion

		#region  InsertLojaData

		/// <summary>
		/// Insert para a entidade LojaData.
		/// </summary>
		[LojaDataInsertCustomAuthorizationAuto()]
		[System.ServiceModel.DomainServices.Server.Insert()]
		public void InsertLojaData(LojaData entity)
		{
			// A denied insert throws before the parent check below, so an unauthorized child is
			// never looked up in the ChangeSet.
			if (( !( IsSecure ) && ( ( AuthorizationContext == null ) || ( ( ( this.ServiceContext != null ) && ( this.ServiceContext.Operation != null ) ) && ( this.ServiceContext.Operation.Name != "InsertLojaData" ) ) ) ))
			{
			    var authResult = new LojaDataInsertCustomAuthorizationAutoAttribute().Authorize(this);
			    if( authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed )
			    {
			        throw new System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
			    }
			    IsSecure = true;
			}


			// Trace: with entity.LjvAtendimentoDash null, the inner conjunction is false, its
			// negation true, and the insert proceeds without calling GetChangeOperation.
			if( !( !entity.LjvAtendimentoDash.IsNull() && !this.ChangeSet.IsNull() )
			|| this.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete )
			{
				// Insert of the child carries the parent reference, which may be null when the
				// trace above lets it through.
				entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LjvAtendimentoDash);
			}

			
		}

		#endregion

		#region  DeleteLojaData

		/// <summary>
		/// Delete para a entidade LojaData.
		/// </summary>
		[LojaDataDeleteCustomAuthorizationAuto()]
		[System.ServiceModel.DomainServices.Server.Delete()]
		public void DeleteLojaData(LojaData entity)
		{
			// Delete authorization for LojaData uses its own attribute type, so it can be denied
			// while Update or Insert are allowed.
			if (( !( IsSecure ) && ( ( AuthorizationContext == null ) || ( ( ( this.ServiceContext != null ) && ( this.ServiceContext.Operation != null ) ) && ( this.ServiceContext.Operation.Name != "DeleteLojaData" ) ) ) ))
			{
			    var authResult = new LojaDataDeleteCustomAuthorizationAutoAttribute().Authorize(this);
			    if( authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed )
			    {
			        throw new System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
			    }
			    IsSecure = true;
			}


			// Trace: deleting a LojaData whose LjvAtendimentoDash is submitted as Delete in the
			// same ChangeSet makes both sides of the OR false, so the child's own deletion is not
			// applied here.
			if( !( !entity.LjvAtendimentoDash.IsNull() && !this.ChangeSet.IsNull() )
			|| this.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete )
			{
				// Reached when the parent is null, the ChangeSet is null, or the parent's
				// operation is Insert, Update or anything other than Delete.
				entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LjvAtendimentoDash);
			}

			
		}

		#endregion

		#endregion


		#region  Loja

		#region  UpdateLoja

		/// <summary>
		/// Update para a entidade Loja.
		/// </summary>
		[LojaUpdateCustomAuthorizationAuto()]
		[System.ServiceModel.DomainServices.Server.Update()]
		public void UpdateLoja(Loja entity)
		{
			// Guard keyed on "UpdateLoja"; a context-backed call under that exact name skips the
			// manual attribute evaluation.
			if (( !( IsSecure ) && ( ( AuthorizationContext == null ) || ( ( ( this.ServiceContext != null ) && ( this.ServiceContext.Operation != null ) ) && ( this.ServiceContext.Operation.Name != "UpdateLoja" ) ) ) ))
			{
			    var authResult = new LojaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
			    if( authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed )
			    {
			        throw new System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
			    }
			    IsSecure = true;
			}


			// Trace: parent non-null but ChangeSet null makes the inner conjunction false, so the
			// update is applied with no change-set lookup.
			if( !( !entity.LjvAtendimentoDash.IsNull() && !this.ChangeSet.IsNull() )
			|| this.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete )
			{
				// Loja passes its LjvAtendimentoDash as parent, the same pattern as LojaData.
				entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LjvAtendimentoDash);
			}

			
		}

		#endregion

		#region  InsertLoja

		/// <summary>
		/// Insert para a entidade Loja.
		/// </summary>
		[LojaInsertCustomAuthorizationAuto()]
		[System.ServiceModel.DomainServices.Server.Insert()]
		public void InsertLoja(Loja entity)
		{
			// If IsSecure was already set by an earlier call on this instance, the whole condition
			// is false and this insert is not checked again.
			if (( !( IsSecure ) && ( ( AuthorizationContext == null ) || ( ( ( this.ServiceContext != null ) && ( this.ServiceContext.Operation != null ) ) && ( this.ServiceContext.Operation.Name != "InsertLoja" ) ) ) ))
			{
			    var authResult = new LojaInsertCustomAuthorizationAutoAttribute().Authorize(this);
			    if( authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed )
			    {
			        throw new System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
			    }
			    IsSecure = true;
			}


			// The same parent-deletion rule protects inserts: a Loja inserted alongside a deleted
			// parent is not applied.
			if( !( !entity.LjvAtendimentoDash.IsNull() && !this.ChangeSet.IsNull() )
			|| this.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete )
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LjvAtendimentoDash);
			}

			
		}

		#endregion

		#region  DeleteLoja

		/// <summary>
		/// Delete para a entidade Loja.
		/// </summary>
		[LojaDeleteCustomAuthorizationAuto()]
		[System.ServiceModel.DomainServices.Server.Delete()]
		public void DeleteLoja(Loja entity)
		{
			// Failure throws DomainException, leaving IsSecure unchanged so the next method still
			// runs its own check.
			if (( !( IsSecure ) && ( ( AuthorizationContext == null ) || ( ( ( this.ServiceContext != null ) && ( this.ServiceContext.Operation != null ) ) && ( this.ServiceContext.Operation.Name != "DeleteLoja" ) ) ) ))
			{
			    var authResult = new LojaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
			    if( authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed )
			    {
			        throw new System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
			    }
			    IsSecure = true;
			}


			// Deletion is skipped under the same parent-deleted rule, so a child removed together
			// with its LjvAtendimentoDash gets no separate Delete here.
			if( !( !entity.LjvAtendimentoDash.IsNull() && !this.ChangeSet.IsNull() )
			|| this.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete )
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LjvAtendimentoDash);
			}

			
		}

		#endregion

		#endregion


		#region  TipoPagamento

		#region  UpdateTipoPagamento

		/// <summary>
		/// Update para a entidade TipoPagamento.
		/// </summary>
		[TipoPagamentoUpdateCustomAuthorizationAuto()]
		[System.ServiceModel.DomainServices.Server.Update()]
		public void UpdateTipoPagamento(TipoPagamento entity)
		{
			// Guard keyed on "UpdateTipoPagamento", with the same order: authorization first, then
			// the change-set test.
			if (( !( IsSecure ) && ( ( AuthorizationContext == null ) || ( ( ( this.ServiceContext != null ) && ( this.ServiceContext.Operation != null ) ) && ( this.ServiceContext.Operation.Name != "UpdateTipoPagamento" ) ) ) ))
			{
			    var authResult = new TipoPagamentoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
			    if( authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed )
			    {
			        throw new System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
			    }
			    IsSecure = true;
			}


			// Trace: parent marked Update in the ChangeSet gives GetChangeOperation != Delete
			// true, so the update is applied.
			if( !( !entity.LjvAtendimentoDash.IsNull() && !this.ChangeSet.IsNull() )
			|| this.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete )
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LjvAtendimentoDash);
			}

			
		}

		#endregion

		#region  InsertTipoPagamento

		/// <summary>
		/// Insert para a entidade TipoPagamento.
		/// </summary>
		[TipoPagamentoInsertCustomAuthorizationAuto()]
		[System.ServiceModel.DomainServices.Server.Insert()]
		public void InsertTipoPagamento(TipoPagamento entity)
		{
			// The attribute type differs per entity and operation, so each of these checks can
			// enforce a different rule.
			if (( !( IsSecure ) && ( ( AuthorizationContext == null ) || ( ( ( this.ServiceContext != null ) && ( this.ServiceContext.Operation != null ) ) && ( this.ServiceContext.Operation.Name != "InsertTipoPagamento" ) ) ) ))
			{
			    var authResult = new TipoPagamentoInsertCustomAuthorizationAutoAttribute().Authorize(this);
			    if( authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed )
			    {
			        throw new System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
			    }
			    IsSecure = true;
			}


			// The same parent-deletion condition as the multi-line versions elsewhere, written on
			// one line.
			if( !( !entity.LjvAtendimentoDash.IsNull() && !this.ChangeSet.IsNull() ) || this.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete )
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LjvAtendimentoDash);
			}

			
		}

		#endregion

		#region  DeleteTipoPagamento

		/// <summary>
		/// Delete para a entidade TipoPagamento.
		/// </summary>
		[TipoPagamentoDeleteCustomAuthorizationAuto()]
		[System.ServiceModel.DomainServices.Server.Delete()]
		public void DeleteTipoPagamento(TipoPagamento entity)
		{
			// Delete guard keyed on "DeleteTipoPagamento"; a mismatched operation name forces the
			// manual check.
			if (( !( IsSecure ) && ( ( AuthorizationContext == null ) || ( ( ( this.ServiceContext != null ) && ( this.ServiceContext.Operation != null ) ) && ( this.ServiceContext.Operation.Name != "DeleteTipoPagamento" ) ) ) ))
			{
			    var authResult = new TipoPagamentoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
			    if( authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed )
			    {
			        throw new System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
			    }
			    IsSecure = true;
			}


			// A TipoPagamento whose parent is also being deleted is left out of ApplyChanges.
			if( !( !entity.LjvAtendimentoDash.IsNull() && !this.ChangeSet.IsNull() ) || this.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete )
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LjvAtendimentoDash);
			}

			
		}

		#endregion

		#endregion


		#region  TipoPagamentoDetalhado

		#region  UpdateTipoPagamentoDetalhado

		/// <summary>
		/// Update para a entidade TipoPagamentoDetalhado.
		/// </summary>
		[TipoPagamentoDetalhadoUpdateCustomAuthorizationAuto()]
		[System.ServiceModel.DomainServices.Server.Update()]
		public void UpdateTipoPagamentoDetalhado(TipoPagamentoDetalhado entity)
		{
			// Guard keyed on "UpdateTipoPagamentoDetalhado", evaluated before any access to
			// entity.LjvAtendimentoDash.
			if (( !( IsSecure ) && ( ( AuthorizationContext == null ) || ( ( ( this.ServiceContext != null ) && ( this.ServiceContext.Operation != null ) ) && ( this.ServiceContext.Operation.Name != "UpdateTipoPagamentoDetalhado" ) ) ) ))
			{
			    var authResult = new TipoPagamentoDetalhadoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
			    if( authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed )
			    {
			        throw new System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
			    }
			    IsSecure = true;
			}


			// The ChangeSet property is read on each call, so a null ChangeSet makes the child
			// update unconditional.
			if( !( !entity.LjvAtendimentoDash.IsNull() && !this.ChangeSet.IsNull() )
			|| this.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete )
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LjvAtendimentoDash);
			}

			
		}

		#endregion

		#region  InsertTipoPagamentoDetalhado

		/// <summary>
		/// Insert para a entidade TipoPagamentoDetalhado.
		/// </summary>
		[TipoPagamentoDetalhadoInsertCustomAuthorizationAuto()]
		[System.ServiceModel.DomainServices.Server.Insert()]
		public void InsertTipoPagamentoDetalhado(TipoPagamentoDetalhado entity)
		{
			// Insert authorization for TipoPagamentoDetalhado runs before the parent test,
			// matching the other entities.
			if (( !( IsSecure ) && ( ( AuthorizationContext == null ) || ( ( ( this.ServiceContext != null ) && ( this.ServiceContext.Operation != null ) ) && ( this.ServiceContext.Operation.Name != "InsertTipoPagamentoDetalhado" ) ) ) ))
			{
			    var authResult = new TipoPagamentoDetalhadoInsertCustomAuthorizationAutoAttribute().Authorize(this);
			    if( authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed )
			    {
			        throw new System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
			    }
			    IsSecure = true;
			}


			// Trace: parent marked Insert gives an operation other than Delete, so the child
			// insert is applied with that parent.
			if( !( !entity.LjvAtendimentoDash.IsNull() && !this.ChangeSet.IsNull() )
			|| this.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete )
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LjvAtendimentoDash);
			}

			
		}

		#endregion

		#region  DeleteTipoPagamentoDetalhado

		/// <summary>
		/// Delete para a entidade TipoPagamentoDetalhado.
		/// </summary>
		[TipoPagamentoDetalhadoDeleteCustomAuthorizationAuto()]
		[System.ServiceModel.DomainServices.Server.Delete()]
		public void DeleteTipoPagamentoDetalhado(TipoPagamentoDetalhado entity)
		{
			// Delete guard keyed on "DeleteTipoPagamentoDetalhado".
			if (( !( IsSecure ) && ( ( AuthorizationContext == null ) || ( ( ( this.ServiceContext != null ) && ( this.ServiceContext.Operation != null ) ) && ( this.ServiceContext.Operation.Name != "DeleteTipoPagamentoDetalhado" ) ) ) ))
			{
			    var authResult = new TipoPagamentoDetalhadoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
			    if( authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed )
			    {
			        throw new System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
			    }
			    IsSecure = true;
			}


			// Skipped only when the parent is non-null, the ChangeSet is non-null and the parent's
			// operation is Delete.
			if( !( !entity.LjvAtendimentoDash.IsNull() && !this.ChangeSet.IsNull() )
			|| this.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete )
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LjvAtendimentoDash);
			}

			
		}

		#endregion

		#endregion


		#region  TipoPagamentoTerminal

		#region  UpdateTipoPagamentoTerminal

		/// <summary>
		/// Update para a entidade TipoPagamentoTerminal.
		/// </summary>
		[TipoPagamentoTerminalUpdateCustomAuthorizationAuto()]
		[System.ServiceModel.DomainServices.Server.Update()]
		public void UpdateTipoPagamentoTerminal(TipoPagamentoTerminal entity)
		{
			// Guard keyed on "UpdateTipoPagamentoTerminal", otherwise identical to the other
			// update guards.
			if (( !( IsSecure ) && ( ( AuthorizationContext == null ) || ( ( ( this.ServiceContext != null ) && ( this.ServiceContext.Operation != null ) ) && ( this.ServiceContext.Operation.Name != "UpdateTipoPagamentoTerminal" ) ) ) ))
			{
			    var authResult = new TipoPagamentoTerminalUpdateCustomAuthorizationAutoAttribute().Authorize(this);
			    if( authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed )
			    {
			        throw new System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
			    }
			    IsSecure = true;
			}


			// The parent lookup uses the same LjvAtendimentoDash navigation as the other child
			// entities.
			if( !( !entity.LjvAtendimentoDash.IsNull() && !this.ChangeSet.IsNull() )
			|| this.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete )
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LjvAtendimentoDash);
			}

			
		}

		#endregion

		#region  InsertTipoPagamentoTerminal

		/// <summary>
		/// Insert para a entidade TipoPagamentoTerminal.
		/// </summary>
		[TipoPagamentoTerminalInsertCustomAuthorizationAuto()]
		[System.ServiceModel.DomainServices.Server.Insert()]
		public void InsertTipoPagamentoTerminal(TipoPagamentoTerminal entity)
		{
			// Insert guard keyed on "InsertTipoPagamentoTerminal".
			if (( !( IsSecure ) && ( ( AuthorizationContext == null ) || ( ( ( this.ServiceContext != null ) && ( this.ServiceContext.Operation != null ) ) && ( this.ServiceContext.Operation.Name != "InsertTipoPagamentoTerminal" ) ) ) ))
			{
			    var authResult = new TipoPagamentoTerminalInsertCustomAuthorizationAutoAttribute().Authorize(this);
			    if( authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed )
			    {
			        throw new System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
			    }
			    IsSecure = true;
			}


			// A one-line form of the rule; the insert is applied unless the parent is being
			// deleted in this ChangeSet.
			if( !( !entity.LjvAtendimentoDash.IsNull() && !this.ChangeSet.IsNull() ) || this.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete )
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LjvAtendimentoDash);
			}

			
		}

		#endregion

		#region  DeleteTipoPagamentoTerminal

		/// <summary>
		/// Delete para a entidade TipoPagamentoTerminal.
		/// </summary>
		[TipoPagamentoTerminalDeleteCustomAuthorizationAuto()]
		[System.ServiceModel.DomainServices.Server.Delete()]
		public void DeleteTipoPagamentoTerminal(TipoPagamentoTerminal entity)
		{
			// Delete guard keyed on "DeleteTipoPagamentoTerminal".
			if (( !( IsSecure ) && ( ( AuthorizationContext == null ) || ( ( ( this.ServiceContext != null ) && ( this.ServiceContext.Operation != null ) ) && ( this.ServiceContext.Operation.Name != "DeleteTipoPagamentoTerminal" ) ) ) ))
			{
			    var authResult = new TipoPagamentoTerminalDeleteCustomAuthorizationAutoAttribute().Authorize(this);
			    if( authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed )
			    {
			        throw new System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
			    }
			    IsSecure = true;
			}


			// Same skip rule: a terminal entry whose parent is deleted in the same submission gets
			// no Delete call here.
			if( !( !entity.LjvAtendimentoDash.IsNull() && !this.ChangeSet.IsNull() )
			|| this.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete )
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LjvAtendimentoDash);
			}

			
		}

		#endregion

		#endregion


		#region  OperacaoVenda

		#region  UpdateOperacaoVenda

		/// <summary>
		/// Update para a entidade OperacaoVenda.
		/// </summary>
		[OperacaoVendaUpdateCustomAuthorizationAuto()]
		[System.ServiceModel.DomainServices.Server.Update()]
		public void UpdateOperacaoVenda(OperacaoVenda entity)
		{
			// Guard keyed on "UpdateOperacaoVenda"; a pass sets IsSecure for the rest of the
			// instance.
			if (( !( IsSecure ) && ( ( AuthorizationContext == null ) || ( ( ( this.ServiceContext != null ) && ( this.ServiceContext.Operation != null ) ) && ( this.ServiceContext.Operation.Name != "UpdateOperacaoVenda" ) ) ) ))
			{
			    var authResult = new OperacaoVendaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
			    if( authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed )
			    {
			        throw new System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
			    }
			    IsSecure = true;
			}


			// OperacaoVenda also hangs off LjvAtendimentoDash and follows the same parent-deletion
			// rule.
			if( !( !entity.LjvAtendimentoDash.IsNull() && !this.ChangeSet.IsNull() )
			|| this.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete )
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LjvAtendimentoDash);
			}

			
		}

		#endregion

		#region  InsertOperacaoVenda

		/// <summary>
		/// Insert para a entidade OperacaoVenda.
		/// </summary>
		[OperacaoVendaInsertCustomAuthorizationAuto()]
		[System.ServiceModel.DomainServices.Server.Insert()]
		public void InsertOperacaoVenda(OperacaoVenda entity)
		{
			// Insert guard keyed on "InsertOperacaoVenda", run before the parent test.
			if (( !( IsSecure ) && ( ( AuthorizationContext == null ) || ( ( ( this.ServiceContext != null ) && ( this.ServiceContext.Operation != null ) ) && ( this.ServiceContext.Operation.Name != "InsertOperacaoVenda" ) ) ) ))
			{
			    var authResult = new OperacaoVendaInsertCustomAuthorizationAutoAttribute().Authorize(this);
			    if( authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed )
			    {
			        throw new System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
			    }
			    IsSecure = true;
			}


			// Trace: parent non-null and ChangeSet non-null with the parent marked Delete gives
			// false on both sides, so this insert is not applied.
			if( !( !entity.LjvAtendimentoDash.IsNull() && !this.ChangeSet.IsNull() ) || this.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete )
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LjvAtendimentoDash);
			}

			
		}

		#endregion

		#endregion



	}
}
