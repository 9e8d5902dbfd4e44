/*
 * Handles delete, update and insert operations of a domain service for records tied to an inbound
 * romaneio: related notes, item criticas and return/devolution notes. Every operation first passes
 * an authorization gate. Unless the shared IsSecure flag is already set, the gate runs that
 * operation's custom authorization attribute by hand whenever the call does not arrive as that
 * very operation, and it throws DomainException on refusal. Operations that persist then call the
 * entity's ApplyChanges with the service DbContext and the owning StkRomaneio. They skip that call
 * when the romaneio is itself marked for deletion in the same ChangeSet.
 */
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Documento.BM;
using LinqExtensions = Beltaro.LinqExtensions;


namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
    public partial class RomaneioNfEntradaDomainService : DomainService, IDataServiceContext
    {
		#region DomainService Delete form StkRomaneioNotasRelacionadas

		/// <summary>
		/// Removes the specified Romaneio Nf Relacionada Do Item instance from the data store.
		/// </summary>
		[StkRomaneioNotasRelacionadasDeleteCustomAuthorizationAuto()]
		[Delete()]
		public void DeleteStkRomaneioNotasRelacionadas(StkRomaneioNotasRelacionadas entity)
		{
			// The manual check runs only when no earlier check set IsSecure and the call lacks an
			// authorization or service context, or runs under a different operation name. For
			// example, another method may call this one while handling "UpdateStkRomaneio". When
			// the request really is "DeleteStkRomaneioNotasRelacionadas", the attribute on the
			// method is left to guard it.
			if((!IsSecure) && ((this.AuthorizationContext == null) || (this.ServiceContext == null) 
						|| (this.ServiceContext.Operation == null) 
						|| (this.ServiceContext.Operation.Name != "DeleteStkRomaneioNotasRelacionadas")))
			{
				// A new attribute instance is created so the same rule can be evaluated against
				// this service outside the normal operation pipeline.
				AuthorizationResult sharedAuthorizationResult = new StkRomaneioNotasRelacionadasDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				// Any result other than Allowed stops the operation before anything is touched,
				// and its ErrorMessage becomes the DomainException text.
				if(sharedAuthorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(sharedAuthorizationResult.ErrorMessage);
				
				// IsSecure is shared by the whole service instance, so once set, later nested
				// calls in any of these methods skip their own manual checks.
				IsSecure = true;
			}

			// ApplyChanges is skipped only if the owning romaneio exists, a ChangeSet exists, and
			// that ChangeSet deletes the romaneio. With a null StkRomaneio or a null ChangeSet,
			// the inner test is false, the negation is true, and ApplyChanges still runs.
			if(!((entity.StkRomaneio.IsNull() == false) 
				&& (this.ChangeSet.IsNull() == false) 
				&& (this.ChangeSet.GetChangeOperation(entity.StkRomaneio) == ChangeOperation.Delete)))
			{
				// This records the delete against the DbContext, passing the owning romaneio as
				// the last argument.
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.StkRomaneio);
			}
			
			
		}

		#endregion

		#region DomainService Update, Insert e Delete form StkRomaneioItemCriticas

		/// <summary>
		/// Updates the specified update Criticas de Item de romaneio of Romaneio Entrada instance in the data store.
		/// </summary>
		[StkRomaneioItemCriticasUpdateCustomAuthorizationAuto()]
		[Update()]
		public void UpdateStkRomaneioItemCriticas(StkRomaneioItemCriticas entity)
		{
			// The same gate applies here, matched against the operation name
			// "UpdateStkRomaneioItemCriticas".
			if((!IsSecure) && ((this.AuthorizationContext == null) || (this.ServiceContext == null) 
						|| (this.ServiceContext.Operation == null) 
						|| (this.ServiceContext.Operation.Name != "UpdateStkRomaneioItemCriticas")))
			{
				// This checks the item critica update rule when the call comes from outside its
				// own operation.
				AuthorizationResult sharedAuthorizationResult = new StkRomaneioItemCriticasUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if(sharedAuthorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(sharedAuthorizationResult.ErrorMessage);
				
				// Later nested calls in this request reuse this authorization.
				IsSecure = true;
			}


			

		}

		#region  Insert 

		/// <summary>
		/// Inserts the specified Insert Criticas de Item in the data store.
		/// </summary>
		[StkRomaneioItemCriticasInsertCustomAuthorizationAuto()]
		[Insert()]
		public void InsertStkRomaneioItemCriticas(StkRomaneioItemCriticas entity)
		{
			// The gate compares against "InsertStkRomaneioItemCriticas", so an insert reached from
			// another operation is checked explicitly.
			if((!IsSecure) && ((this.AuthorizationContext == null) || (this.ServiceContext == null) 
						|| (this.ServiceContext.Operation == null) 
						|| (this.ServiceContext.Operation.Name != "InsertStkRomaneioItemCriticas")))
			{
				// This evaluates the insert rule for item criticas against this service.
				AuthorizationResult sharedAuthorizationResult = new StkRomaneioItemCriticasInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if(sharedAuthorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(sharedAuthorizationResult.ErrorMessage);
				
				IsSecure = true;
			}



		}

		#endregion		

		/// <summary>
		/// Removes the specified Criticas de Item de romaneio of Romaneio Entrada instance from the data store.
		/// </summary>
		[StkRomaneioItemCriticasDeleteCustomAuthorizationAuto()]
		[Delete()]
		public void DeleteStkRomaneioItemCriticas(StkRomaneioItemCriticas entity)
		{
			// The delete of an item critica goes through the same gate under its own operation
			// name.
			if((!IsSecure) && ((this.AuthorizationContext == null) || (this.ServiceContext == null) 
						|| (this.ServiceContext.Operation == null) 
						|| (this.ServiceContext.Operation.Name != "DeleteStkRomaneioItemCriticas")))
			{
				// This evaluates the delete rule for item criticas; a refusal throws before the
				// flag is set.
				AuthorizationResult sharedAuthorizationResult = new StkRomaneioItemCriticasDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if(sharedAuthorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(sharedAuthorizationResult.ErrorMessage);
				
				IsSecure = true;
			}


			

		}

		#endregion

		#region DomainService Update, Insert e Delete form StkRomaneioNotasRetornoDevolucao

		/// <summary>
		/// Updates the specified update Notas de retorno/devolucao of Romaneio Entrada instance in the data store.
		/// </summary>
		[StkRomaneioNotasRetornoDevolucaoUpdateCustomAuthorizationAuto()]
		[Update()]
		public void UpdateStkRomaneioNotasRetornoDevolucao(StkRomaneioNotasRetornoDevolucao entity)
		{
			// This gate guards updates of return/devolution notes.
			if((!IsSecure) && ((this.AuthorizationContext == null) || (this.ServiceContext == null) 
						|| (this.ServiceContext.Operation == null) 
						|| (this.ServiceContext.Operation.Name != "UpdateStkRomaneioNotasRetornoDevolucao")))
			{
				// This evaluates the update rule for return/devolution notes.
				AuthorizationResult sharedAuthorizationResult = new StkRomaneioNotasRetornoDevolucaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if(sharedAuthorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(sharedAuthorizationResult.ErrorMessage);
				
				IsSecure = true;
			}


			// The update is sent only while the owning romaneio is not being deleted in this
			// ChangeSet.
			if(!((entity.StkRomaneio.IsNull() == false) 
				&& (this.ChangeSet.IsNull() == false) 
				&& (this.ChangeSet.GetChangeOperation(entity.StkRomaneio) == ChangeOperation.Delete)))
			{
				// ChangeOperation.Update tells ApplyChanges to persist the modified note under its
				// romaneio.
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.StkRomaneio);
			}
			
			

		}

		#region  Insert 

		/// <summary>
		/// Inserts the specified Insert Notas de retorno/devolucao in the data store.
		/// </summary>
		[StkRomaneioNotasRetornoDevolucaoInsertCustomAuthorizationAuto()]
		[Insert()]
		public void InsertStkRomaneioNotasRetornoDevolucao(StkRomaneioNotasRetornoDevolucao entity)
		{
			// This gate guards inserts of return/devolution notes.
			if((!IsSecure) && ((this.AuthorizationContext == null) || (this.ServiceContext == null) 
						|| (this.ServiceContext.Operation == null) 
						|| (this.ServiceContext.Operation.Name != "InsertStkRomaneioNotasRetornoDevolucao")))
			{
				// This evaluates the insert rule for return/devolution notes.
				AuthorizationResult sharedAuthorizationResult = new StkRomaneioNotasRetornoDevolucaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if(sharedAuthorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(sharedAuthorizationResult.ErrorMessage);
				
				IsSecure = true;
			}

			// A note added to a romaneio that the same ChangeSet deletes is not inserted.
			if(!((entity.StkRomaneio.IsNull() == false) 
				&& (this.ChangeSet.IsNull() == false) 
				&& (this.ChangeSet.GetChangeOperation(entity.StkRomaneio) == ChangeOperation.Delete)))
			{
				// The insert is recorded with the owning romaneio passed along.
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.StkRomaneio);
			}
			
			
		}

		#endregion		

		/// <summary>
		/// Removes the specified Notas de retorno/devolucao of Romaneio Entrada instance from the data store.
		/// </summary>
		[StkRomaneioNotasRetornoDevolucaoDeleteCustomAuthorizationAuto()]
		[Delete()]
		public void DeleteStkRomaneioNotasRetornoDevolucao(StkRomaneioNotasRetornoDevolucao entity)
		{
			// This gate guards deletes of return/devolution notes.
			if((!IsSecure) && ((this.AuthorizationContext == null) || (this.ServiceContext == null) 
						|| (this.ServiceContext.Operation == null) 
						|| (this.ServiceContext.Operation.Name != "DeleteStkRomaneioNotasRetornoDevolucao")))
			{
				// This evaluates the delete rule for return/devolution notes.
				AuthorizationResult sharedAuthorizationResult = new StkRomaneioNotasRetornoDevolucaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if(sharedAuthorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(sharedAuthorizationResult.ErrorMessage);
				
				IsSecure = true;
			}

			// Deleting a note is skipped when its romaneio is being deleted in the same ChangeSet.
			if(!((entity.StkRomaneio.IsNull() == false) 
				&& (this.ChangeSet.IsNull() == false) 
				&& (this.ChangeSet.GetChangeOperation(entity.StkRomaneio) == ChangeOperation.Delete)))
			{
				// This records the note's deletion against the DbContext with its owning romaneio.
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.StkRomaneio);
			}
			
			
		}

		#endregion
	}
}
