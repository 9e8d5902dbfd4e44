/*
 * Serves stock balance records (StkSaldoSku) through OData Web API actions, behind basic
 * authentication and a per-action authorization check. Each action reads through one lazily
 * created domain service flagged as secure. Actions return results as an IQueryable, or null when
 * nothing is found. The authorize attribute builds a permission key from a fixed prefix and the
 * action name.
 */
using System;
using System.Web.Http;
using System.Net.Http;
using System.Web.Http.OData;
using System.Linq;
using System.Text;
using Beltaro.Tools;
using Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque;
using Beltaro.Business.Tools;
using Beltaro.Data;

namespace Beltaro.Opl.Estoque.Consulta.BV.WebAPI.DS.Controllers
{
    public class SaldoEstoque
    {
		public Nullable<int> IdGpecon { get; set; }
		public string CodigoDeposito { get; set; }
		public string CodSku { get; set; }
		public string CnpjCpf { get; set; }
		public Nullable<decimal> QtdeEstoque { get; set; }
		public Nullable<decimal> QtdeSaldo { get; set; }
		public int IdSku { get; set; }
    }

    [ODataBasicAuthenticationFilter]
    public class BeltaroOplEstoqueConsultaConsultaSaldoEstoqueFeedController: ODataController
    {
		public ConsultaSaldoEstoqueDomainService Context
		{
			get
			{
				// The service is created on first access and then reused for the rest of this
				// controller instance.
				if (_context == null)
				{
					_context = new ConsultaSaldoEstoqueDomainService();
					_context.IsSecure = true;
				}
				return _context;
			}
		}
		private ConsultaSaldoEstoqueDomainService _context;

		[BeltaroOplEstoqueConsultaConsultaSaldoEstoqueControllerAuthorize]
		public IQueryable<StkSaldoSku> GetStkSaldoSkuById([FromODataUri]Int32 key0)
		{
			var result = Context.GetStkSaldoSkuByKey(key0);
			
			// The single record is wrapped in a one-element array so this action returns the same
			// IQueryable type as the search actions.
			if (result != null)
			    return new StkSaldoSku[] {result}.AsQueryable();
			else
			    return null;
		}

		[BeltaroOplEstoqueConsultaConsultaSaldoEstoqueControllerAuthorize]
		public IQueryable<StkSaldoSku> GetStkSaldoSkuByEntitySearch([FromODataUri]string jEntitySearch)
		{
		    // A null or empty search string skips the query, and the action returns null.
		    if (!jEntitySearch.IsNullOrEmpty())
		    {
		
                // Obtém a string decodificada de Base64
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

				// The decoded JSON is used twice: it is parsed into a filter for StkSaldoSku and
				// also passed along as raw text.
				var result = Context.GetStkSaldoSkuByEntitySearchNoAssociations(
						EntitySearch.ParseFromJEntitySearch(typeof(StkSaldoSku), jEntitySearch, false, false, false),
						jEntitySearch
					    );
			    if (result != null)
			        return result.AsQueryable();
			}
			return null;
		}

		[BeltaroOplEstoqueConsultaConsultaSaldoEstoqueControllerAuthorize]
		public IQueryable<StkSaldoSku> GetStkSaldoSku()
		{
			return Context.GetStkSaldoSkuByEntitySearchNoAssociations(null, "").AsQueryable();
		}
	}

    public class BeltaroOplEstoqueConsultaConsultaSaldoEstoqueControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {			
			// For example, GetStkSaldoSku is checked against a key ending in
			// "BeltaroOplEstoqueConsultaConsultaSaldoEstoque/GetStkSaldoSku".
			return BeltaroAutorization.CheckAuthorization(actionContext, 
				"Beltaro.Opl.Estoque.Consulta.BV#BeltaroOplEstoqueConsultaConsultaSaldoEstoque#" + "BeltaroOplEstoqueConsultaConsultaSaldoEstoque/" + actionContext.ActionDescriptor.ActionName);
        }
    }
}
