using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Security.Cryptography;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.Adm.NF.BV.ImportaXml
{
	public class  LnfNotaFiscalXmlImpDiretaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service is looked up only while the field is empty, so one set by Authorize or
			// found earlier is reused.
			if (_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ImportaXmlDomainService)) as ImportaXmlDomainService;

			// Allowed unchecked only if a service exists and IsSecure is true. Otherwise Delete is
			// validated with the service's headers, or the HTTP headers when there is no service.
			return !((_domainService == null) || !_domainService.IsSecure) ? AuthorizationResult.Allowed :  BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ImportaXml#Beltaro.Adm.NF.BV.ImportaXml.LnfNotaFiscalXmlImpDireta", (_domainService == null ?  ServiceHelper.GetHttpHeaders() : _domainService.Headers));;
			}
		private ImportaXmlDomainService _domainService = null;
		/// <summary>
		/// The null context means no lookup happens, so only the service passed in is used.
		/// </summary>
		public AuthorizationResult Authorize(ImportaXmlDomainService domainService = null)		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
}
