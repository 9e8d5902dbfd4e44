/*
 * Serves TcsLayout records as OData feeds through one LayoutCadastroDomainService, created lazily
 * with IsSecure set and kept per controller instance. It offers a lookup by 64-bit key, a search
 * whose JSON filter arrives Base64-encoded, and an unfiltered listing. The search and the listing
 * use the same domain method, with the listing passing a null search and an empty expression. The
 * lookup and the search return null instead of an empty sequence when nothing is found or no
 * filter is given.
 */
using Breeze.ContextProvider;
using Breeze.ContextProvider.EF6;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Tools;
using Beltaro.Operacional.Loja.Carga.BV;
using Beltaro.Operacional.Loja.Carga.BV.LayoutCadastro;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Concurrent;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers {	
	public class BeltaroOperacionalLojaCargaLayoutCadastroFeedController : ODataController
	{
		private LayoutCadastroDomainService _context;		
		public LayoutCadastroDomainService Context
		{
			get
			{
				// The service is created once per controller instance, and IsSecure is set before
				// the first caller receives it.
				if (_context == null)
				{
					_context = new LayoutCadastroDomainService();
					_context.IsSecure = true;
				}

				return _context;
			}
		}
	
		// GET api/BeltaroOperacionalLojaCargaLayoutCadastroFeed/GetTcsLayoutById(key0=9939)
		public IQueryable<TcsLayout> GetTcsLayoutById([FromODataUri] System.Int64 key0)
		{   		
			// A missing key yields null, which the action returns instead of an empty feed.
			TcsLayout entity = Context.GetTcsLayoutByKey(key0);

			if (entity != null)
				return new TcsLayout[] { entity }.AsQueryable();
			else
				return null;
		}

		// GET api/BeltaroOperacionalLojaCargaLayoutCadastroFeed/GetTcsLayoutByEntitySearch(jEntitySearch='W3siVSI6W3siUCI6Ik5vbWUiLCJPIjpudWxsLCJWIjoiSm9hbyJ9XX1d')
		public IQueryable<TcsLayout> GetTcsLayoutByEntitySearch([FromODataUri] System.String jEntitySearch)
		{
			// An empty or null filter goes straight to the null return without decoding.
			if (!jEntitySearch.IsNullOrEmpty())
			{
			    // Invalid Base64 text throws a FormatException before any parsing happens.
			    jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				// This call uses the two-argument parse, without the three false flags the
				// LancamentoTipo feed passes.
				var search = EntitySearch.ParseFromJEntitySearch(typeof(TcsLayout), jEntitySearch);

				IQueryable<TcsLayout> queryable = Context.GetTcsLayoutByEntitySearchNoAssociations(search, jEntitySearch);
				if (queryable != null)
					return queryable.AsQueryable();
			}

			return null;
		}

		// GET api/BeltaroOperacionalLojaCargaLayoutCadastroFeed/GetTcsLayout
		public IQueryable<TcsLayout> GetTcsLayout()
		{
			// A null search with an empty expression returns the whole set.
			return Context.GetTcsLayoutByEntitySearchNoAssociations(null, "").AsQueryable();
		}		
	}

	public class BeltaroOperacionalLojaCargaLayoutCadastroControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
	{
		protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
		{
			return true;
		}
	}
}
