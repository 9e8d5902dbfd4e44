/*
 * Serves the barcode sequence entities and their sequence types as read-only OData feeds. Every
 * action goes through the lazily created domain service in Context. Each action fetches one record
 * by key, a filtered list from a Base64-encoded search, or the whole set, and wraps the result in
 * an IQueryable. Two navigation actions load the related parent or child list from the record
 * found by key. Basic authentication runs on the class, and each action also has to pass the
 * attribute at the end, which checks a permission string built from the action's name.
 */
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;
using Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Text;
using Beltaro.Data;

namespace Beltaro.Opl.Artigo.BV.WebAPI.DS.Controllers
{
	/// <summary>
	/// Implementa um controller OData feed para a classe TipoSequencialCodigoBarra assinada em BeltaroOplArtigoTipoSequencialCodigoBarra.
	/// </summary>
    /// <remarks>
	/// Há uma rota derivada para cada método GET, portanto, é preciso implementá-los individualmente.
    /// </remarks>
	[ODataBasicAuthenticationFilter]
	public class BeltaroOplArtigoTipoSequencialCodigoBarraFeedController: ODataController
	{
		
		
		
		/// <summary>
		/// Holds the service for this controller instance only. It stays null until Context is
		/// first read.
		/// </summary>
		private TipoSequencialCodigoBarraDomainService _context;
		/// <summary>
		/// Gets the ServiceContext. 
		/// </summary>
		public TipoSequencialCodigoBarraDomainService Context
		{
			get
			{
				if (_context == null)
				{
					_context = new TipoSequencialCodigoBarraDomainService();
                    // The flag is set once, when the service is created, so every call made
                    // through Context sees it already set.
                    _context.IsSecure = true;
				}
				return _context;
			}
		}
		[BeltaroOplArtigoTipoSequencialCodigoBarraControllerAuthorize]
		public IQueryable<TbcSequencialCodigoBarra> GetTbcSequencialCodigoBarraById([FromODataUri] int key0)
        {
			// When no record has this key, the action returns null rather than an empty sequence.
			var result = this.Context.GetTbcSequencialCodigoBarraByKey(key0);
			if (result != null)
				return new TbcSequencialCodigoBarra[] { result }.AsQueryable();
			else
				return null;
        }
		[BeltaroOplArtigoTipoSequencialCodigoBarraControllerAuthorize]
		public IQueryable<TbcSequencialCodigoBarra> GetTbcSequencialCodigoBarraByEntitySearch([FromODataUri] string jEntitySearch)
		{
			
			// A null or empty search returns null and never reaches the service.
			if (jEntitySearch.IsNullOrEmpty() == false)
			{
				// The search arrives as Base64 text holding UTF-8 bytes. Text that is not valid
				// Base64 makes Convert.FromBase64String throw FormatException before the service
				// is called.
				jEntitySearch = Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
				var result = this.Context.GetTbcSequencialCodigoBarraByEntitySearchNoAssociations(
				EntitySearch.ParseFromJEntitySearch(typeof(TbcSequencialCodigoBarra), jEntitySearch, false)
				, jEntitySearch);
				if (result != null)
					return result.AsQueryable();
			}
			return null;
		}
		[BeltaroOplArtigoTipoSequencialCodigoBarraControllerAuthorize]
		public IQueryable<TbcSequencialCodigoBarra> GetTbcSequencialCodigoBarra()
		{
			// Passes no parsed search and empty search text, in contrast to the search action,
			// which passes both.
			return this.Context.GetTbcSequencialCodigoBarraByEntitySearchNoAssociations(null, "").AsQueryable();
			
			
		}
		[BeltaroOplArtigoTipoSequencialCodigoBarraControllerAuthorize]
		public IQueryable<TbcSequencialCodigoBarraParentComposition> GetTbcSequencialCodigoBarraParentComposition()
		{
			return this.Context.GetTbcSequencialCodigoBarraParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
		}
		[BeltaroOplArtigoTipoSequencialCodigoBarraControllerAuthorize]
		public IQueryable<TbcSequencialCodigoBarraParentComposition> GetTbcSequencialCodigoBarraParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
		{
			
			if (jEntitySearch.IsNullOrEmpty() == false)
			{
				jEntitySearch = Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
				// Rewrites type tags so that criteria written for either base type are parsed
				// against the ParentComposition type. For example, "TbcSequencialCodigoBarra{"
				// becomes "TbcSequencialCodigoBarraParentComposition{". The replaced text does not
				// contain either search pattern, so the second Replace cannot undo the first.
				jEntitySearch = jEntitySearch.Replace("TbcSequencialCodigoBarra{","TbcSequencialCodigoBarraParentComposition{");
				jEntitySearch = jEntitySearch.Replace("TbcTipoSequencialCodigoBarra{","TbcSequencialCodigoBarraParentComposition{");
				var result = this.Context.GetTbcSequencialCodigoBarraParentCompositionByEntitySearchNoAssociations(
				EntitySearch.ParseFromJEntitySearch(typeof(TbcSequencialCodigoBarraParentComposition), jEntitySearch, false)
				, jEntitySearch);
				if (result != null)
					return result.AsQueryable();
			}
			return null;
		}
		[BeltaroOplArtigoTipoSequencialCodigoBarraControllerAuthorize]
		public IQueryable<TbcTipoSequencialCodigoBarra> GetTbcSequencialCodigoBarra__TbcTipoSequencialCodigoBarra(int key0, string navigation)
        {
			var childObj = this.Context.GetTbcSequencialCodigoBarraByKey(key0);
			// The navigation name is compared exactly, so any other value, or a different letter
			// case, gives null.
			if (childObj != null && navigation == "TbcTipoSequencialCodigoBarra")
			{
				// _context is already set at this point, because Context was read on the line
				// above.
				childObj.LoadParent(_context);
				return new TbcTipoSequencialCodigoBarra[] { childObj.TbcTipoSequencialCodigoBarra}.AsQueryable();
			}
			else return null;
        }
		
