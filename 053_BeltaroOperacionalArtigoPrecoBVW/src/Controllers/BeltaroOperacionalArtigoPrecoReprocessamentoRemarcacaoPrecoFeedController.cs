using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Web.Http;
using System.Web.Mvc;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;
using System.Web.Http.OData.Routing;
using System.Text;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using System.Dynamic;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco;

namespace Beltaro.Operacional.ArtigoPreco.BV.WebAPI.DS.Controllers
{
	/// <summary>
	/// ReprocessamentoRemarcacaoPreco
	/// </summary>
	[ODataBasicAuthenticationFilter]
	public class BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoFeedController : ODataController
	{

		#region Services declaration
		
		ReprocessamentoRemarcacaoPrecoDomainService _context;
		
		/// <summary>
		/// Context provider
		/// </summary>
		/// <returns></returns>
		public ReprocessamentoRemarcacaoPrecoDomainService Context
		{
			get
			{
				// The service is created lazily, once per controller instance, so all actions in
				// one request share it. The navigation actions below depend on this: they read
				// _context directly, and it is only set after Context has been read once.
				if(_context == null)
				{
					_context = new ReprocessamentoRemarcacaoPrecoDomainService();
					// IsSecure is set only here, at creation. Every action reaches the service
					// through this getter, so no call can reach an instance where it is unset.
					_context.IsSecure = true;
				}
				// The same instance is returned on every later read, so settings made above are
				// not repeated.
				return _context;
			}
		}
		#endregion
		
		// ~/BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoFeed/PrdRemarcacaoStg
		/// <summary>
		/// PrdRemarcacaoStg
		/// </summary>
		/// <returns></returns>
		// This method can process only one primary key value
		[BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoControllerAuthorize]
		public IQueryable<PrdRemarcacaoStg> GetPrdRemarcacaoStgById([FromODataUri] int key0)
		{
			// Gets entity imediately by primary key
			// The query is consumed by Breeze's native API
		    
		    PrdRemarcacaoStg getted = Context.GetPrdRemarcacaoStgByKey(key0);
		    
            // A missing key yields null, not an empty sequence. Callers and the OData layer must
            // treat null as "not found".
            if (getted != null)
                return new[] { getted }.AsQueryable();
            else
                return null;
		}
		
