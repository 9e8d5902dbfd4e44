/*
 * Serves read-only OData queries over return-reason records, their per-banner rows and a combined
 * parent-composition view. Every action carries the per-action authorize attribute, and every
 * action works through one domain service that the controller instance creates on first use. Key
 * lookups wrap a single hit in a one-element queryable. Search actions decode a Base64 UTF-8
 * search text, parse it against the target type and run it. Navigation actions fetch by key, then
 * load a related list or parent. A missing key, an empty search or an unmatched navigation name
 * yields null rather than an empty set.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.Http;
using System.Web.Http.OData;
using System.Net.Http;
using System.Web.Http.Routing;
using System.Web.Http.Controllers;
using Beltaro.Tools;
using Beltaro.Operacional.Loja.Apoio.BV.MotivoDevolucao;

namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.Controllers
{
  [Beltaro.Business.Tools.ODataBasicAuthenticationFilter]
  public class BeltaroOperacionalLojaApoioMotivoDevolucaoFeedController : ODataController
  {
    /// <summary>
    /// Backing field for Context; it stays null until Context is first read, so code that uses it
    /// directly must read Context earlier in the same call.
    /// </summary>
    private MotivoDevolucaoDomainService _context;
    public MotivoDevolucaoDomainService Context
    {
      get
      {
        if (_context == null)
        {
          _context = new MotivoDevolucaoDomainService();
          // IsSecure is set once, before the instance is first returned, so every later query in
          // this controller runs with it on.
          _context.IsSecure = true;
        }
        return _context;
      }
    }

    ////////////////////////////////////////////////////////////////////
    // Class LjvMotivoDevolucao
    ////////////////////////////////////////////////////////////////////

    [BeltaroOperacionalLojaApoioMotivoDevolucaoControllerAuthorizeAttribute]
    public IQueryable<LjvMotivoDevolucao> GetLjvMotivoDevolucaoById([FromODataUri] short key0)
    {
      var item = Context.GetLjvMotivoDevolucaoByKey(key0);
		  // An unknown key returns null, not an empty queryable.
		  if (item != null)
				return new [] { item }.AsQueryable();
			else
      	return null;
    }

    [BeltaroOperacionalLojaApoioMotivoDevolucaoControllerAuthorizeAttribute]
    public IQueryable<LjvMotivoDevolucao> GetLjvMotivoDevolucaoByEntitySearch([FromODataUri] string jEntitySearch)
    {
      // Null or empty input skips decoding and parsing and returns null.
      if (!jEntitySearch.IsNullOrEmpty())
      {
        // The parameter arrives Base64-encoded, for example "YWJj" decodes to "abc". Text that is
        // not valid Base64 makes Convert.FromBase64String throw a FormatException before any query
        // runs.
        jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
        var entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvMotivoDevolucao), jEntitySearch);
		    // Both the parsed search and the decoded raw text are handed to the service.
		    var resultQuery = Context.GetLjvMotivoDevolucaoByEntitySearchNoAssociations(entitySearch, jEntitySearch);
		    if (resultQuery != null)
					return resultQuery.AsQueryable();
      }
	    return null;
    }
		
		[BeltaroOperacionalLojaApoioMotivoDevolucaoControllerAuthorizeAttribute]
    public IQueryable<LjvMotivoDevolucao> GetLjvMotivoDevolucao()
    {
			// A null search with empty text asks for the whole set, with no filter.
			return Context.GetLjvMotivoDevolucaoByEntitySearchNoAssociations((string)null, "").AsQueryable();
    }

    [BeltaroOperacionalLojaApoioMotivoDevolucaoControllerAuthorizeAttribute]
    public IQueryable<LjvMotivoDevolucaoBandeira> GetLjvMotivoDevolucao__LjvMotivoDevolucaoBandeira(short key0, string navigation)
    {
      var item = Context.GetLjvMotivoDevolucaoByKey(key0);
      // The navigation name must match exactly and is case-sensitive. Any other value returns null
      // even when the record exists.
      if (item != null && navigation == "LjvMotivoDevolucaoBandeiraList")
      {
        // _context is non-null here because Context was read on the line above. Only the banner
        // detail list is filled before it is returned.
        item.FillDetails(_context, null, null, new [] { "LjvMotivoDevolucaoBandeira" } );
        return item.LjvMotivoDevolucaoBandeiraList.AsQueryable();
      }
      return null;
    }

    ////////////////////////////////////////////////////////////////////
    // Class LjvMotivoDevolucaoBandeira
    ////////////////////////////////////////////////////////////////////

    [BeltaroOperacionalLojaApoioMotivoDevolucaoControllerAuthorizeAttribute]
    public IQueryable<LjvMotivoDevolucaoBandeira> GetLjvMotivoDevolucaoBandeiraById([FromODataUri] int key0)
    {
      var item = Context.GetLjvMotivoDevolucaoBandeiraByKey(key0);
		  if (item != null)
				return new [] { item }.AsQueryable();
			else
      	return null;
    }

    [BeltaroOperacionalLojaApoioMotivoDevolucaoControllerAuthorizeAttribute]
    public IQueryable<LjvMotivoDevolucaoBandeira> GetLjvMotivoDevolucaoBandeiraByEntitySearch([FromODataUri] string jEntitySearch)
    {
      if (!jEntitySearch.IsNullOrEmpty())
      {
        jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
        var entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvMotivoDevolucaoBandeira), jEntitySearch);
		    var resultQuery = Context.GetLjvMotivoDevolucaoBandeiraByEntitySearchNoAssociations(entitySearch, jEntitySearch);
		    if (resultQuery != null)
					return resultQuery.AsQueryable();
      }
	    return null;
    }
		
		[BeltaroOperacionalLojaApoioMotivoDevolucaoControllerAuthorizeAttribute]
    public IQueryable<LjvMotivoDevolucaoBandeira> GetLjvMotivoDevolucaoBandeira()
    {
			return Context.GetLjvMotivoDevolucaoBandeiraByEntitySearchNoAssociations((string)null, "").AsQueryable();
    }

    ////////////////////////////////////////////////////////////////////
    // Class LjvMotivoDevolucaoBandeiraParentComposition
    ////////////////////////////////////////////////////////////////////

    [BeltaroOperacionalLojaApoioMotivoDevolucaoControllerAuthorizeAttribute]
    public IQueryable<LjvMotivoDevolucaoBandeiraParentComposition> GetLjvMotivoDevolucaoBandeiraParentComposition()
    {
			return Context.GetLjvMotivoDevolucaoBandeiraParentCompositionByEntitySearchNoAssociations((string)null, "").AsQueryable();
    }

    [BeltaroOperacionalLojaApoioMotivoDevolucaoControllerAuthorizeAttribute]
    public IQueryable<LjvMotivoDevolucaoBandeiraParentComposition> GetLjvMotivoDevolucaoBandeiraParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
    {
      if (!jEntitySearch.IsNullOrEmpty())
      {
        jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				// These rewrites let a search written for either entity type parse against the
				// composition type. "LjvMotivoDevolucao{" cannot match inside
				// "LjvMotivoDevolucaoBandeira{", so each rewrite touches only its own name. For
				// example, "LjvMotivoDevolucao{...}" becomes
				// "LjvMotivoDevolucaoBandeiraParentComposition{...}".
				jEntitySearch = jEntitySearch.Replace("LjvMotivoDevolucaoBandeira{", "LjvMotivoDevolucaoBandeiraParentComposition{");
				jEntitySearch = jEntitySearch.Replace("LjvMotivoDevolucao{", "LjvMotivoDevolucaoBandeiraParentComposition{");
        var entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvMotivoDevolucaoBandeiraParentComposition), jEntitySearch);
		    var resultQuery = Context.GetLjvMotivoDevolucaoBandeiraParentCompositionByEntitySearchNoAssociations(entitySearch, jEntitySearch);
		    if (resultQuery != null)
					return resultQuery.AsQueryable();
      }
	    return null;
    }

    [BeltaroOperacionalLojaApoioMotivoDevolucaoControllerAuthorizeAttribute]
    public IQueryable<LjvMotivoDevolucao> GetLjvMotivoDevolucaoBandeira__LjvMotivoDevolucao(int key0, string navigation)
    {
      var item = Context.GetLjvMotivoDevolucaoBandeiraByKey(key0);
      if (item != null && navigation == "LjvMotivoDevolucao")
      {
        // _context was set when Context was read on the line above. The parent record is loaded
        // onto the item and then returned as the single element.
        item.LoadParent(_context);
        return new [] { item.LjvMotivoDevolucao }.AsQueryable();
      }
      return null;
    }

  }
}
