/*
 * Serves TbcRegiaoComercial as OData feeds from a RegiaoComercialDomainService that the Context
 * property creates on first use and marks secure, separate from the Breeze controller's
 * repository. The key read and the search read return null when no record is found or the search
 * is empty.
 */
namespace Beltaro.Operacional.CadastroBase.BV.WebAPI.DS.Controllers
{
	using System;
	using System.Linq;
	using System.Web.Http;
	using System.Web.Http.OData;
	using Beltaro.Operacional.CadastroBase.BV;
	using Beltaro.Operacional.CadastroBase.BV.RegiaoComercial;
	using System.Web.Http.Description;
	using System.Web;
	using Beltaro.Tools;
	using System.Text;

	public class BeltaroOperacionalCadastroBaseRegiaoComercialFeedController : ODataController
    {
    	#region fields
    	private RegiaoComercialDomainService _context;
    	#endregion

		#region contructor
		public BeltaroOperacionalCadastroBaseRegiaoComercialFeedController()
		: base()
		{
		}
		#endregion

		#region feed

		public RegiaoComercialDomainService Context
		{
			get
			{
				if (_context == null)
				{
					_context = new RegiaoComercialDomainService();
					_context.IsSecure = true;
				}
					
				return _context;
			}
		}
		
		
		public IQueryable<TbcRegiaoComercial> GetTbcRegiaoComercialById([FromODataUri] int key0)
		{
			// A found record is wrapped in a one-element queryable, so the key read has the same
			// IQueryable shape as the feeds.
			var key = Context.GetTbcRegiaoComercialByKey(key0);
			if (key != null)
				return new[] { key }.AsQueryable();
			else
				return null;
		}
		
		public IQueryable<TbcRegiaoComercial> GetTbcRegiaoComercialByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The search arrives as Base64-encoded UTF-8 JSON and is decoded before parsing;
				// text that is not valid Base64 makes Convert.FromBase64String throw
				// FormatException.
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
	
				var result = Context.GetTbcRegiaoComercialByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(TbcRegiaoComercial), jEntitySearch), jEntitySearch);
				if (result != null)
					return result.AsQueryable();
			}
			
			return null;
		}

		public IQueryable<TbcRegiaoComercial> GetTbcRegiaoComercial()
		{
			return Context.GetTbcRegiaoComercialByEntitySearchNoAssociations(null).AsQueryable();
		}
		
		#endregion

    }
}
