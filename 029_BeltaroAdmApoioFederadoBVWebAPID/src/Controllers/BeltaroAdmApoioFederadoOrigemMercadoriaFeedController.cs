/*
 * Serves LcfOrigemMercadoria over OData through a domain service that is created on first access
 * and marked secure. It offers three reads: by key, by a Base64-encoded JSON entity search, and
 * without a search. Each read is guarded by the same authorize attribute as the Breeze controller.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.Http;
using System.Net.Http;
using Beltaro.Adm.Apoio.Federado.BV.OrigemMercadoria;
using System.Web.Http.OData;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.DataService;

namespace Beltaro.Adm.Apoio.Federado.BV.WebAPI.DS.Controllers
{
	[ODataBasicAuthenticationFilter]
	public class BeltaroAdmApoioFederadoOrigemMercadoriaFeedController : ODataController
	{
		private OrigemMercadoriaDomainService _context;
		public OrigemMercadoriaDomainService Context
		{
			get
			{
				// Creating the context lazily keeps one secured instance per controller for all
				// three actions.
				if (_context == null)
				{
					_context = new OrigemMercadoriaDomainService();
					_context.IsSecure = true;
				}
				return _context;
			}
		}

		[BeltaroAdmApoioFederadoOrigemMercadoriaControllerAuthorize]
		public IQueryable<LcfOrigemMercadoria> GetLcfOrigemMercadoriaById([FromODataUri] System.Byte key0)
		{
			var entity = Context.GetLcfOrigemMercadoriaByKey(key0);
			if (entity != null) return (new LcfOrigemMercadoria[1] { entity }).AsQueryable();
			return null;
		}

		[BeltaroAdmApoioFederadoOrigemMercadoriaControllerAuthorize]
		public IQueryable<LcfOrigemMercadoria> GetLcfOrigemMercadoriaByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The search comes Base64-encoded in the URI. Convert.FromBase64String throws
				// FormatException on invalid text, and a null or empty search returns null without
				// a query.
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

				var entity = Context.GetLcfOrigemMercadoriaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfOrigemMercadoria), jEntitySearch), jEntitySearch);
				if (entity != null) return entity.AsQueryable();
			}
			return null;
		}

		[BeltaroAdmApoioFederadoOrigemMercadoriaControllerAuthorize]
		public IQueryable<LcfOrigemMercadoria> GetLcfOrigemMercadoria()
		{
			// A null search and an empty JSON string ask the context for the entity set with no
			// search criteria.
			return Context.GetLcfOrigemMercadoriaByEntitySearchNoAssociations(null, "").AsQueryable();
		}
	}
}
