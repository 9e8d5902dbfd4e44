/*
 * Serves OData GET queries over TbcFilial through an InventarioDomainService created on first use.
 * The basic-authentication filter and the per-action key check apply here too, under the feed name
 * BeltaroOplEstoqueInventarioInventario. Callers can look up by an Int32 key, search with a
 * Base64-encoded UTF-8 search string, or list everything. Each result is returned as IQueryable,
 * or as null when the key or search finds nothing or the search string is empty.
 */
namespace Beltaro.Opl.Estoque.Inventario.BV.WebAPI.DS.Controllers
{
  using System;
  using System.Collections.Generic;
  using System.Data;
  using System.Data.Entity;
  using System.Linq;
  using System.Web.Http.OData;
  using Beltaro.Business.Tools;
  using Beltaro.Opl.Estoque.Inventario.BV.Inventario;
  using Beltaro.Tools;
  
  [ODataBasicAuthenticationFilter]
  public class BeltaroOplEstoqueInventarioInventarioFeedController : ODataController
  {
    private InventarioDomainService _context;
    public InventarioDomainService Context
    {
      get
      { 
        // Within one controller instance the service is built once, with IsSecure set before it is
        // first returned.
        if (_context == null)
        {
           _context = new InventarioDomainService();
           _context.IsSecure = true;
          }
          return _context;
      }
    }
    
    // GET odata/BeltaroOplEstoqueInventarioInventarioFeed(5)
    [BeltaroOplEstoqueInventarioInventarioControllerAuthorizeAttribute]
    public IQueryable<TbcFilial> GetTbcFilialById([FromODataUri] global::System.Int32 key0)
    {
       var entity =  Context.GetTbcFilialByKey(key0);
       if (entity != null) return new List<TbcFilial>{entity}.AsQueryable();
       else return null;
       }

    // GET odata/BeltaroOplEstoqueInventarioInventarioFeed?$filter=...&$orderby=...
    [BeltaroOplEstoqueInventarioInventarioControllerAuthorizeAttribute]
    public IQueryable<TbcFilial> GetTbcFilialByEntitySearch([FromODataUri] string jEntitySearch)
    {
      if (!jEntitySearch.IsNullOrEmpty())
      {
        // Malformed Base64 throws FormatException here, before any search is parsed.
        jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
        var result = Context.GetTbcFilialByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(TbcFilial), jEntitySearch, false, false, false), jEntitySearch);
        if (result != null) return result.AsQueryable();
      }
      return null;
    }

    [BeltaroOplEstoqueInventarioInventarioControllerAuthorizeAttribute]
    public IQueryable<TbcFilial> GetTbcFilial()
    {
       return Context.GetTbcFilialByEntitySearchNoAssociations().AsQueryable();
    }
  }
}
