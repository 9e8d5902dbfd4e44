/*
 * Adds authorization attributes and the update, insert and delete operations for
 * StkRomaneioAjusteItem to the domain service. Each attribute's two Authorize overloads return
 * Allowed for every call. Each operation runs its matching attribute by hand when IsSecure is
 * false and the service is not executing that very operation with an authorization context, then
 * sets IsSecure. It then hands the entity to ApplyChanges on DbContext with the matching
 * ChangeOperation, leaving the save to Submit or SaveCustomChanges.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.ConsultaSKUInventariado
{
	#region StkRomaneioAjusteItem Authorize

	/// <summary>
	/// Guards UpdateStkRomaneioAjusteItem. Both overloads return Allowed, so the manual check in
	/// that method passes.
	/// </summary>
	[Ignore]
	public class StkRomaneioAjusteItemUpdateCustomAuthorizationAutoAttribute : System.ServiceModel.DomainServices.Server.AuthorizationAttribute
	{
		[Ignore]
		public override AuthorizationResult Authorize(System.ServiceModel.DomainServices.Server.QueryDescription queryDescription, System.ServiceModel.DomainServices.Server.DomainServiceContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}

		[Ignore]
		public override AuthorizationResult Authorize(object domainServiceInstance)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Same as the update attribute, applied to InsertStkRomaneioAjusteItem.
	/// </summary>
	[Ignore]
	public class StkRomaneioAjusteItemInsertCustomAuthorizationAutoAttribute : System.ServiceModel.DomainServices.Server.AuthorizationAttribute
	{
		[Ignore]
		public override AuthorizationResult Authorize(System.ServiceModel.DomainServices.Server.QueryDescription queryDescription, System.ServiceModel.DomainServices.Server.DomainServiceContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}

		[Ignore]
		public override AuthorizationResult Authorize(object domainServiceInstance)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Same as the update attribute, applied to DeleteStkRomaneioAjusteItem.
	/// </summary>
	[Ignore]
	public class StkRomaneioAjusteItemDeleteCustomAuthorizationAutoAttribute : System.ServiceModel.DomainServices.Server.AuthorizationAttribute
	{
		[Ignore]
		public override AuthorizationResult Authorize(System.ServiceModel.DomainServices.Server.QueryDescription queryDescription, System.ServiceModel.DomainServices.Server.DomainServiceContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}

		[Ignore]
		public override AuthorizationResult Authorize(object domainServiceInstance)
		{
			return AuthorizationResult.Allowed;
		}
	}

	#endregion

    #region ConsultaSKUInventariadoDomainService

	public partial class ConsultaSKUInventariadoDomainService
	{



		[StkRomaneioAjusteItemUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateStkRomaneioAjusteItem(StkRomaneioAjusteItem entity)
		{
			// Skipped when IsSecure is true, or when an authorization context exists and the
			// service context reports this very operation. Otherwise the attribute's Authorize
			// runs here, and a result other than Allowed throws its error message as a
			// DomainException.
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateStkRomaneioAjusteItem"))
			{
				var validationDomainServices = new StkRomaneioAjusteItemUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (validationDomainServices != AuthorizationResult.Allowed)
					throw new DomainException(validationDomainServices.ErrorMessage);
				// Set after the first passing check, so later Insert, Update or Delete calls on
				// this instance skip it.
				IsSecure = true;
			}

			// Passes null as the original entity; the change is applied to the context but is not
			// saved here.
			entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
		}

		[StkRomaneioAjusteItemInsertCustomAuthorizationAuto]
		[Insert]
        public void InsertStkRomaneioAjusteItem(StkRomaneioAjusteItem entity)
		{
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertStkRomaneioAjusteItem"))
			{
				var validationDomainServices = new StkRomaneioAjusteItemInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (validationDomainServices != AuthorizationResult.Allowed)
					throw new DomainException(validationDomainServices.ErrorMessage);
				IsSecure = true;
			}

			entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
		}

		[StkRomaneioAjusteItemDeleteCustomAuthorizationAuto]
		[Delete]
        public void DeleteStkRomaneioAjusteItem(StkRomaneioAjusteItem entity)
		{
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteStkRomaneioAjusteItem"))
			{
				var validationDomainServices = new StkRomaneioAjusteItemDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (validationDomainServices != AuthorizationResult.Allowed)
					throw new DomainException(validationDomainServices.ErrorMessage);
				IsSecure = true;
			}

			entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
		}
	}
	#endregion
}
