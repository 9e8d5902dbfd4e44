/*
 * Exposes the same StkLocalizacao data as an OData feed. Instead of a repository, it uses a
 * DepositoLocalizacaoDomainService that it creates on first access and marks secure. It offers
 * three reads: by integer key, by base64-encoded search JSON, and an unfiltered listing. Each read
 * carries the authorize attribute on top of the class-level basic-auth filter. When nothing is
 * found or no search is given, the result is null rather than an empty set.
 */
using System;
using System.Linq;

using System.Net.Http;
using System.Text;

using System.Web.Http.Description;
using System.Web.Http;

using Beltaro.Tools;
using Beltaro.Business.Tools;

using System.Web.Http.OData;
using System.Web.Http.OData.Builder;

using Beltaro.Operacional.CadastroBase.BV;
using Beltaro.Operacional.CadastroBase.BV.DepositoLocalizacao;

namespace Beltaro.Operacional.CadastroBase.BV.WebAPI.DS.Controllers
{
	[ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalCadastroBaseDepositoLocalizacaoFeedController : ODataController
    {

		private DepositoLocalizacaoDomainService _context;
		public DepositoLocalizacaoDomainService Context 
		{
			get 
			{  
				if (_context == null)
				{				
					_context = new DepositoLocalizacaoDomainService();
					_context.IsSecure = true;
				}
				return _context;
			}
		}
		
		
		[BeltaroOperacionalCadastroBaseDepositoLocalizacaoControllerAuthorize]
		public IQueryable<StkLocalizacao> GetStkLocalizacaoById([FromODataUri] int key0) {
			// A match is wrapped in a one-element array so it can be returned as a queryable.
			var entitiesByKey = Context.GetStkLocalizacaoByKey(key0);
			if (entitiesByKey != null)
				return (new StkLocalizacao[] { entitiesByKey }).AsQueryable<StkLocalizacao>();

			return null;
		}
		
		
		[BeltaroOperacionalCadastroBaseDepositoLocalizacaoControllerAuthorize]
		public IQueryable<StkLocalizacao> GetStkLocalizacaoByEntitySearch([FromODataUri] string jEntitySearch) {
			// A null or empty parameter skips the query and falls through to return null.
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The parameter arrives base64-encoded and is decoded as UTF-8 before parsing.
				// Text that is not valid base64 throws FormatException.
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var entitiesByKey = Context.GetStkLocalizacaoByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkLocalizacao), jEntitySearch), jEntitySearch);
				if (entitiesByKey != null)
					return entitiesByKey.AsQueryable<StkLocalizacao>();
			}
			return null;
		}
				

		[BeltaroOperacionalCadastroBaseDepositoLocalizacaoControllerAuthorize]
		public IQueryable<StkLocalizacao> GetStkLocalizacao()
		{
			// A null search with empty JSON returns every row without associations.
			return Context.GetStkLocalizacaoByEntitySearchNoAssociations(null, "").AsQueryable();
		}

		
    }

}
