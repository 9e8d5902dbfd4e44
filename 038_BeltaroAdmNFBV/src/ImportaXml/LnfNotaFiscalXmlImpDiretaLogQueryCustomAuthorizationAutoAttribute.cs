/*
 * Gates Query access for the direct XML import log under the import resource key. Permissions are
 * checked only when a secure import domain service is found; otherwise reading is allowed.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Security.Cryptography;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.Adm.NF.BV.ImportaXml
{
	public class  LnfNotaFiscalXmlImpDiretaLogQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ImportaXmlDomainService)) as ImportaXmlDomainService;

			// A secure service hands the decision to the permission service as a Query check, with
			// the resource key and the domain service's headers.
			return !((domainService == null) || !domainService.IsSecure) ? AuthorizationResult.Allowed :  BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ImportaXml#Beltaro.Adm.NF.BV.ImportaXml.LnfNotaFiscalXmlImpDireta", (domainService == null ?  ServiceHelper.GetHttpHeaders() : domainService.Headers));;
			}
		private ImportaXmlDomainService _domainService = null;
		/// <summary>
		/// Keeps the service in a field that IsAuthorized reads because the context is null;
		/// passing nothing yields Allowed.
		/// </summary>
		public AuthorizationResult Authorize(ImportaXmlDomainService domainService = null)		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
}
