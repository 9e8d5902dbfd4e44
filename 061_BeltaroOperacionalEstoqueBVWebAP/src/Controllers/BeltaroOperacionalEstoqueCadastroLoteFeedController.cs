/*
 * Exposes StkLote as an OData feed backed by a CadastroLoteDomainService that is created on first
 * use and marked secure. The feed supports lookup by key, search by a Base64-encoded JSON entity
 * search, and the full set. It also defines the authorize attribute used on both CadastroLote
 * controllers, which checks a permission built from module, controller and action name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using Beltaro.Operacional.Estoque.BV.CadastroLote;
using System.Text;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers
{
	[ODataBasicAuthenticationFilter]
	public class BeltaroOperacionalEstoqueCadastroLoteFeedController : ODataController
	{
		private CadastroLoteDomainService _context;
		public CadastroLoteDomainService Context { 
			get { 
				if(_context == null)
				{
					_context = new CadastroLoteDomainService();
					_context.IsSecure = true;
                }
				return _context;
			} 
		}


		[BeltaroOperacionalEstoqueCadastroLoteControllerAuthorize]
		public IQueryable<StkLote> GetStkLoteById([FromODataUri] Int32 key0)
        {
			// A found entity is wrapped in a one-item queryable; a missing key yields null rather
			// than an empty set.
			var entity = Context.GetStkLoteByKey(key0);
			if(entity != null) 
				return new List<StkLote> { entity }.AsQueryable();
			else 
				return null;
        }

		[BeltaroOperacionalEstoqueCadastroLoteControllerAuthorize]
		public IQueryable<StkLote> GetStkLoteByEntitySearch([FromODataUri] String jEntitySearch)
        {
            if(!jEntitySearch.IsNullOrEmpty())
            {
				// The search arrives as Base64-encoded UTF-8 text, and invalid Base64 throws
				// FormatException. A null or empty value skips the query and returns null.
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var lst = Context.GetStkLoteByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkLote), jEntitySearch), jEntitySearch);
				if(lst != null)
					return lst.AsQueryable();
			}
			return null;
        }


		[BeltaroOperacionalEstoqueCadastroLoteControllerAuthorize]
		public IQueryable<StkLote> GetStkLote()
        {
			return Context.GetStkLoteByEntitySearchNoAssociations(null, "").AsQueryable();
        }

	}

	public class BeltaroOperacionalEstoqueCadastroLoteControllerAuthorizeAttribute : AuthorizeAttribute
	{
		protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
		{
			// Builds the permission key; for example, the GetStkLote action gives
			// "Beltaro.Operacional.Estoque.BV#BeltaroOperacionalEstoqueCadastroLote#BeltaroOperacionalEstoqueCadastroLote/GetStkLote".
			return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Estoque.BV", "BeltaroOperacionalEstoqueCadastroLote", actionContext.ActionDescriptor.ActionName));
		}
	}
}