		// ~/BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoFeed/PrdRemarcacaoStg/method(...)
		/// <summary>
		/// PrdRemarcacaoStg
		/// </summary>
		/// <returns></returns>
		// This method can process single or multiple entity set using JEntity search pattern
		[BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoControllerAuthorize]
		public IQueryable<PrdRemarcacaoStg> GetPrdRemarcacaoStgByEntitySearch([FromODataUri] string jEntitySearch)
		{
		    // Gets all entities imediately
			// The query is consumed by Breeze's native API
		    
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Decodes JEntitySearch pattern
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                // Get context data using a specified entity search
                var results = Context.GetPrdRemarcacaoStgByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PrdRemarcacaoStg), jEntitySearch), jEntitySearch);
                
                // Breeze's wrapper results
                if (results != null)
                    return results.AsQueryable();
            }
            
            // Null is returned both when the search string is null or empty and when the service
            // returns no result set. A value that is not valid Base64 makes
            // Convert.FromBase64String throw a FormatException before this point, so it never
            // reaches here.
            return null;
		}
		
		// ~/BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoFeed/PrdRemarcacaoStgList
		/// <summary>
		/// PrdRemarcacaoStgList
		/// </summary>
		/// <returns></returns>
		// This method can process multiple entity set using OData natively
		// The syntax for filtering and ordering follows default OData 2.0 specification
		[BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoControllerAuthorize]
		public IQueryable<PrdRemarcacaoStg> GetPrdRemarcacaoStg()
		{
		    // We are using Breeze to process OData natively, no need to perform additional actions
		    // The query is consumed by Breeze's API but the infraestructure control the requests
		    return Context.GetPrdRemarcacaoStgByEntitySearchNoAssociations((string)null, "").AsQueryable();
		}
		
		// ~/BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoFeed/PrdRemarcacaoStg(...)/PrdSkuRemarcacaoStgList
		/// <summary>
		/// PrdSkuRemarcacaoStgList
		/// </summary>
		/// <returns></returns>
		// Note that this method can return single and multiple entities
		[BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoControllerAuthorize]
		public IQueryable<PrdSkuRemarcacaoStg> GetPrdRemarcacaoStg__PrdSkuRemarcacaoStg(int key0, string navigation)
		{
		    // Associations are not returned by default
		    // This method is needed to retrieve dependent groups of parent entity
            // The query is consumed by Breeze's native API
		    
		    PrdRemarcacaoStg getted = Context.GetPrdRemarcacaoStgByKey(key0);
		    
            // The navigation name must match "PrdSkuRemarcacaoStgList" exactly, including case,
            // because == compares strings ordinally. Any other value, or an unknown key, yields
            // null.
            if (getted != null && navigation == "PrdSkuRemarcacaoStgList")
            {
                // This uses _context, not Context. It is non-null here only because Context was
                // read on the line that fetched the header. If that read were moved below this
                // call, a null context would be passed.
                getted.FillDetails(_context, null, null, new[] { "PrdSkuRemarcacaoStg" }, 0);
                return getted.PrdSkuRemarcacaoStgList.AsQueryable();
            }
            else
                return null;
		}
		
		// ~/BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoFeed/PrdSkuRemarcacaoStg
		/// <summary>
		/// PrdSkuRemarcacaoStg
		/// </summary>
		/// <returns></returns>
		// This method can process only one primary key value
		[BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoControllerAuthorize]
		public IQueryable<PrdSkuRemarcacaoStg> GetPrdSkuRemarcacaoStgById([FromODataUri] int key0)
		{
			// Gets entity imediately by primary key
			// The query is consumed by Breeze's native API
		    
		    PrdSkuRemarcacaoStg getted = Context.GetPrdSkuRemarcacaoStgByKey(key0);
		    
            // A missing line key yields null, not an empty sequence, the same as for headers.
            if (getted != null)
                return new[] { getted }.AsQueryable();
            else
                return null;
		}
		
		// ~/BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoFeed/PrdSkuRemarcacaoStg/method(...)
		/// <summary>
		/// PrdSkuRemarcacaoStg
		/// </summary>
		/// <returns></returns>
		// This method can process single or multiple entity set using JEntity search pattern
		[BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoControllerAuthorize]
		public IQueryable<PrdSkuRemarcacaoStg> GetPrdSkuRemarcacaoStgByEntitySearch([FromODataUri] string jEntitySearch)
		{
		    // Gets all entities imediately
			// The query is consumed by Breeze's native API
		    
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Decodes JEntitySearch pattern
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                // Get context data using a specified entity search
                var results = Context.GetPrdSkuRemarcacaoStgByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuRemarcacaoStg), jEntitySearch), jEntitySearch);
                
                // Breeze's wrapper results
                if (results != null)
                    return results.AsQueryable();
            }
            
            // The same rule applies as for the header search. An empty or null search returns
            // null, and malformed Base64 throws before this point.
            return null;
		}
		
		// ~/BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoFeed/PrdSkuRemarcacaoStgList
		/// <summary>
		/// PrdSkuRemarcacaoStgList
		/// </summary>
		/// <returns></returns>
		// This method can process multiple entity set using OData natively
		// The syntax for filtering and ordering follows default OData 2.0 specification
		[BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoControllerAuthorize]
		public IQueryable<PrdSkuRemarcacaoStg> GetPrdSkuRemarcacaoStg()
		{
		    // We are using Breeze to process OData natively, no need to perform additional actions
		    // The query is consumed by Breeze's API but the infraestructure control the requests
		    return Context.GetPrdSkuRemarcacaoStgByEntitySearchNoAssociations((string)null, "").AsQueryable();
		}
		
		// ~/BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoFeed/PrdSkuRemarcacaoStg(...)/PrdRemarcacaoStg
		/// <summary>
		/// PrdRemarcacaoStg
		/// </summary>
		/// <returns></returns>
		// Note that this method can return single and multiple entities
		[BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoControllerAuthorize]
		public IQueryable<PrdRemarcacaoStg> GetPrdSkuRemarcacaoStg__PrdRemarcacaoStg(int key0, string navigation)
		{
		    // Associations are not returned by default
		    // This method is needed to retrieve a parent entity of dependent
            // The query is consumed by Breeze's native API
		    
		    PrdSkuRemarcacaoStg getted = Context.GetPrdSkuRemarcacaoStgByKey(key0);
		    
            // Only the exact name "PrdRemarcacaoStg" is accepted. Any other navigation value, or
            // an unknown key, yields null.
            if (getted != null && navigation == "PrdRemarcacaoStg")
            {
                // _context is already set because Context was read when the line was fetched. Keep
                // that fetch before this call.
                getted.LoadParent(_context);
                // The parent is wrapped as a one-element sequence so that this navigation has the
                // same IQueryable shape as the list navigations.
                return new[] { getted.PrdRemarcacaoStg }.AsQueryable();
            }
            else
                return null;
		}
	}

	/// <summary>
	/// Controller authorization
	/// </summary>
	public class BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
	{
	    /// <summary>
	    /// Override authorization process
	    /// </summary>
	    protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
	    {
	        // The permission key is built from the module name, then the service name twice, then
	        // the action name. For example, action GetPrdRemarcacaoStg gives
	        // "Beltaro.Operacional.ArtigoPreco.BV#BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPreco#BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPreco/GetPrdRemarcacaoStg".
	        // Renaming an action method therefore changes the permission it is checked against.
	        return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.ArtigoPreco.BV", "BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPreco", actionContext.ActionDescriptor.ActionName));
	    }
	}
}
