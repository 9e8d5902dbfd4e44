/*
 * Serves the same lookup entity through OData actions, using its own domain service that is
 * created on first use and marked secure. Entities are fetched by a single long key, by a
 * Base64-encoded UTF-8 search string, or unfiltered, and results are returned as queryables. An
 * authorization attribute for the controller is declared beside it.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.Http;
using System.Web.Http.OData;
using Beltaro.Operacional.Estoque.BV.LookupRomaneioItemPendenteRetorno;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers
{
	public class BeltaroOperacionalEstoqueLookupRomaneioItemPendenteRetornoFeedController : ODataController{
		#region object Repository			
		
		LookupRomaneioItemPendenteRetornoDomainService _context;
		public LookupRomaneioItemPendenteRetornoDomainService Context {
			get
			{
				if (_context == null)
				{
					_context = new LookupRomaneioItemPendenteRetornoDomainService();
					_context.IsSecure = true;
				}
				return _context;
			}
		}

		#endregion		

		#region Controller methods		
		public IQueryable<LookupRomaneioItemPendenteRetorno.LookupRomaneioItemPendenteRetorno> GetLookupRomaneioItemPendenteRetornoById([FromODataUri] System.Int64 key0)
		{
			var result = Context.GetLookupRomaneioItemPendenteRetornoByKey(key0);
			// A found entity is wrapped in a one-element queryable; a missing key returns null
			// instead of an empty sequence.
			return result != null ? new[] {result}.AsQueryable() : null;
		}

		public IQueryable<LookupRomaneioItemPendenteRetorno.LookupRomaneioItemPendenteRetorno> GetLookupRomaneioItemPendenteRetornoByEntitySearch([FromODataUri] string jEntitySearch) {		
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The search arrives as Base64 and is decoded to UTF-8 text before parsing;
				// invalid Base64 throws FormatException.
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

				var result = Context.GetLookupRomaneioItemPendenteRetornoByEntitySearchNoAssociations(
												EntitySearch.ParseFromJEntitySearch(typeof(LookupRomaneioItemPendenteRetorno.LookupRomaneioItemPendenteRetorno), jEntitySearch, false, false, false), jEntitySearch);
				
				return result != null ? result : null;
			}	
			// A null or empty search returns null.
			return null;
		}
		
		public IQueryable<LookupRomaneioItemPendenteRetorno.LookupRomaneioItemPendenteRetorno> GetLookupRomaneioItemPendenteRetorno() {
			// A null search with an empty string gives the unfiltered query without associations.
			return Context.GetLookupRomaneioItemPendenteRetornoByEntitySearchNoAssociations(null, "");
		}

		#endregion
	}		

	public class BeltaroOperacionalEstoqueLookupRomaneioItemPendenteRetornoControllerAuthorizeAttribute : AuthorizeAttribute {
    	protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
    	{
            return true;
        }
    }
}
