/*
 * Handles insert, update and delete requests for records that hang off an entry fiscal-note item
 * or an entry fiscal note, as operations of a WCF RIA Services domain service. Every method
 * follows the same two steps. First comes a manual authorization check, which runs only when the
 * call is not the pipeline invoking that exact method. Then the entity, with its parent reference,
 * is handed to its ApplyChanges together with the shared DbContext. The IsSecure flag is shared
 * state: once any method here authorizes manually, later calls on the same service instance skip
 * the check. ChangeSet is also consulted, so that a child whose parent is being deleted in the
 * same submission is left alone.
 */
#region Classes e Métodos

using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Administrativo.BM;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	public partial class NotaFiscalEntradaDomainService
	{ 
		#region LNF_NotaFiscalItemEntradaImpostoPorItem

		/// <summary>
		/// Exclui um objeto de 'LNF_NotaFiscalItemEntradaImpostoPorItem' do banco de dados.
		/// </summary>
		/// <param name="notaFiscalItemEntradaImpostoPorItem">Objeto que será removido do banco de dados.</param>
        [Delete]
        [LnfNotaFiscalItemEntradaImpostoPorItemDeleteCustomAuthorizationAuto]
		public void DeleteLnfNotaFiscalItemEntradaImpostoPorItem(LnfNotaFiscalItemEntradaImpostoPorItem notaFiscalItemEntradaImpostoPorItem)
        {
            // The manual check runs only while IsSecure is still false and the call does not look
            // like the pipeline invoking this exact method. A missing AuthorizationContext,
            // ServiceContext or Operation, or an operation with another name, counts as such a
            // call. The || chain short-circuits from left to right, so Operation.Name is read only
            // after ServiceContext and Operation are known to be non-null. For example, if this
            // method runs while the current operation is named "DeleteLnfNotaFiscalItemEntrada",
            // the names differ and the attribute is evaluated here.
            if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalItemEntradaImpostoPorItem"))
            {
                // A fresh instance of the same attribute that decorates this method authorizes the
                // whole domain service. This way the rule is the same whether the pipeline or this
                // code performs the check.
                AuthorizationResult resultado = new LnfNotaFiscalItemEntradaImpostoPorItemDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the call before anything touches the
                // DbContext. The result's ErrorMessage becomes the text of the DomainException.
                if(resultado != AuthorizationResult.Allowed)
                    throw new DomainException(resultado.ErrorMessage);
                // IsSecure lives on the service instance, not on this method. After it is set
                // here, every later call on the same instance skips the manual check, including
                // calls for the other entity types in this file.
                this.IsSecure = true;
            }

            // The change is applied unless the parent item entry is itself marked Delete in the
            // current change set. A null parent, a null ChangeSet, or a parent with any other
            // recorded operation all reach ApplyChanges. When the parent is being deleted, this
            // method does nothing for the child. A null argument throws NullReferenceException
            // here, because its parent property is read first.
            if(notaFiscalItemEntradaImpostoPorItem.LnfNotaFiscalItemEntrada.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(notaFiscalItemEntradaImpostoPorItem.LnfNotaFiscalItemEntrada) != ChangeOperation.Delete)
			    notaFiscalItemEntradaImpostoPorItem.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, notaFiscalItemEntradaImpostoPorItem.LnfNotaFiscalItemEntrada);
		}
		#endregion LNF_NotaFiscalItemEntradaImpostoPorItem

		#region LNF_NotaFiscalItemEntradaRomaneio

		/// <summary>
		/// Cria um novo objeto de 'LNF_NotaFiscalItemEntradaRomaneio'.
		/// </summary>
		/// <param name="notaFiscalItemEntradaRomaneio">Objeto que será persistido no banco de dados.</param>
		[Insert]
        [LnfNotaFiscalItemEntradaRomaneioInsertCustomAuthorizationAuto]
		public void InsertLnfNotaFiscalItemEntradaRomaneio(LnfNotaFiscalItemEntradaRomaneio notaFiscalItemEntradaRomaneio)
        {
            // The same guard as every other method in this file, keyed to the name
            // "InsertLnfNotaFiscalItemEntradaRomaneio". When the pipeline is running this very
            // insert, the guard is false and the attribute is not evaluated a second time.
            if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalItemEntradaRomaneio"))
            {
                // The Insert variant of the romaneio attribute is used. Authorization can
                // therefore differ between creating, changing and removing romaneio records.
                AuthorizationResult resultado = new LnfNotaFiscalItemEntradaRomaneioInsertCustomAuthorizationAutoAttribute().Authorize(this);
                // A refusal throws before the new romaneio reaches ApplyChanges, so nothing is
                // queued in the DbContext for it.
                if(resultado != AuthorizationResult.Allowed)
                    throw new DomainException(resultado.ErrorMessage);
                // From here on, this service instance treats itself as authorized for all further
                // operations it handles.
                this.IsSecure = true;
            }

            // The parent test is Delete even though this is an insert. A romaneio added under an
            // item that the same submission deletes is skipped, not inserted. With a null
            // ChangeSet the insert always goes through.
            if(notaFiscalItemEntradaRomaneio.LnfNotaFiscalItemEntrada.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(notaFiscalItemEntradaRomaneio.LnfNotaFiscalItemEntrada) != ChangeOperation.Delete)
			    notaFiscalItemEntradaRomaneio.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, notaFiscalItemEntradaRomaneio.LnfNotaFiscalItemEntrada);
		}

		/// <summary>
		/// Atualiza uma alteração de um objeto de 'LNF_NotaFiscalItemEntradaRomaneio' no banco de dados.
		/// </summary>
		/// <param name="notaFiscalItemEntradaRomaneio">Objeto que será atualizado no banco de dados.</param>
        [Update]
        [LnfNotaFiscalItemEntradaRomaneioUpdateCustomAuthorizationAuto]
		public void UpdateLnfNotaFiscalItemEntradaRomaneio(LnfNotaFiscalItemEntradaRomaneio notaFiscalItemEntradaRomaneio)
        {
            // Guard keyed to "UpdateLnfNotaFiscalItemEntradaRomaneio". A mismatch in any earlier
            // link of the chain already forces the manual check, without reading the name.
            if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalItemEntradaRomaneio"))
            {
                // The romaneio Update attribute is evaluated against this service, the same object
                // the pipeline would pass.
                AuthorizationResult resultado = new LnfNotaFiscalItemEntradaRomaneioUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                // The refusal message comes from the attribute's result unchanged.
                if(resultado != AuthorizationResult.Allowed)
                    throw new DomainException(resultado.ErrorMessage);
                // Setting the flag after a successful check means a second romaneio update in the
                // same instance will not repeat it.
                this.IsSecure = true;
            }

            // Updates are dropped when the owning item entry is marked Delete in the change set.
            // Otherwise ApplyChanges receives ChangeOperation.Update and the same parent
            // reference.
            if(notaFiscalItemEntradaRomaneio.LnfNotaFiscalItemEntrada.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(notaFiscalItemEntradaRomaneio.LnfNotaFiscalItemEntrada) != ChangeOperation.Delete)
			    notaFiscalItemEntradaRomaneio.ApplyChanges(this.DbContext, null, ChangeOperation.Update, notaFiscalItemEntradaRomaneio.LnfNotaFiscalItemEntrada);
		}

		/// <summary>
		/// Exclui um objeto de 'LNF_NotaFiscalItemEntradaRomaneio' do banco de dados.
		/// </summary>
		/// <param name="notaFiscalItemEntradaRomaneio">Objeto que será removido do banco de dados.</param>
        [Delete]
        [LnfNotaFiscalItemEntradaRomaneioDeleteCustomAuthorizationAuto]
		public void DeleteLnfNotaFiscalItemEntradaRomaneio(LnfNotaFiscalItemEntradaRomaneio notaFiscalItemEntradaRomaneio)
        {
            // Guard for the romaneio delete. Only an exact, case-sensitive match with
            // "DeleteLnfNotaFiscalItemEntradaRomaneio" counts as a direct pipeline call.
            if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalItemEntradaRomaneio"))
            {
                // The Delete attribute for romaneio performs the check, not the Insert or Update
                // one.
                AuthorizationResult resultado = new LnfNotaFiscalItemEntradaRomaneioDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                // An unauthorized delete surfaces as a DomainException carrying the attribute's
                // ErrorMessage.
                if(resultado != AuthorizationResult.Allowed)
                    throw new DomainException(resultado.ErrorMessage);
                // The flag is set only on the success path. A refused call leaves IsSecure as it
                // was.
                this.IsSecure = true;
            }

            // If the parent item entry is already being deleted, this explicit child delete is not
            // passed on. Example: a change set that deletes an item and one of its romaneios calls
            // ApplyChanges only when the item's operation is not Delete.
            if(notaFiscalItemEntradaRomaneio.LnfNotaFiscalItemEntrada.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(notaFiscalItemEntradaRomaneio.LnfNotaFiscalItemEntrada) != ChangeOperation.Delete)
			    notaFiscalItemEntradaRomaneio.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, notaFiscalItemEntradaRomaneio.LnfNotaFiscalItemEntrada);
		}
		#endregion LNF_NotaFiscalItemEntradaRomaneio

		#region LNF_NotaFiscalItemEntradaVeiculo

		/// <summary>
		/// Cria um novo objeto de 'LNF_NotaFiscalItemEntradaVeiculo'.
		/// </summary>
		/// <param name="notaFiscalItemEntradaVeiculo">Objeto que será persistido no banco de dados.</param>
		[Insert]
        [LnfNotaFiscalItemEntradaVeiculoInsertCustomAuthorizationAuto]
		public void InsertLnfNotaFiscalItemEntradaVeiculo(LnfNotaFiscalItemEntradaVeiculo notaFiscalItemEntradaVeiculo)
        {
            // Guard keyed to "InsertLnfNotaFiscalItemEntradaVeiculo". It is skipped entirely once
            // IsSecure is true.
            if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalItemEntradaVeiculo"))
            {
                // The vehicle Insert attribute authorizes the service when the pipeline is not
                // running this exact operation.
                AuthorizationResult resultado = new LnfNotaFiscalItemEntradaVeiculoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                // Nothing after this line runs for a refused vehicle insert.
                if(resultado != AuthorizationResult.Allowed)
                    throw new DomainException(resultado.ErrorMessage);
                // The instance stays marked as authorized for the rest of its operations.
                this.IsSecure = true;
            }

            // The vehicle record is inserted with its item entry as parent, unless that item entry
            // is marked Delete in the same change set.
            if(notaFiscalItemEntradaVeiculo.LnfNotaFiscalItemEntrada.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(notaFiscalItemEntradaVeiculo.LnfNotaFiscalItemEntrada) != ChangeOperation.Delete)
			    notaFiscalItemEntradaVeiculo.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, notaFiscalItemEntradaVeiculo.LnfNotaFiscalItemEntrada);
		}

		/// <summary>
		/// Atualiza uma alteração de um objeto de 'LNF_NotaFiscalItemEntradaVeiculo' no banco de dados.
		/// </summary>
		/// <param name="notaFiscalItemEntradaVeiculo">Objeto que será atualizado no banco de dados.</param>
        [Update]
        [LnfNotaFiscalItemEntradaVeiculoUpdateCustomAuthorizationAuto]
		public void UpdateLnfNotaFiscalItemEntradaVeiculo(LnfNotaFiscalItemEntradaVeiculo notaFiscalItemEntradaVeiculo)
        {
            // Guard for the vehicle update. A null AuthorizationContext alone is enough to force
            // the manual check.
            if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalItemEntradaVeiculo"))
            {
                // The vehicle Update attribute is checked here.
                AuthorizationResult resultado = new LnfNotaFiscalItemEntradaVeiculoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                // The refusal becomes a DomainException before any change is applied.
                if(resultado != AuthorizationResult.Allowed)
                    throw new DomainException(resultado.ErrorMessage);
                // The flag is set after success, so later calls bypass the check.
                this.IsSecure = true;
            }

            // The update is skipped only when the item entry is marked Delete. A vehicle with no
            // parent still reaches ApplyChanges with a null parent argument.
            if(notaFiscalItemEntradaVeiculo.LnfNotaFiscalItemEntrada.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(notaFiscalItemEntradaVeiculo.LnfNotaFiscalItemEntrada) != ChangeOperation.Delete)
			    notaFiscalItemEntradaVeiculo.ApplyChanges(this.DbContext, null, ChangeOperation.Update, notaFiscalItemEntradaVeiculo.LnfNotaFiscalItemEntrada);
		}

		/// <summary>
		/// Exclui um objeto de 'LNF_NotaFiscalItemEntradaVeiculo' do banco de dados.
		/// </summary>
		/// <param name="notaFiscalItemEntradaVeiculo">Objeto que será removido do banco de dados.</param>
        [Delete]
        [LnfNotaFiscalItemEntradaVeiculoDeleteCustomAuthorizationAuto]
		public void DeleteLnfNotaFiscalItemEntradaVeiculo(LnfNotaFiscalItemEntradaVeiculo notaFiscalItemEntradaVeiculo)
        {
            // Guard for the vehicle delete, matched against its own method name.
            if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalItemEntradaVeiculo"))
            {
                // The vehicle Delete attribute is used, so delete permission is checked separately
                // from insert and update.
                AuthorizationResult resultado = new LnfNotaFiscalItemEntradaVeiculoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                // A refused delete leaves the DbContext untouched for this entity.
                if(resultado != AuthorizationResult.Allowed)
                    throw new DomainException(resultado.ErrorMessage);
                // The instance is now treated as authorized for the rest of its operations.
                this.IsSecure = true;
            }

            // The vehicle delete is passed on only when its item entry is not itself marked Delete
            // in the change set.
            if(notaFiscalItemEntradaVeiculo.LnfNotaFiscalItemEntrada.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(notaFiscalItemEntradaVeiculo.LnfNotaFiscalItemEntrada) != ChangeOperation.Delete)
			    notaFiscalItemEntradaVeiculo.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, notaFiscalItemEntradaVeiculo.LnfNotaFiscalItemEntrada);
		}
		#endregion LNF_NotaFiscalItemEntradaVeiculo

		#region LNF_NotaFiscalItemRateio

		/// <summary>
		/// Cria um novo objeto de 'LNF_NotaFiscalItemRateio'.
		/// </summary>
		/// <param name="notaFiscalItemRateio">Objeto que será persistido no banco de dados.</param>
		[Insert]
        [LnfNotaFiscalItemRateioInsertCustomAuthorizationAuto]
		public void InsertLnfNotaFiscalItemRateio(LnfNotaFiscalItemRateio notaFiscalItemRateio)
        {
            // Guard keyed to "InsertLnfNotaFiscalItemRateio". The rateio records use the item
            // entry as their parent, like the romaneio and vehicle records.
            if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalItemRateio"))
            {
                // The rateio Insert attribute authorizes the service.
                AuthorizationResult resultado = new LnfNotaFiscalItemRateioInsertCustomAuthorizationAutoAttribute().Authorize(this);
                // A refusal throws before the rateio reaches ApplyChanges.
                if(resultado != AuthorizationResult.Allowed)
                    throw new DomainException(resultado.ErrorMessage);
                // Every later operation on this instance skips the manual check.
                this.IsSecure = true;
            }

            // The rateio is inserted unless its item entry is marked Delete. A missing ChangeSet
            // counts as no parent deletion.
            if(notaFiscalItemRateio.LnfNotaFiscalItemEntrada.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(notaFiscalItemRateio.LnfNotaFiscalItemEntrada) != ChangeOperation.Delete)
			    notaFiscalItemRateio.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, notaFiscalItemRateio.LnfNotaFiscalItemEntrada);
		}

		/// <summary>
		/// Atualiza uma alteração de um objeto de 'LNF_NotaFiscalItemRateio' no banco de dados.
		/// </summary>
		/// <param name="notaFiscalItemRateio">Objeto que será atualizado no banco de dados.</param>
        [Update]
        [LnfNotaFiscalItemRateioUpdateCustomAuthorizationAuto]
		public void UpdateLnfNotaFiscalItemRateio(LnfNotaFiscalItemRateio notaFiscalItemRateio)
        {
            // Guard for the rateio update, with the same short-circuit order as above.
            if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalItemRateio"))
            {
                // The rateio Update attribute is evaluated when the pipeline is not calling this
                // method by name.
                AuthorizationResult resultado = new LnfNotaFiscalItemRateioUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                // The message of the DomainException comes from the authorization result.
                if(resultado != AuthorizationResult.Allowed)
                    throw new DomainException(resultado.ErrorMessage);
                // The flag is set only once authorization has succeeded.
                this.IsSecure = true;
            }

            // The rateio update is applied unless its item entry is being deleted in this
            // submission.
            if(notaFiscalItemRateio.LnfNotaFiscalItemEntrada.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(notaFiscalItemRateio.LnfNotaFiscalItemEntrada) != ChangeOperation.Delete)
			    notaFiscalItemRateio.ApplyChanges(this.DbContext, null, ChangeOperation.Update, notaFiscalItemRateio.LnfNotaFiscalItemEntrada);
		}

		/// <summary>
		/// Exclui um objeto de 'LNF_NotaFiscalItemRateio' do banco de dados.
		/// </summary>
		/// <param name="notaFiscalItemRateio">Objeto que será removido do banco de dados.</param>
        [Delete]
        [LnfNotaFiscalItemRateioDeleteCustomAuthorizationAuto]
		public void DeleteLnfNotaFiscalItemRateio(LnfNotaFiscalItemRateio notaFiscalItemRateio)
        {
            // Guard for the rateio delete, keyed to "DeleteLnfNotaFiscalItemRateio".
            if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalItemRateio"))
            {
                // The rateio Delete attribute is checked here.
                AuthorizationResult resultado = new LnfNotaFiscalItemRateioDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                // A refused rateio delete throws without touching the DbContext.
                if(resultado != AuthorizationResult.Allowed)
                    throw new DomainException(resultado.ErrorMessage);
                // The instance stays authorized for the rest of its operations.
                this.IsSecure = true;
            }

            // The explicit rateio delete is skipped when its item entry is marked Delete in the
            // change set.
            if(notaFiscalItemRateio.LnfNotaFiscalItemEntrada.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(notaFiscalItemRateio.LnfNotaFiscalItemEntrada) != ChangeOperation.Delete)
			    notaFiscalItemRateio.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, notaFiscalItemRateio.LnfNotaFiscalItemEntrada);
		}
		#endregion LNF_NotaFiscalItemRateio
		
		#region LNF_NotaFiscalItemObsFiscoCont

		/// <summary>
		/// Cria um novo objeto de 'LNF_NotaFiscalItemObsFiscoCont'.
		/// </summary>
		/// <param name="notaFiscalItemObsFiscoCont">Objeto que será persistido no banco de dados.</param>
		[Insert]
        [LnfNotaFiscalItemObsFiscoContInsertCustomAuthorizationAuto]
		public void InsertLnfNotaFiscalItemObsFiscoCont(LnfNotaFiscalItemObsFiscoCont notaFiscalItemObsFiscoCont)
        {
            // Guard keyed to "InsertLnfNotaFiscalItemObsFiscoCont".
            if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalItemObsFiscoCont"))
            {
                // The ObsFiscoCont Insert attribute performs the check.
                AuthorizationResult resultado = new LnfNotaFiscalItemObsFiscoContInsertCustomAuthorizationAutoAttribute().Authorize(this);
                // A refusal throws before the record is applied.
                if(resultado != AuthorizationResult.Allowed)
                    throw new DomainException(resultado.ErrorMessage);
                // Later calls on this instance skip authorization.
                this.IsSecure = true;
            }

            // The record is inserted under its item entry unless that entry is marked Delete. A
            // null parent still reaches ApplyChanges.
            if(notaFiscalItemObsFiscoCont.LnfNotaFiscalItemEntrada.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(notaFiscalItemObsFiscoCont.LnfNotaFiscalItemEntrada) != ChangeOperation.Delete)
			    notaFiscalItemObsFiscoCont.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, notaFiscalItemObsFiscoCont.LnfNotaFiscalItemEntrada);
		}

		/// <summary>
		/// Atualiza uma alteração de um objeto de 'LNF_NotaFiscalItemObsFiscoCont' no banco de dados.
		/// </summary>
		/// <param name="notaFiscalItemObsFiscoCont">Objeto que será atualizado no banco de dados.</param>
        [Update]
        [LnfNotaFiscalItemObsFiscoContUpdateCustomAuthorizationAuto]
		public void UpdateLnfNotaFiscalItemObsFiscoCont(LnfNotaFiscalItemObsFiscoCont notaFiscalItemObsFiscoCont)
        {
            // Guard for the ObsFiscoCont update.
            if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalItemObsFiscoCont"))
            {
                // The ObsFiscoCont Update attribute is evaluated.
                AuthorizationResult resultado = new LnfNotaFiscalItemObsFiscoContUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                // Only Allowed lets the update continue.
                if(resultado != AuthorizationResult.Allowed)
                    throw new DomainException(resultado.ErrorMessage);
                // The instance is marked as authorized.
                this.IsSecure = true;
            }

            // The update is skipped when the item entry is being deleted in this change set.
            if(notaFiscalItemObsFiscoCont.LnfNotaFiscalItemEntrada.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(notaFiscalItemObsFiscoCont.LnfNotaFiscalItemEntrada) != ChangeOperation.Delete)
			    notaFiscalItemObsFiscoCont.ApplyChanges(this.DbContext, null, ChangeOperation.Update, notaFiscalItemObsFiscoCont.LnfNotaFiscalItemEntrada);
		}

		/// <summary>
		/// Exclui um objeto de 'LNF_NotaFiscalItemObsFiscoCont' do banco de dados.
		/// </summary>
		/// <param name="notaFiscalItemObsFiscoCont">Objeto que será removido do banco de dados.</param>
        [Delete]
        [LnfNotaFiscalItemObsFiscoContDeleteCustomAuthorizationAuto]
		public void DeleteLnfNotaFiscalItemObsFiscoCont(LnfNotaFiscalItemObsFiscoCont notaFiscalItemObsFiscoCont)
        {
            // Guard for the ObsFiscoCont delete.
            if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalItemObsFiscoCont"))
            {
                // The ObsFiscoCont Delete attribute is checked.
                AuthorizationResult resultado = new LnfNotaFiscalItemObsFiscoContDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                // A refused delete throws a DomainException with the attribute's message.
                if(resultado != AuthorizationResult.Allowed)
                    throw new DomainException(resultado.ErrorMessage);
                // The flag is set after success.
                this.IsSecure = true;
            }

            // The delete is passed on unless the item entry is already marked Delete.
            if(notaFiscalItemObsFiscoCont.LnfNotaFiscalItemEntrada.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(notaFiscalItemObsFiscoCont.LnfNotaFiscalItemEntrada) != ChangeOperation.Delete)
			    notaFiscalItemObsFiscoCont.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, notaFiscalItemObsFiscoCont.LnfNotaFiscalItemEntrada);
		}
		#endregion LNF_NotaFiscalItemObsFiscoCont

		#region LNF_NotaFiscalItemRelacionada

		/// <summary>
		/// Cria um novo objeto de 'LNF_NotaFiscalItemRelacionada'.
		/// </summary>
		/// <param name="notaFiscalItemRelacionada">Objeto que será persistido no banco de dados.</param>
		[Insert]
        [LnfNotaFiscalItemRelacionadaInsertCustomAuthorizationAuto]
		public void InsertLnfNotaFiscalItemRelacionada(LnfNotaFiscalItemRelacionada notaFiscalItemRelacionada)
        {
            // Guard keyed to "InsertLnfNotaFiscalItemRelacionada". From here on, the parent is the
            // note itself (LnfNotaFiscalEntrada), not an item entry.
            if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalItemRelacionada"))
            {
                // The ItemRelacionada Insert attribute authorizes the service.
                AuthorizationResult resultado = new LnfNotaFiscalItemRelacionadaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                // A refusal throws before the record is applied.
                if(resultado != AuthorizationResult.Allowed)
                    throw new DomainException(resultado.ErrorMessage);
                // Later calls on this instance skip the manual check.
                this.IsSecure = true;
            }

            // The deletion test looks at LnfNotaFiscalEntrada. The record is skipped when the
            // whole note is marked Delete, and that same note is passed as parent.
            if(notaFiscalItemRelacionada.LnfNotaFiscalEntrada.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(notaFiscalItemRelacionada.LnfNotaFiscalEntrada) != ChangeOperation.Delete)
			    notaFiscalItemRelacionada.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, notaFiscalItemRelacionada.LnfNotaFiscalEntrada);
		}

		/// <summary>
		/// Atualiza uma alteração de um objeto de 'LNF_NotaFiscalItemRelacionada' no banco de dados.
		/// </summary>
		/// <param name="notaFiscalItemRelacionada">Objeto que será atualizado no banco de dados.</param>
        [Update]
        [LnfNotaFiscalItemRelacionadaUpdateCustomAuthorizationAuto]
		public void UpdateLnfNotaFiscalItemRelacionada(LnfNotaFiscalItemRelacionada notaFiscalItemRelacionada)
        {
            // Guard for the ItemRelacionada update.
            if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalItemRelacionada"))
            {
                // The ItemRelacionada Update attribute is evaluated.
                AuthorizationResult resultado = new LnfNotaFiscalItemRelacionadaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                // Only Allowed lets the update go on.
                if(resultado != AuthorizationResult.Allowed)
                    throw new DomainException(resultado.ErrorMessage);
                // The instance is marked as authorized.
                this.IsSecure = true;
            }

            // The update is skipped when its note is marked Delete in this change set.
            if(notaFiscalItemRelacionada.LnfNotaFiscalEntrada.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(notaFiscalItemRelacionada.LnfNotaFiscalEntrada) != ChangeOperation.Delete)
			    notaFiscalItemRelacionada.ApplyChanges(this.DbContext, null, ChangeOperation.Update, notaFiscalItemRelacionada.LnfNotaFiscalEntrada);
		}

		/// <summary>
		/// Exclui um objeto de 'LNF_NotaFiscalItemRelacionada' do banco de dados.
		/// </summary>
		/// <param name="notaFiscalItemRelacionada">Objeto que será removido do banco de dados.</param>
        [Delete]
        [LnfNotaFiscalItemRelacionadaDeleteCustomAuthorizationAuto]
		public void DeleteLnfNotaFiscalItemRelacionada(LnfNotaFiscalItemRelacionada notaFiscalItemRelacionada)
        {
            // Guard for the ItemRelacionada delete.
            if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalItemRelacionada"))
            {
                // The ItemRelacionada Delete attribute is checked.
                AuthorizationResult resultado = new LnfNotaFiscalItemRelacionadaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                // A refused delete throws before any change is applied.
                if(resultado != AuthorizationResult.Allowed)
                    throw new DomainException(resultado.ErrorMessage);
                // The flag is set after success.
                this.IsSecure = true;
            }

            // The delete is passed on unless the note itself is being deleted.
            if(notaFiscalItemRelacionada.LnfNotaFiscalEntrada.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(notaFiscalItemRelacionada.LnfNotaFiscalEntrada) != ChangeOperation.Delete)
			    notaFiscalItemRelacionada.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, notaFiscalItemRelacionada.LnfNotaFiscalEntrada);
		}
		#endregion LNF_NotaFiscalItemRelacionada

		#region LNF_NotaFiscalRelacionada

		/// <summary>
		/// Cria um novo objeto de 'LNF_NotaFiscalRelacionada'.
		/// </summary>
		/// <param name="notaFiscalRelacionada">Objeto que será persistido no banco de dados.</param>
		[Insert]
        [LnfNotaFiscalRelacionadaInsertCustomAuthorizationAuto]
		public void InsertLnfNotaFiscalRelacionada(LnfNotaFiscalRelacionada notaFiscalRelacionada)
        {
            // Guard keyed to "InsertLnfNotaFiscalRelacionada". This entity also hangs directly off
            // LnfNotaFiscalEntrada.
            if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalRelacionada"))
            {
                // The NotaFiscalRelacionada Insert attribute authorizes the service.
                AuthorizationResult resultado = new LnfNotaFiscalRelacionadaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                // A refusal throws with the attribute's ErrorMessage.
                if(resultado != AuthorizationResult.Allowed)
                    throw new DomainException(resultado.ErrorMessage);
                // Later calls on this instance skip the check.
                this.IsSecure = true;
            }

            // The insert is applied unless the parent note is marked Delete. A null parent or
            // ChangeSet lets it through.
            if(notaFiscalRelacionada.LnfNotaFiscalEntrada.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(notaFiscalRelacionada.LnfNotaFiscalEntrada) != ChangeOperation.Delete)
			    notaFiscalRelacionada.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, notaFiscalRelacionada.LnfNotaFiscalEntrada);
		}

		/// <summary>
		/// Atualiza uma alteração de um objeto de 'LNF_NotaFiscalRelacionada' no banco de dados.
		/// </summary>
		/// <param name="notaFiscalRelacionada">Objeto que será atualizado no banco de dados.</param>
        [Update]
        [LnfNotaFiscalRelacionadaUpdateCustomAuthorizationAuto]
		public void UpdateLnfNotaFiscalRelacionada(LnfNotaFiscalRelacionada notaFiscalRelacionada)
        {
            // Guard for the NotaFiscalRelacionada update.
            if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalRelacionada"))
            {
                // The NotaFiscalRelacionada Update attribute is evaluated.
                AuthorizationResult resultado = new LnfNotaFiscalRelacionadaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                // Only Allowed lets the update continue.
                if(resultado != AuthorizationResult.Allowed)
                    throw new DomainException(resultado.ErrorMessage);
                // The instance is marked as authorized.
                this.IsSecure = true;
            }

            // The update is skipped while the parent note is being deleted in the same submission.
            if(notaFiscalRelacionada.LnfNotaFiscalEntrada.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(notaFiscalRelacionada.LnfNotaFiscalEntrada) != ChangeOperation.Delete)
			    notaFiscalRelacionada.ApplyChanges(this.DbContext, null, ChangeOperation.Update, notaFiscalRelacionada.LnfNotaFiscalEntrada);
		}

		/// <summary>
		/// Exclui um objeto de 'LNF_NotaFiscalRelacionada' do banco de dados.
		/// </summary>
		/// <param name="notaFiscalRelacionada">Objeto que será removido do banco de dados.</param>
        [Delete]
        [LnfNotaFiscalRelacionadaDeleteCustomAuthorizationAuto]
		public void DeleteLnfNotaFiscalRelacionada(LnfNotaFiscalRelacionada notaFiscalRelacionada)
        {
            // Guard for the NotaFiscalRelacionada delete, the last operation in this file.
            if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalRelacionada"))
            {
                // The NotaFiscalRelacionada Delete attribute is checked.
                AuthorizationResult resultado = new LnfNotaFiscalRelacionadaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                // A refused delete throws and leaves the DbContext unchanged.
                if(resultado != AuthorizationResult.Allowed)
                    throw new DomainException(resultado.ErrorMessage);
                // The instance stays authorized for any further operations.
                this.IsSecure = true;
            }

            // The delete is applied unless the parent note is itself marked Delete, the same rule
            // as every child delete above.
            if(notaFiscalRelacionada.LnfNotaFiscalEntrada.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(notaFiscalRelacionada.LnfNotaFiscalEntrada) != ChangeOperation.Delete)
			    notaFiscalRelacionada.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, notaFiscalRelacionada.LnfNotaFiscalEntrada);
		}		
		#endregion LNF_NotaFiscalRelacionada
		
	}
}
#endregion
