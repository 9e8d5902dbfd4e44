/*
 * Exposes read-only OData queries over LjvLoja and PrdSkuLoja records and a
 * PrdSkuLojaParentComposition view, all served by one domain service that the controller creates
 * on first use. Key lookups fetch one entity and wrap it as a queryable. Search actions take
 * Base64-encoded UTF-8 text, decode it, parse it into an EntitySearch for the target type, and
 * pass both the parsed search and the decoded text to the service. Navigation actions load an
 * entity by key and then fill its child list or parent. Missing entities, empty search text and
 * unknown navigation names give null.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Text;
using System.Web.Http.OData;
using Beltaro.Opl.Artigo.BV.InativacaoSKULoja;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Opl.Artigo.BV.WebAPI.DS.Controllers
{
  /// <summary>
  /// Applies to the whole controller, in addition to the per-action authorize attribute on each
  /// method.
  /// </summary>
  [ODataBasicAuthenticationFilter()]
  public class BeltaroOplArtigoInativacaoSKULojaFeedController : ODataController
  {
        private InativacaoSKULojaDomainService _context;

        public InativacaoSKULojaDomainService Context
        {
            get
            {
                // Built lazily, so each controller instance creates at most one service and reuses
                // it for all calls.
                if (_context == null)
                {
                    _context = new InativacaoSKULojaDomainService();
                    // Set only once, when the service is created.
                    _context.IsSecure = true;
                }

                return _context;
            }
        }


[BeltaroOplArtigoInativacaoSKULojaControllerAuthorize()]
public IQueryable<LjvLoja> GetLjvLojaById([FromODataUri]int key0)
{
    LjvLoja entity = Context.GetLjvLojaByKey(key0);
    // A missing key gives null rather than an empty sequence.
    if(entity == null)
        return null;
    // Wrapping the single entity in a one-element array lets key lookups share the IQueryable
    // return type used by the list actions.
    return new LjvLoja[]{entity}.AsQueryable();
}
[BeltaroOplArtigoInativacaoSKULojaControllerAuthorize()]
public IQueryable<LjvLoja> GetLjvLojaByEntitySearch([FromODataUri]string jEntitySearch)
{
    if( !jEntitySearch.IsNullOrEmpty() )
    {
        // Convert.FromBase64String throws FormatException on text that is not valid Base64, so a
        // malformed parameter fails here before any parsing.
        jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
        var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoja), jEntitySearch, false, false, false);
        var ret = Context.GetLjvLojaByEntitySearchNoAssociations(entitySearch, jEntitySearch);
        if (ret == null)
            return null;
        return ret.AsQueryable();
    }
    else
        return null;
}
[BeltaroOplArtigoInativacaoSKULojaControllerAuthorize()]
public IQueryable<LjvLoja> GetLjvLoja()
{
    // Passes no parsed search and empty text, whereas the search action returns null on empty
    // input instead of calling the service.
    return Context.GetLjvLojaByEntitySearchNoAssociations(null, "").AsQueryable();
}
[BeltaroOplArtigoInativacaoSKULojaControllerAuthorize()]
public IQueryable<PrdSkuLoja> GetLjvLoja__PrdSkuLoja(int key0, string navigation)
{
    LjvLoja entity = Context.GetLjvLojaByKey(key0);
    if(entity == null)
        return null;

    // The match is exact and case-sensitive, so any other navigation name yields null.
    if(navigation == "PrdSkuLojaList")
    {
        // Uses the field directly; it is already set because Context was read when the entity was
        // fetched above.
        entity.FillDetails(_context, null, null, new string[]{"PrdSkuLoja"}, 0);
        return entity.PrdSkuLojaList.AsQueryable();
    }
    else
        return null;
}
[BeltaroOplArtigoInativacaoSKULojaControllerAuthorize()]
public IQueryable<PrdSkuLoja> GetPrdSkuLojaById([FromODataUri]int key0)
{
    PrdSkuLoja entity = Context.GetPrdSkuLojaByKey(key0);
    if(entity == null)
        return null;
    return new PrdSkuLoja[]{entity}.AsQueryable();
}
[BeltaroOplArtigoInativacaoSKULojaControllerAuthorize()]
public IQueryable<PrdSkuLoja> GetPrdSkuLojaByEntitySearch([FromODataUri]string jEntitySearch)
{
    if( !jEntitySearch.IsNullOrEmpty() )
    {
        jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
        // Same decode-then-parse path as the LjvLoja search, but parsed against PrdSkuLoja.
        var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuLoja), jEntitySearch, false, false, false);
        var ret = Context.GetPrdSkuLojaByEntitySearchNoAssociations(entitySearch, jEntitySearch);
        if (ret == null)
            return null;
        return ret.AsQueryable();
    }
    else
        return null;
}
[BeltaroOplArtigoInativacaoSKULojaControllerAuthorize()]
public IQueryable<PrdSkuLoja> GetPrdSkuLoja()
{
    return Context.GetPrdSkuLojaByEntitySearchNoAssociations(null, "").AsQueryable();
}
[BeltaroOplArtigoInativacaoSKULojaControllerAuthorize()]
public IQueryable<PrdSkuLojaParentComposition> GetPrdSkuLojaParentComposition()
{
    return Context.GetPrdSkuLojaParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
}
[BeltaroOplArtigoInativacaoSKULojaControllerAuthorize()]
public IQueryable<PrdSkuLojaParentComposition> GetPrdSkuLojaParentCompositionByEntitySearch([FromODataUri]string jEntitySearch)
{
    if( !jEntitySearch.IsNullOrEmpty() )
    {
        jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
        // Must replace the name of the classes in the Composition because the parsing expect to have the joined class object 
        jEntitySearch = jEntitySearch.Replace("PrdSkuLoja{", "PrdSkuLojaParentComposition{");
        // Both class prefixes become the composition name, so a search written against either
        // entity still parses; for example "LjvLoja{" becomes "PrdSkuLojaParentComposition{".
        jEntitySearch = jEntitySearch.Replace("LjvLoja{", "PrdSkuLojaParentComposition{");
        var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuLojaParentComposition), jEntitySearch, false, false, false);
        var ret = Context.GetPrdSkuLojaParentCompositionByEntitySearchNoAssociations(entitySearch, jEntitySearch);
        if (ret == null)
            return null;
        return ret.AsQueryable();
    }
    else
        return null;
}
[BeltaroOplArtigoInativacaoSKULojaControllerAuthorize()]
public IQueryable<LjvLoja> GetPrdSkuLoja__LjvLoja(int key0, string navigation)
{
    PrdSkuLoja entity = Context.GetPrdSkuLojaByKey(key0);
    if(entity == null)
        return null;

    if(navigation == "LjvLoja")
    {
        // LoadParent fills entity.LjvLoja from the same service instance used for the lookup.
        entity.LoadParent(_context);
        return new LjvLoja[]{entity.LjvLoja}.AsQueryable();
    }
    else
        return null;
}
  }

  /// <summary>
  /// Because this derives from AuthorizeAttribute, a false result from IsAuthorized makes Web API
  /// refuse the request before the action body runs.
  /// </summary>
  public class BeltaroOplArtigoInativacaoSKULojaControllerAuthorizeAttribute : AuthorizeAttribute
  {
    protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
    {
      // The permission key has the form
      // "Beltaro.Opl.Artigo.BV#BeltaroOplArtigoInativacaoSKULoja#BeltaroOplArtigoInativacaoSKULoja/GetLjvLoja"
      // for the GetLjvLoja action, so each action is checked on its own.
      return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Opl.Artigo.BV", "BeltaroOplArtigoInativacaoSKULoja", actionContext.ActionDescriptor.ActionName));
    }
  }
}
