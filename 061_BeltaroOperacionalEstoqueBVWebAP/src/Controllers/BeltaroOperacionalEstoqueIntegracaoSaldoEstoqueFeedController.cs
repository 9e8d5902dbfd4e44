/*
 * Exposes RomaneioStkSaldoViewView rows as an OData feed read through an
 * IntegracaoSaldoEstoqueDomainService, which is created on first use and marked secure. Callers
 * can send a Base64-encoded JSON entity search or ask for the full set. It also defines the
 * authorize attribute for this feed, which checks a permission built from module, controller and
 * action name.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using System.Text;
using System.Net.Http;
using Beltaro.Operacional.Estoque.BV.IntegracaoSaldoEstoque;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers
{
	[ODataBasicAuthenticationFilter]
	public class BeltaroOperacionalEstoqueIntegracaoSaldoEstoqueFeedController : ODataController
	{
		private IntegracaoSaldoEstoqueDomainService _context;
		public IntegracaoSaldoEstoqueDomainService Context { 
			get { 
				if(_context == null)
				{
					_context = new IntegracaoSaldoEstoqueDomainService();
					_context.IsSecure = true;
                }
				return _context;
			} 
		}


		[BeltaroOperacionalEstoqueIntegracaoSaldoEstoqueControllerAuthorize]
		public IQueryable<RomaneioStkSaldoViewView> GetRomaneioStkSaldoViewViewById([FromODataUri] System.Guid key0)
        {
			return null;
        }

		[BeltaroOperacionalEstoqueIntegracaoSaldoEstoqueControllerAuthorize]
		public IQueryable<RomaneioStkSaldoViewView> GetRomaneioStkSaldoViewViewByEntitySearch([FromODataUri] String jEntitySearch)
        {
            if(!jEntitySearch.IsNullOrEmpty())
            {
				// The search arrives as Base64-encoded UTF-8 text, and invalid Base64 throws
				// FormatException. A null or empty value skips the query and returns null.
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var lst = Context.GetRomaneioStkSaldoViewViewByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(RomaneioStkSaldoViewView), jEntitySearch, false, false, false), jEntitySearch);
				if(lst != null)
					return lst.AsQueryable();
			}
			return null;
        }


		[BeltaroOperacionalEstoqueIntegracaoSaldoEstoqueControllerAuthorize]
		public IQueryable<RomaneioStkSaldoViewView> GetRomaneioStkSaldoViewView()
        {
			// Calls the same search method with no parsed filter and an empty search text.
			return Context.GetRomaneioStkSaldoViewViewByEntitySearchNoAssociations(null, "").AsQueryable();
        }

	}

	public class BeltaroOperacionalEstoqueIntegracaoSaldoEstoqueControllerAuthorizeAttribute : AuthorizeAttribute
	{
		protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
		{
			// Builds the permission key; for example, the GetRomaneioStkSaldoViewView action gives
			// "Beltaro.Operacional.Estoque.BV#BeltaroOperacionalEstoqueIntegracaoSaldoEstoque#BeltaroOperacionalEstoqueIntegracaoSaldoEstoque/GetRomaneioStkSaldoViewView".
			return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Estoque.BV", "BeltaroOperacionalEstoqueIntegracaoSaldoEstoque", actionContext.ActionDescriptor.ActionName));
		}
	}
}
