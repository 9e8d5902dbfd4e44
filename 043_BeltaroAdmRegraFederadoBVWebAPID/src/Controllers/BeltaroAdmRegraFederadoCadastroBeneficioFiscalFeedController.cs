/*
 * Publishes LcfCodigoBeneficioFiscal as an OData feed, reading through a domain service context
 * created on first use, marked secure and shared by the controller's actions. Lookups by integer
 * key and by entity search return null rather than an empty set when nothing is found or no search
 * is given.
 */
using System.Web.Http.OData;
using Beltaro.Adm.Regra.Federado.BV.CadastroBeneficioFiscal;
using Beltaro.Business.Tools;
using System.Linq;
using Beltaro.Tools;


namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.Controllers
{
	[ODataBasicAuthenticationFilter()]
	public class BeltaroAdmRegraFederadoCadastroBeneficioFiscalFeedController : ODataController
	{
		private CadastroBeneficioFiscalDomainService _context;
		public CadastroBeneficioFiscalDomainService Context
		{
			get
			{
				if (_context == null)
				{
					_context = new CadastroBeneficioFiscalDomainService();
					_context.IsSecure = true;
				}
				return _context;
			}
		}

		#region Métodos para GetAll (Com ou sem parâmetros)

		[BeltaroAdmRegraFederadoCadastroBeneficioFiscalControllerAuthorize()]
		public IQueryable<LcfCodigoBeneficioFiscal> GetLcfCodigoBeneficioFiscalById([FromODataUri()] int key0)
		{
			var result = Context.GetLcfCodigoBeneficioFiscalByKey(key0);
			return result != null ? new[] { result }.AsQueryable() : null;
		}

		[BeltaroAdmRegraFederadoCadastroBeneficioFiscalControllerAuthorize()]
		public IQueryable<LcfCodigoBeneficioFiscal> GetLcfCodigoBeneficioFiscalByEntitySearch([FromODataUri()] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The search arrives as Base64 of UTF-8 JSON text and is decoded before parsing;
				// invalid Base64 throws FormatException.
				jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
				var result = Context.GetLcfCodigoBeneficioFiscalByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfCodigoBeneficioFiscal), jEntitySearch, false, false, false), jEntitySearch);
				return result != null ? result.AsQueryable() : null;
			}
			return null;
		}

		[BeltaroAdmRegraFederadoCadastroBeneficioFiscalControllerAuthorize()]
		public IQueryable<LcfCodigoBeneficioFiscal> GetLcfCodigoBeneficioFiscal()
		{
			// A null condition and empty JSON return every row without filtering.
			return Context.GetLcfCodigoBeneficioFiscalByEntitySearchNoAssociations(null, "").AsQueryable();
		}

		#endregion
	}
}
