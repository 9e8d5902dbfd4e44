/*
 * Serves LnfNotaFiscalSaida over OData through an AjusteNotaDomainService that is created on first
 * use, marked secure and kept for the controller instance. Lookups by key and by search return a
 * queryable, or null when nothing applies. The search variant expects its JSON as Base64 text in
 * the URI, and the plain query returns the unfiltered set.
 */
using Beltaro.Business.Tools;
using Beltaro.Adm.NF.BV.AjusteNota;
using Beltaro.Tools;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
	[ODataBasicAuthenticationFilter]
	public class BeltaroAdmNfAjusteNotaFeedController : ODataController
	{
		private AjusteNotaDomainService _context;
		public AjusteNotaDomainService Context
		{
			get
			{
				if(_context == null)
				{
					_context = new AjusteNotaDomainService();
					_context.IsSecure = true;
				}
				return _context;
			}
		}
		
		#region LnfNotaFiscalSaida
		[BeltaroAdmNfAjusteNotaControllerAuthorize]
		public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalSaidaById([FromODataUri] long key0)
		{
		    var entity = Context.GetLnfNotaFiscalSaidaByKey(key0);

		    // A found entity is wrapped in a one-element queryable; a missing key returns null
		    // rather than an empty set.
		    if (entity != null)
				return new[] { entity }.AsQueryable();
			else
				return null;
		}

		[BeltaroAdmNfAjusteNotaControllerAuthorize]
		public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalSaidaByEntitySearch([FromODataUri] string jEntitySearch)
		{
			// A null or empty search returns null instead of all rows.
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The JSON arrives Base64-encoded so it fits in the OData URI. It is decoded as
				// UTF-8 before parsing, and malformed Base64 makes FromBase64String throw a
				// FormatException.
				jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                var queryResult = Context.GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(
					EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalSaida), jEntitySearch), jEntitySearch);

                if (queryResult != null)
					return queryResult.AsQueryable();
			}
		    return null;
		}

		[BeltaroAdmNfAjusteNotaControllerAuthorize]
		public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalSaida()
		{
			// Passing a null search to the domain service yields every row without associations.
			return Context.GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(null).AsQueryable();
		}
		
		#endregion
		
	}
}
