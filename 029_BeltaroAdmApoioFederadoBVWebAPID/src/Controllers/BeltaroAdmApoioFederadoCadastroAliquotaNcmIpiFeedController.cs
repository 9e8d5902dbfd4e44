/*
 * Exposes LcfNcmIpi as an OData feed with lookup by key, an unfiltered list and a search that
 * takes base64-encoded JSON. It also defines the authorize attribute that both controllers use.
 */
using System;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;
using Microsoft.Data.Edm;
using System.Data;
using System.Text;

using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

using Beltaro.Adm.Apoio.Federado.BV.CadastroAliquotaNcmIpi;
using Beltaro.Business.Tools;

namespace Beltaro.Adm.Apoio.Federado.BV.WebAPI.DS.Controllers
{
	[ODataBasicAuthenticationFilter]
	public class BeltaroAdmApoioFederadoCadastroAliquotaNcmIpiFeedController : ODataController
	{
		/// <summary>
		/// Created on first access and marked secure before any query runs.
		/// </summary>
		private CadastroAliquotaNcmIpiDomainService _context;
		public CadastroAliquotaNcmIpiDomainService Context {
			get {
				if (_context == null) {
					_context = new CadastroAliquotaNcmIpiDomainService();
					_context.IsSecure = true;
				}
				return _context;
			}
		}

		[BeltaroAdmApoioFederadoCadastroAliquotaNcmIpiControllerAuthorize]
		public IQueryable<LcfNcmIpi> GetLcfNcmIpiById([FromODataUri] Int32 key0)
		{
			// Wraps a found record in a one-element queryable and returns null when the key
			// matches nothing.
			var result = this.Context.GetLcfNcmIpiByKey(key0);
			if (result != null)
				return new LcfNcmIpi[] { result }.AsQueryable();
			else
				return null;
		}

		[BeltaroAdmApoioFederadoCadastroAliquotaNcmIpiControllerAuthorize]
		public IQueryable<LcfNcmIpi> GetLcfNcmIpiByEntitySearch([FromODataUri] string jEntitySearch)
		{
			// The search arrives as base64 of UTF-8 JSON and is decoded before parsing. A null or
			// empty value returns null, and malformed base64 throws FormatException.
			if (!jEntitySearch.IsNullOrEmpty()) {
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var result = this.Context.GetLcfNcmIpiByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfNcmIpi), jEntitySearch, false, false, false), jEntitySearch);
				if (result != null)
					return result.AsQueryable();
			}
			return null;
		}

		[BeltaroAdmApoioFederadoCadastroAliquotaNcmIpiControllerAuthorize]
		public IQueryable<LcfNcmIpi> GetLcfNcmIpi()
		{
			// Passing a null search with empty JSON returns the whole unfiltered set.
			return this.Context.GetLcfNcmIpiByEntitySearchNoAssociations(null, "").AsQueryable();
		}
	}


	public class BeltaroAdmApoioFederadoCadastroAliquotaNcmIpiControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
	{
		protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
		{
			// The controller name appears twice. For action GetLcfNcmIpi the key is
			// "Beltaro.Adm.Apoio.Federado.BV#BeltaroAdmApoioFederadoCadastroAliquotaNcmIpi#BeltaroAdmApoioFederadoCadastroAliquotaNcmIpi/GetLcfNcmIpi".
			return BeltaroAutorization.CheckAuthorization(actionContext, String.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.Apoio.Federado.BV", "BeltaroAdmApoioFederadoCadastroAliquotaNcmIpi", actionContext.ActionDescriptor.ActionName));
		}
	}
}
