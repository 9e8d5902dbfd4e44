/*
 * Handles insert, update and delete operations for seven entity types in the domain service. Every
 * method first runs an authorization check; for six of the types it then hands the entity to
 * ApplyChanges on DbContext, together with a parent object. The explicit check is skipped when the
 * service is already marked secure, or when the call arrives as the operation of the same name
 * with an authorization context present. A passed check sets the shared IsSecure flag, so every
 * later method on the same instance skips the check. The persistence step is skipped when the
 * parent is itself being deleted in the same change set, and the
 * LnfNotaFiscalItemEntradaImpostoAgrupado methods stop after authorization.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	public partial class NotaFiscalEntradaDomainService : DomainService, IDataServiceContext
	{
		////✘id_inicio {0C96E2FE-576C-49C9-97CC-209FE84F1730}
		////✘descricao ##Adicionar Namespaces acima##
		////✘id_fim
		
		
		////✘id_inicio {07CFFFE8-8414-4A0D-89C7-B0AA315E1DD4}
		////✘descricao Custom Area
		////✘id_fim
		
		//Entidade: LnfNotaFiscalRelacionadaItens
		[LnfNotaFiscalRelacionadaItensUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateLnfNotaFiscalRelacionadaItens(LnfNotaFiscalRelacionadaItens entity)
		{
			////✘id_inicio {788FECB1-9875-420F-8A15-46AC4AE49096}
			////✘descricao Custom Authorization Process
			//👉Este evento será substituído com a geração, use as TAGs.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalRelacionadaItens"))
			{
				// This runs only when IsSecure is false and the call is not the current operation
				// of this name with an authorization context present. For example, it runs when
				// ServiceContext.Operation is null or carries another name; the attribute is then
				// asked directly, with this service passed in.
				var result = new LnfNotaFiscalRelacionadaItensUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				// Any result other than Allowed aborts the update by throwing DomainException with
				// the result's message. That happens before IsSecure is touched and before
				// anything reaches DbContext.
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				// IsSecure is set only after a successful check. Because it opens every guard in
				// this class, later Insert, Update or Delete calls on the same instance, for any
				// of these entity types, run no further explicit authorization.
				this.IsSecure = true;
			}
			////✘id_fim
			if (!(!entity.LnfNotaFiscalRelacionada.IsNull() && !this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalRelacionada) != ChangeOperation.Delete))
			{
				// If the parent or ChangeSet is null, the left clause is true, so ApplyChanges
				// runs without GetChangeOperation ever seeing a null value. If both are present,
				// it runs only when the parent's operation is not Delete, so an item whose
				// LnfNotaFiscalRelacionada is deleted in the same submission is left alone. The
				// marked region sits inside the argument list, so anything placed in it becomes
				// part of this call.
				entity.ApplyChanges(this.DbContext ////✘id_inicio {98B7EB55-19FE-40C0-8A3D-8498D493F66A}
				, ////✘id_fim
				null, ChangeOperation.Update, entity.LnfNotaFiscalRelacionada);
			}
		}
		
		/// <summary>
		/// Insert counterpart of the update above, with the same guard and parent test. It differs
		/// only in the attribute type, the operation name compared and the ChangeOperation.Insert
		/// it passes.
		/// </summary>
		[LnfNotaFiscalRelacionadaItensInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertLnfNotaFiscalRelacionadaItens(LnfNotaFiscalRelacionadaItens entity)
		{
			////✘id_inicio {CF070F51-32CB-4DB5-B1AB-A322B3ACFE26}
			// descricao Custom Authorization Process
			// Este evento será substituído com a geração, use as TAGs.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalRelacionadaItens"))
			{
				// Example: with IsSecure false and AuthorizationContext null, the guard is true
				// whatever the operation name, so this explicit check runs.
				var result = new LnfNotaFiscalRelacionadaItensInsertCustomAuthorizationAutoAttribute().Authorize(this);
				// A denial throws here, so the insert never reaches ApplyChanges.
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				// Marks the instance as authorized from here on; nothing in these methods sets
				// IsSecure back to false.
				this.IsSecure = true;
			}
			////✘id_fim
			if (!(!entity.LnfNotaFiscalRelacionada.IsNull() && !this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalRelacionada) != ChangeOperation.Delete))
			{
				// Passes ChangeOperation.Insert with the parent LnfNotaFiscalRelacionada. The call
				// is skipped only when that parent appears in the change set as a Delete.
				entity.ApplyChanges(this.DbContext ////✘id_inicio {C21FAAE7-E3A6-4933-8863-96275C8725D6}
				, ////✘id_fim
				null, ChangeOperation.Insert, entity.LnfNotaFiscalRelacionada);
			}
		}
		
		/// <summary>
		/// Delete for the same entity. The parent test still applies, so when
		/// LnfNotaFiscalRelacionada is deleted in the same change set, nothing is passed to
		/// ApplyChanges for the item.
		/// </summary>
		[LnfNotaFiscalRelacionadaItensDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteLnfNotaFiscalRelacionadaItens(LnfNotaFiscalRelacionadaItens entity)
		{
			////✘id_inicio {FF229082-6F38-45AA-9CE3-C1322DEA6F46}
			// descricao Custom Authorization Process
			// Este evento será substituído com a geração, use as TAGs.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalRelacionadaItens"))
			{
				// Uses the Delete attribute type, a different class from the ones the Insert and
				// Update methods instantiate, even though the guard around it is identical.
				var result = new LnfNotaFiscalRelacionadaItensDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				// A denied delete ends here with a DomainException carrying ErrorMessage.
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				// If an earlier method on this instance already set the flag, the guard is false
				// and this line is never reached.
				this.IsSecure = true;
			}
			////✘id_fim
			if (!(!entity.LnfNotaFiscalRelacionada.IsNull() && !this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalRelacionada) != ChangeOperation.Delete))
			{
				// Passes ChangeOperation.Delete with the parent; the second argument is null here,
				// as in every other ApplyChanges call in the class.
				entity.ApplyChanges(this.DbContext ////✘id_inicio {9B5E39B7-C290-473C-ADFC-8E9DE5396965}
				, ////✘id_fim
				null, ChangeOperation.Delete, entity.LnfNotaFiscalRelacionada);
			}
		}
		
		//Entidade: LnfNotaFiscalItemEntradaImposto
		[LnfNotaFiscalItemEntradaImpostoUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateLnfNotaFiscalItemEntradaImposto(LnfNotaFiscalItemEntradaImposto entity)
		{
			////✘id_inicio {82EB59D8-D2C0-4553-BFB8-4FF74D6E08D3}
			////✘descricao Custom Authorization Process
			//👉Este evento será substituído com a geração, use as TAGs.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalItemEntradaImposto"))
			{
				// Same guard pattern for LnfNotaFiscalItemEntradaImposto. This entity's
				// persistence test uses LnfNotaFiscalEntrada as the parent instead of
				// LnfNotaFiscalRelacionada.
				var result = new LnfNotaFiscalItemEntradaImpostoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				// A non-Allowed result throws, and the update leaves DbContext untouched.
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				// Setting the shared flag here also exempts later calls for other entity types on
				// this instance.
				this.IsSecure = true;
			}
			////✘id_fim
			if (!(!entity.LnfNotaFiscalEntrada.IsNull() && !this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEntrada) != ChangeOperation.Delete))
			{
				// Worked cases: if the parent is marked Update in ChangeSet, the update is
				// applied; if it is marked Delete, it is skipped; if the parent is null, it is
				// applied with a null parent.
				entity.ApplyChanges(this.DbContext ////✘id_inicio {8180483F-1F86-4112-A1BA-C73ED063E68F}
				, ////✘id_fim
				null, ChangeOperation.Update, entity.LnfNotaFiscalEntrada);
			}
		}
		
		/// <summary>
		/// Insert for LnfNotaFiscalItemEntradaImposto. It matches the update except for the
		/// attribute, the operation name compared and ChangeOperation.Insert.
		/// </summary>
		[LnfNotaFiscalItemEntradaImpostoInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertLnfNotaFiscalItemEntradaImposto(LnfNotaFiscalItemEntradaImposto entity)
		{
			////✘id_inicio {210DC4DC-BC83-4B03-B468-C0E89FD61598}
			// descricao Custom Authorization Process
			// Este evento será substituído com a geração, use as TAGs.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalItemEntradaImposto"))
			{
				// Runs only when there is no authorization context, or no current operation named
				// InsertLnfNotaFiscalItemEntradaImposto, while IsSecure is still false.
				var result = new LnfNotaFiscalItemEntradaImpostoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				// The throw comes before IsSecure is set, so a failed check leaves later calls
				// still subject to the guard.
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				// After this line, the guard short-circuits on IsSecure for every method of this
				// instance.
				this.IsSecure = true;
			}
			////✘id_fim
			if (!(!entity.LnfNotaFiscalEntrada.IsNull() && !this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEntrada) != ChangeOperation.Delete))
			{
				// A null LnfNotaFiscalEntrada does not block the call: the left clause becomes
				// true and ApplyChanges receives the null parent.
				entity.ApplyChanges(this.DbContext ////✘id_inicio {7CAC3375-7620-4949-A411-103EE6373DCE}
				, ////✘id_fim
				null, ChangeOperation.Insert, entity.LnfNotaFiscalEntrada);
			}
		}
		
		/// <summary>
		/// Delete for LnfNotaFiscalItemEntradaImposto. An item whose LnfNotaFiscalEntrada is itself
		/// being deleted in the same change set is not passed on here.
		/// </summary>
		[LnfNotaFiscalItemEntradaImpostoDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteLnfNotaFiscalItemEntradaImposto(LnfNotaFiscalItemEntradaImposto entity)
		{
			////✘id_inicio {B31BDE01-271D-472B-BAEE-3EC5DEE2E510}
			// descricao Custom Authorization Process
			// Este evento será substituído com a geração, use as TAGs.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalItemEntradaImposto"))
			{
				// Explicit check through this entity's Delete attribute.
				var result = new LnfNotaFiscalItemEntradaImpostoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				// A denial stops the delete with the attribute's message.
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				// The flag is set only on the allowed path.
				this.IsSecure = true;
			}
			////✘id_fim
			if (!(!entity.LnfNotaFiscalEntrada.IsNull() && !this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEntrada) != ChangeOperation.Delete))
			{
				// GetChangeOperation is reached only when both the parent and ChangeSet are
				// present; otherwise the delete is forwarded directly.
				entity.ApplyChanges(this.DbContext ////✘id_inicio {7C8E7D51-FF30-408B-AC51-43B22E7AAD26}
				, ////✘id_fim
				null, ChangeOperation.Delete, entity.LnfNotaFiscalEntrada);
			}
		}
		
		//Entidade: LnfNotaFiscalItemEntradaImpostoOrig
		[LnfNotaFiscalItemEntradaImpostoOrigUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateLnfNotaFiscalItemEntradaImpostoOrig(LnfNotaFiscalItemEntradaImpostoOrig entity)
		{
			////✘id_inicio {2E5E3ADB-72AA-41A9-B484-C2E1D9F743A8}
			////✘descricao Custom Authorization Process
			//👉Este evento será substituído com a geração, use as TAGs.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalItemEntradaImpostoOrig"))
			{
				// The compared name is UpdateLnfNotaFiscalItemEntradaImpostoOrig. A current
				// operation named for the entity without the Orig suffix therefore still triggers
				// this explicit check.
				var result = new LnfNotaFiscalItemEntradaImpostoOrigUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				// Anything but Allowed throws and abandons the update.
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				// Sets the shared IsSecure flag for the rest of the instance's calls.
				this.IsSecure = true;
			}
			////✘id_fim
			if (!(!entity.LnfNotaFiscalEntrada.IsNull() && !this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEntrada) != ChangeOperation.Delete))
			{
				// The parent test uses LnfNotaFiscalEntrada. When that parent is deleted in this
				// change set, the update is dropped instead of applied.
				entity.ApplyChanges(this.DbContext ////✘id_inicio {B62DFE17-A4FE-4AFD-B80C-782FF2AA268A}
				, ////✘id_fim
				null, ChangeOperation.Update, entity.LnfNotaFiscalEntrada);
			}
		}
		
		/// <summary>
		/// Insert for the Orig entity, built like its Update counterpart but passing
		/// ChangeOperation.Insert.
		/// </summary>
		[LnfNotaFiscalItemEntradaImpostoOrigInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertLnfNotaFiscalItemEntradaImpostoOrig(LnfNotaFiscalItemEntradaImpostoOrig entity)
		{
			////✘id_inicio {87AC9CA2-B8BE-4EF4-A378-A13F0DB5E9F5}
			// descricao Custom Authorization Process
			// Este evento será substituído com a geração, use as TAGs.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalItemEntradaImpostoOrig"))
			{
				// Explicit authorization through the Orig Insert attribute.
				var result = new LnfNotaFiscalItemEntradaImpostoOrigInsertCustomAuthorizationAutoAttribute().Authorize(this);
				// Throws on anything but Allowed, before any persistence.
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				// Later calls on this instance skip authorization.
				this.IsSecure = true;
			}
			////✘id_fim
			if (!(!entity.LnfNotaFiscalEntrada.IsNull() && !this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEntrada) != ChangeOperation.Delete))
			{
				// Applies the insert unless ChangeSet marks LnfNotaFiscalEntrada for Delete.
				entity.ApplyChanges(this.DbContext ////✘id_inicio {F854FF72-050E-411C-8A71-44E62DAA28B9}
				, ////✘id_fim
				null, ChangeOperation.Insert, entity.LnfNotaFiscalEntrada);
			}
		}
		
		/// <summary>
		/// Delete for the Orig entity, guarded and parent-tested like the other methods.
		/// </summary>
		[LnfNotaFiscalItemEntradaImpostoOrigDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteLnfNotaFiscalItemEntradaImpostoOrig(LnfNotaFiscalItemEntradaImpostoOrig entity)
		{
			////✘id_inicio {06401864-8548-491D-95F9-7682B0837D3F}
			// descricao Custom Authorization Process
			// Este evento será substituído com a geração, use as TAGs.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalItemEntradaImpostoOrig"))
			{
				// Explicit check with the Orig Delete attribute.
				var result = new LnfNotaFiscalItemEntradaImpostoOrigDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				// A denial throws DomainException, and the delete is not forwarded.
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				// The flag is set only after Allowed.
				this.IsSecure = true;
			}
			////✘id_fim
			if (!(!entity.LnfNotaFiscalEntrada.IsNull() && !this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEntrada) != ChangeOperation.Delete))
			{
				// Passes ChangeOperation.Delete with LnfNotaFiscalEntrada, unless that parent is
				// being deleted too.
				entity.ApplyChanges(this.DbContext ////✘id_inicio {48D1E684-9A61-473C-8888-34D93E5E6326}
				, ////✘id_fim
				null, ChangeOperation.Delete, entity.LnfNotaFiscalEntrada);
			}
		}
		
		//Entidade: LnfNotaFiscalCupomReferenciado
		[LnfNotaFiscalCupomReferenciadoUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateLnfNotaFiscalCupomReferenciado(LnfNotaFiscalCupomReferenciado entity)
		{
			////✘id_inicio {FD1F0757-3168-4B36-97D6-81AE55468196}
			////✘descricao Custom Authorization Process
			//👉Este evento será substituído com a geração, use as TAGs.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalCupomReferenciado"))
			{
				// LnfNotaFiscalCupomReferenciado uses the same guard, comparing against
				// UpdateLnfNotaFiscalCupomReferenciado.
				var result = new LnfNotaFiscalCupomReferenciadoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				// A non-Allowed result ends the update with the result's message.
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				// The shared flag now exempts the rest of this instance's calls.
				this.IsSecure = true;
			}
			////✘id_fim
			if (!(!entity.LnfNotaFiscalEntrada.IsNull() && !this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEntrada) != ChangeOperation.Delete))
			{
				// Same parent rule on LnfNotaFiscalEntrada: skipped only if that parent is a
				// Delete in ChangeSet.
				entity.ApplyChanges(this.DbContext ////✘id_inicio {FF53E408-5E2C-4466-BFEE-F51A727CBDC7}
				, ////✘id_fim
				null, ChangeOperation.Update, entity.LnfNotaFiscalEntrada);
			}
		}
		
		/// <summary>
		/// Insert for LnfNotaFiscalCupomReferenciado, with the same guard and parent test.
		/// </summary>
		[LnfNotaFiscalCupomReferenciadoInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertLnfNotaFiscalCupomReferenciado(LnfNotaFiscalCupomReferenciado entity)
		{
			////✘id_inicio {AE34D32E-6CE0-48CF-A90D-323027B9E8F7}
			// descricao Custom Authorization Process
			// Este evento será substituído com a geração, use as TAGs.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalCupomReferenciado"))
			{
				// Runs the Insert attribute for this entity when the guard finds no matching
				// current operation.
				var result = new LnfNotaFiscalCupomReferenciadoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				// A denial throws before the insert reaches DbContext.
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				// After this line, IsSecure is true for all later calls.
				this.IsSecure = true;
			}
			////✘id_fim
			if (!(!entity.LnfNotaFiscalEntrada.IsNull() && !this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEntrada) != ChangeOperation.Delete))
			{
				// Forwards ChangeOperation.Insert with the parent, which may be null.
				entity.ApplyChanges(this.DbContext ////✘id_inicio {FB8AAE40-773B-412A-B85B-3204FCD8D1EF}
				, ////✘id_fim
				null, ChangeOperation.Insert, entity.LnfNotaFiscalEntrada);
			}
		}
		
		/// <summary>
		/// Delete for LnfNotaFiscalCupomReferenciado, skipped when its LnfNotaFiscalEntrada is
		/// deleted in the same change set.
		/// </summary>
		[LnfNotaFiscalCupomReferenciadoDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteLnfNotaFiscalCupomReferenciado(LnfNotaFiscalCupomReferenciado entity)
		{
			////✘id_inicio {6333DC1C-1EF6-4B97-9238-32D78654004A}
			// descricao Custom Authorization Process
			// Este evento será substituído com a geração, use as TAGs.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalCupomReferenciado"))
			{
				// Explicit check with this entity's Delete attribute.
				var result = new LnfNotaFiscalCupomReferenciadoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				// Throws with ErrorMessage on anything but Allowed.
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				// Set only on the allowed path.
				this.IsSecure = true;
			}
			////✘id_fim
			if (!(!entity.LnfNotaFiscalEntrada.IsNull() && !this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEntrada) != ChangeOperation.Delete))
			{
				// Passes ChangeOperation.Delete with the parent.
				entity.ApplyChanges(this.DbContext ////✘id_inicio {54BEE5BC-B3BB-4743-98FA-C67FCD99055B}
				, ////✘id_fim
				null, ChangeOperation.Delete, entity.LnfNotaFiscalEntrada);
			}
		}
		
		//Entidade: LnfNotaFiscalItemEntradaImpostoAgrupado
		[LnfNotaFiscalItemEntradaImpostoAgrupadoUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateLnfNotaFiscalItemEntradaImpostoAgrupado(LnfNotaFiscalItemEntradaImpostoAgrupado entity)
		{
			////✘id_inicio {8614EC61-B6C2-4914-A707-4FE9E4953BA1}
			////✘descricao Custom Authorization Process
			//👉Este evento será substituído com a geração, use as TAGs.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalItemEntradaImpostoAgrupado"))
			{
				// The guard and explicit check match the other methods, but this method ends after
				// this block. No ApplyChanges call follows, so the entity is not handed to
				// DbContext here.
				var result = new LnfNotaFiscalItemEntradaImpostoAgrupadoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				// A denial throws; otherwise the method simply returns after the flag is set.
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				// Even though nothing is persisted here, this still sets the shared flag for later
				// calls.
				this.IsSecure = true;
			}
			////✘id_fim
		}
		
		/// <summary>
		/// Insert for LnfNotaFiscalItemEntradaImpostoAgrupado: authorization only, with no parent
		/// test and no ApplyChanges.
		/// </summary>
		[LnfNotaFiscalItemEntradaImpostoAgrupadoInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertLnfNotaFiscalItemEntradaImpostoAgrupado(LnfNotaFiscalItemEntradaImpostoAgrupado entity)
		{
			////✘id_inicio {41240791-92E8-43C8-A8FF-511261E2D6C6}
			// descricao Custom Authorization Process
			// Este evento será substituído com a geração, use as TAGs.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalItemEntradaImpostoAgrupado"))
			{
				// Explicit check through this entity's Insert attribute.
				var result = new LnfNotaFiscalItemEntradaImpostoAgrupadoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				// Throws on anything but Allowed.
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				// Sets IsSecure, which affects every later method on this instance.
				this.IsSecure = true;
			}
			////✘id_fim
		}
		
		/// <summary>
		/// Delete for LnfNotaFiscalItemEntradaImpostoAgrupado, which likewise ends after
		/// authorization.
		/// </summary>
		[LnfNotaFiscalItemEntradaImpostoAgrupadoDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteLnfNotaFiscalItemEntradaImpostoAgrupado(LnfNotaFiscalItemEntradaImpostoAgrupado entity)
		{
			////✘id_inicio {BC31E3CC-E39F-4450-B946-8B18869E05E1}
			// descricao Custom Authorization Process
			// Este evento será substituído com a geração, use as TAGs.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalItemEntradaImpostoAgrupado"))
			{
				// Explicit check through this entity's Delete attribute.
				var result = new LnfNotaFiscalItemEntradaImpostoAgrupadoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				// A denial throws DomainException.
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				// Sets the shared flag; the method then returns.
				this.IsSecure = true;
			}
			////✘id_fim
		}
		
		//Entidade: LnfNotaFiscalEntradaParcela
		[LnfNotaFiscalEntradaParcelaUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateLnfNotaFiscalEntradaParcela(LnfNotaFiscalEntradaParcela entity)
		{
			////✘id_inicio {C682E9F8-3651-42F3-A0EA-F77BC55A1F11}
			////✘descricao Custom Authorization Process
			//👉Este evento será substituído com a geração, use as TAGs.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalEntradaParcela"))
			{
				// LnfNotaFiscalEntradaParcela follows the full pattern: guard, explicit check,
				// then a parent test on LnfNotaFiscalEntrada.
				var result = new LnfNotaFiscalEntradaParcelaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				// A non-Allowed result throws, and the update is not applied.
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				// Later calls on this instance skip the explicit check.
				this.IsSecure = true;
			}
			////✘id_fim
			if (!(!entity.LnfNotaFiscalEntrada.IsNull() && !this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEntrada) != ChangeOperation.Delete))
			{
				// Example: if ChangeSet marks LnfNotaFiscalEntrada as Delete, the right clause is
				// false and the left is false, so the update is skipped.
				entity.ApplyChanges(this.DbContext ////✘id_inicio {B817D8E1-E294-42CE-8E5B-E72F77727A32}
				, ////✘id_fim
				null, ChangeOperation.Update, entity.LnfNotaFiscalEntrada);
			}
		}
		
		/// <summary>
		/// Insert for LnfNotaFiscalEntradaParcela, matching its update except for the attribute,
		/// name and operation.
		/// </summary>
		[LnfNotaFiscalEntradaParcelaInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertLnfNotaFiscalEntradaParcela(LnfNotaFiscalEntradaParcela entity)
		{
			////✘id_inicio {B14C0AA3-4690-46D2-AE6E-7EA72B5A4FA3}
			// descricao Custom Authorization Process
			// Este evento será substituído com a geração, use as TAGs.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalEntradaParcela"))
			{
				// Runs this entity's Insert attribute when the guard applies.
				var result = new LnfNotaFiscalEntradaParcelaInsertCustomAuthorizationAutoAttribute().Authorize(this);
				// A denial throws before persistence.
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				// The flag is set only after Allowed.
				this.IsSecure = true;
			}
			////✘id_fim
			if (!(!entity.LnfNotaFiscalEntrada.IsNull() && !this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEntrada) != ChangeOperation.Delete))
			{
				// Forwards ChangeOperation.Insert unless the parent is being deleted.
				entity.ApplyChanges(this.DbContext ////✘id_inicio {F10BDF15-E88A-4047-9ABF-B871C628A9A7}
				, ////✘id_fim
				null, ChangeOperation.Insert, entity.LnfNotaFiscalEntrada);
			}
		}
		
		/// <summary>
		/// Delete for LnfNotaFiscalEntradaParcela; when the parent is also deleted in this change
		/// set, nothing is forwarded.
		/// </summary>
		[LnfNotaFiscalEntradaParcelaDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteLnfNotaFiscalEntradaParcela(LnfNotaFiscalEntradaParcela entity)
		{
			////✘id_inicio {C2033AA1-B231-433B-8FB7-7EF2F00D707F}
			// descricao Custom Authorization Process
			// Este evento será substituído com a geração, use as TAGs.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalEntradaParcela"))
			{
				// Explicit check with this entity's Delete attribute.
				var result = new LnfNotaFiscalEntradaParcelaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				// Throws with the result's message on denial.
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				// Sets the shared IsSecure flag.
				this.IsSecure = true;
			}
			////✘id_fim
			if (!(!entity.LnfNotaFiscalEntrada.IsNull() && !this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEntrada) != ChangeOperation.Delete))
			{
				// Passes ChangeOperation.Delete with LnfNotaFiscalEntrada.
				entity.ApplyChanges(this.DbContext ////✘id_inicio {D50EA635-FD78-4A5C-B98C-AE7FC303170F}
				, ////✘id_fim
				null, ChangeOperation.Delete, entity.LnfNotaFiscalEntrada);
			}
		}
		
		//Entidade: LnfNotaFiscalRateio
		[LnfNotaFiscalRateioUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateLnfNotaFiscalRateio(LnfNotaFiscalRateio entity)
		{
			////✘id_inicio {3FFE9E7F-5AF1-4B89-A88C-A6DBF07681E0}
			////✘descricao Custom Authorization Process
			//👉Este evento será substituído com a geração, use as TAGs.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalRateio"))
			{
				// LnfNotaFiscalRateio uses the same guard, comparing the operation name
				// UpdateLnfNotaFiscalRateio.
				var result = new LnfNotaFiscalRateioUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				// Anything but Allowed aborts the update.
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				// The flag now exempts later calls on this instance.
				this.IsSecure = true;
			}
			////✘id_fim
			if (!(!entity.LnfNotaFiscalEntrada.IsNull() && !this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEntrada) != ChangeOperation.Delete))
			{
				// Applied unless ChangeSet marks the parent LnfNotaFiscalEntrada as Delete.
				entity.ApplyChanges(this.DbContext ////✘id_inicio {6230C538-D5FD-450E-B54A-7BFCD4E59865}
				, ////✘id_fim
				null, ChangeOperation.Update, entity.LnfNotaFiscalEntrada);
			}
		}
		
		/// <summary>
		/// Insert for LnfNotaFiscalRateio, with the same guard and parent rule as its update.
		/// </summary>
		[LnfNotaFiscalRateioInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertLnfNotaFiscalRateio(LnfNotaFiscalRateio entity)
		{
			////✘id_inicio {1ADC278D-998C-4E86-8AC8-E6257B494B49}
			// descricao Custom Authorization Process
			// Este evento será substituído com a geração, use as TAGs.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalRateio"))
			{
				// Runs this entity's Insert attribute when the guard applies.
				var result = new LnfNotaFiscalRateioInsertCustomAuthorizationAutoAttribute().Authorize(this);
				// A denial throws before the insert reaches DbContext.
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				// IsSecure stays true for the rest of this instance's calls.
				this.IsSecure = true;
			}
			////✘id_fim
			if (!(!entity.LnfNotaFiscalEntrada.IsNull() && !this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEntrada) != ChangeOperation.Delete))
			{
				// Forwards ChangeOperation.Insert with the parent; a null parent or null ChangeSet
				// still lets the call through.
				entity.ApplyChanges(this.DbContext ////✘id_inicio {7DF831E8-E3C8-43D5-A92D-0128FEB77ED3}
				, ////✘id_fim
				null, ChangeOperation.Insert, entity.LnfNotaFiscalEntrada);
			}
		}

		////✘id_inicio {80026CE0-6579-4C5D-B8CA-B3E326798641}
		////✘descricao ##Adicionar Métodos acima##
		////✘id_fim
	}
}