		[BeltaroOplArtigoTipoSequencialCodigoBarraControllerAuthorize]
		public IQueryable<TbcTipoSequencialCodigoBarra> GetTbcTipoSequencialCodigoBarraById([FromODataUri] int key0)
        {
			var result = this.Context.GetTbcTipoSequencialCodigoBarraByKey(key0);
			if (result != null)
				return new TbcTipoSequencialCodigoBarra[] { result }.AsQueryable();
			else
				return null;
        }
		[BeltaroOplArtigoTipoSequencialCodigoBarraControllerAuthorize]
		public IQueryable<TbcTipoSequencialCodigoBarra> GetTbcTipoSequencialCodigoBarraByEntitySearch([FromODataUri] string jEntitySearch)
		{
			
			if (jEntitySearch.IsNullOrEmpty() == false)
			{
				jEntitySearch = Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
				var result = this.Context.GetTbcTipoSequencialCodigoBarraByEntitySearchNoAssociations(
				EntitySearch.ParseFromJEntitySearch(typeof(TbcTipoSequencialCodigoBarra), jEntitySearch, false)
				, jEntitySearch);
				if (result != null)
					return result.AsQueryable();
			}
			return null;
		}
		[BeltaroOplArtigoTipoSequencialCodigoBarraControllerAuthorize]
		public IQueryable<TbcTipoSequencialCodigoBarra> GetTbcTipoSequencialCodigoBarra()
		{
			return this.Context.GetTbcTipoSequencialCodigoBarraByEntitySearchNoAssociations(null, "").AsQueryable();
		}
		[BeltaroOplArtigoTipoSequencialCodigoBarraControllerAuthorize]
		public IQueryable<TbcSequencialCodigoBarra> GetTbcTipoSequencialCodigoBarra__TbcSequencialCodigoBarra(int key0, string navigation)
        {
			var childObj = this.Context.GetTbcTipoSequencialCodigoBarraByKey(key0);
			// This navigation name ends in "List", unlike the entity type name that is passed as
			// the view name below.
			if (childObj != null && navigation == "TbcSequencialCodigoBarraList")
			{
				// Fills the record's TbcSequencialCodigoBarraList before it is read on the next
				// line.
				childObj.FillDetails(_context, viewNames: new string[] { "TbcSequencialCodigoBarra" });
				return childObj.TbcSequencialCodigoBarraList.AsQueryable();
				
            }
			else return null;
        }
		
	}
	
	/// <summary>
	/// Implementa um autorizador para as ações do controler <see cref="BeltaroOplArtigoTipoSequencialCodigoBarraFeedController" /> de BeltaroOplArtigoTipoSequencialCodigoBarra.
	/// </summary>
	public class BeltaroOplArtigoTipoSequencialCodigoBarraControllerAuthorizeAttribute : AuthorizeAttribute
	{
		protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // The model name fills {1} twice. For the action GetTbcTipoSequencialCodigoBarra the
            // string is
            // "Beltaro.Opl.Artigo.BV#BeltaroOplArtigoTipoSequencialCodigoBarra#BeltaroOplArtigoTipoSequencialCodigoBarra/GetTbcTipoSequencialCodigoBarra",
            // so renaming an action changes the permission it needs.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Opl.Artigo.BV", "BeltaroOplArtigoTipoSequencialCodigoBarra", actionContext.ActionDescriptor.ActionName));
        }
	}
	
}
