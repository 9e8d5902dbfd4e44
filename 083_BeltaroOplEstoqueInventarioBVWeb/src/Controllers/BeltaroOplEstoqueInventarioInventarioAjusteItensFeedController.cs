/*
 * Serves OData GET queries over the inventory adjustment entity sets through one domain service
 * per controller instance. Each request passes the basic-authentication filter on the class and
 * the per-action key check on every method. Most entity sets have three entry points: a lookup by
 * key, a search driven by a Base64-encoded UTF-8 search string, and an unfiltered listing.
 * StkColeta also has a navigation to its item list. Every result is returned as IQueryable.
 * Lookups and searches give null when nothing is found or no search string is sent.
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
  using Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens;
  using Beltaro.Tools;
  
  [ODataBasicAuthenticationFilter]
  public class BeltaroOplEstoqueInventarioInventarioAjusteItensFeedController : ODataController
  {
    /// <summary>
    /// Stays null until Context is first read. After that it holds the same service for the rest of
    /// this controller instance, so every action on one instance shares it.
    /// </summary>
    private InventarioAjusteItensDomainService _context;
    public InventarioAjusteItensDomainService Context
    {
      get
      { 
        // Lazy creation means an action that never touches Context never builds a service.
        if (_context == null)
        {
           _context = new InventarioAjusteItensDomainService();
           // IsSecure is set right after construction and before the service is returned, so no
           // caller ever sees an instance without it.
           _context.IsSecure = true;
          }
          return _context;
      }
    }

    // GET odata/BeltaroOplEstoqueInventarioInventarioAjusteItensFeed(5)
    [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorizeAttribute]
    public IQueryable<StkRomaneioItem> GetStkRomaneioItemById([FromODataUri] global::System.Int64 key0)
    {
       // A missing key yields null from the service, and this method passes that null on.
       var entity =  Context.GetStkRomaneioItemByKey(key0);
       // The single entity is wrapped in a one-item list so that a key lookup returns the same
       // IQueryable shape as a search.
       if (entity != null) return new List<StkRomaneioItem>{entity}.AsQueryable();
       else return null;
       }

    // GET odata/BeltaroOplEstoqueInventarioInventarioAjusteItensFeed?$filter=...&$orderby=...
    [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorizeAttribute]
    public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearch([FromODataUri] string jEntitySearch)
    {
      // A null or empty search string skips parsing and returns null, not every row. The
      // parameterless GetStkRomaneioItem covers the unfiltered case.
      if (!jEntitySearch.IsNullOrEmpty())
      {
        // The query value is Base64 text that is turned into bytes and then read as UTF-8. For
        // example, "e30=" becomes "{}". Malformed Base64 makes Convert.FromBase64String throw
        // FormatException, which this method does not catch.
        jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
        // The decoded text is parsed into an EntitySearch for StkRomaneioItem. The same text is
        // also passed to the service unparsed, next to the parsed form.
        var result = Context.GetStkRomaneioItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch, false, false, false), jEntitySearch);
        // A null result from the service becomes a null response instead of an empty queryable.
        if (result != null) return result.AsQueryable();
      }
      return null;
    }

    [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorizeAttribute]
    public IQueryable<StkRomaneioItem> GetStkRomaneioItem()
    {
       // No search criteria are given, so the result is whatever the service's no-argument
       // overload returns for this entity set.
       return Context.GetStkRomaneioItemByEntitySearchNoAssociations().AsQueryable();
    }
    
    // GET odata/BeltaroOplEstoqueInventarioInventarioAjusteItensFeed(5)
    [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorizeAttribute]
    public IQueryable<StkRomaneioAjusteItemAux> GetStkRomaneioAjusteItemAuxById([FromODataUri] global::System.Int32 key0)
    {
       // The key is an Int32 here, unlike the Int64 key of StkRomaneioItem. The result is wrapped
       // in a one-item list or returned as null, as in the other key lookups.
       var entity =  Context.GetStkRomaneioAjusteItemAuxByKey(key0);
       if (entity != null) return new List<StkRomaneioAjusteItemAux>{entity}.AsQueryable();
       else return null;
       }

    // GET odata/BeltaroOplEstoqueInventarioInventarioAjusteItensFeed?$filter=...&$orderby=...
    [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorizeAttribute]
    public IQueryable<StkRomaneioAjusteItemAux> GetStkRomaneioAjusteItemAuxByEntitySearch([FromODataUri] string jEntitySearch)
    {
      if (!jEntitySearch.IsNullOrEmpty())
      {
        // Decoding works as in the StkRomaneioItem search, including the FormatException on
        // malformed Base64.
        jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
        var result = Context.GetStkRomaneioAjusteItemAuxByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioAjusteItemAux), jEntitySearch, false, false, false), jEntitySearch);
        if (result != null) return result.AsQueryable();
      }
      return null;
    }

    [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorizeAttribute]
    public IQueryable<StkRomaneioAjusteItemAux> GetStkRomaneioAjusteItemAux()
    {
       return Context.GetStkRomaneioAjusteItemAuxByEntitySearchNoAssociations().AsQueryable();
    }
    
    // GET odata/BeltaroOplEstoqueInventarioInventarioAjusteItensFeed(5)
    [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorizeAttribute]
    public IQueryable<TotaisAjuste> GetTotaisAjusteById([FromODataUri] global::System.Guid key0)
    {
       // Returns null for every key. TotaisAjuste rows are reachable only through the search and
       // the full listing.
       return null;
       }

    // GET odata/BeltaroOplEstoqueInventarioInventarioAjusteItensFeed?$filter=...&$orderby=...
    [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorizeAttribute]
    public IQueryable<TotaisAjuste> GetTotaisAjusteByEntitySearch([FromODataUri] string jEntitySearch)
    {
      if (!jEntitySearch.IsNullOrEmpty())
      {
        jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
        // The parsed search is built against the TotaisAjuste type, so the decoded JSON is read
        // for that entity's fields.
        var result = Context.GetTotaisAjusteByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(TotaisAjuste), jEntitySearch, false, false, false), jEntitySearch);
        if (result != null) return result.AsQueryable();
      }
      return null;
    }

    [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorizeAttribute]
    public IQueryable<TotaisAjuste> GetTotaisAjuste()
    {
       return Context.GetTotaisAjusteByEntitySearchNoAssociations().AsQueryable();
    }
    
    // GET odata/BeltaroOplEstoqueInventarioInventarioAjusteItensFeed(5)
    [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorizeAttribute]
    public IQueryable<StkColeta> GetStkColetaById([FromODataUri] global::System.Int32 key0)
    {
       // The StkColeta key lookup follows the same one-item-list-or-null pattern.
       var entity =  Context.GetStkColetaByKey(key0);
       if (entity != null) return new List<StkColeta>{entity}.AsQueryable();
       else return null;
       }

    // GET odata/BeltaroOplEstoqueInventarioInventarioAjusteItensFeed?$filter=...&$orderby=...
    [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorizeAttribute]
    public IQueryable<StkColeta> GetStkColetaByEntitySearch([FromODataUri] string jEntitySearch)
    {
      if (!jEntitySearch.IsNullOrEmpty())
      {
        jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
        var result = Context.GetStkColetaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkColeta), jEntitySearch, false, false, false), jEntitySearch);
        if (result != null) return result.AsQueryable();
      }
      return null;
    }

    [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorizeAttribute]
    public IQueryable<StkColeta> GetStkColeta()
    {
       return Context.GetStkColetaByEntitySearchNoAssociations().AsQueryable();
    }
    
    [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorizeAttribute]
      public IQueryable<StkColetaItem> GetStkColeta__StkColetaItem(global::System.Int32 key0, string navigation)
      {
         // Reading Context here also guarantees that _context is set before FillDetails uses it
         // below.
         var entity =  Context.GetStkColetaByKey(key0);
         // Only the exact, case-sensitive navigation name "StkColetaItemList" is served. Any other
         // name, or a missing parent, returns null.
         if (entity != null && navigation == "StkColetaItemList")
         {
           // FillDetails is asked for the "StkColetaItem" details so that StkColetaItemList is
           // loaded before it is returned.
           entity.FillDetails(_context, null, null, new []{"StkColetaItem"});
           return entity.StkColetaItemList.AsQueryable();}
         else return null;
         }
    
    // GET odata/BeltaroOplEstoqueInventarioInventarioAjusteItensFeed(5)
    [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorizeAttribute]
    public IQueryable<StkColetaItem> GetStkColetaItemById([FromODataUri] global::System.Guid key0)
    {
       // Returns null for every Guid key. StkColetaItem rows come only from the search and the
       // full listing.
       return null;
       }

    // GET odata/BeltaroOplEstoqueInventarioInventarioAjusteItensFeed?$filter=...&$orderby=...
    [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorizeAttribute]
    public IQueryable<StkColetaItem> GetStkColetaItemByEntitySearch([FromODataUri] string jEntitySearch)
    {
      if (!jEntitySearch.IsNullOrEmpty())
      {
        jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
        // Same decode-then-parse steps, here typed to StkColetaItem.
        var result = Context.GetStkColetaItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkColetaItem), jEntitySearch, false, false, false), jEntitySearch);
        if (result != null) return result.AsQueryable();
      }
      return null;
    }

    [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorizeAttribute]
    public IQueryable<StkColetaItem> GetStkColetaItem()
    {
       return Context.GetStkColetaItemByEntitySearchNoAssociations().AsQueryable();
    }

    [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorizeAttribute]
      public IQueryable<StkColeta> GetStkColetaItem__StkColeta(global::System.Guid key0, string navigation)
      {
         // The reverse navigation from an item to its StkColeta returns null for every key and
         // navigation name.
         return null;
         }

    // GET odata/BeltaroOplEstoqueInventarioInventarioAjusteItensFeed(5)
    [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorizeAttribute]
    public IQueryable<StkRomaneioItemNovo> GetStkRomaneioItemNovoById([FromODataUri] global::System.Guid key0)
    {
       // Returns null for every key. StkRomaneioItemNovo rows are reachable only through the
       // search and the full listing.
       return null;
       }

    // GET odata/BeltaroOplEstoqueInventarioInventarioAjusteItensFeed?$filter=...&$orderby=...
    [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorizeAttribute]
    public IQueryable<StkRomaneioItemNovo> GetStkRomaneioItemNovoByEntitySearch([FromODataUri] string jEntitySearch)
    {
      if (!jEntitySearch.IsNullOrEmpty())
      {
        jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
        // Same decode-then-parse steps, here typed to StkRomaneioItemNovo.
        var result = Context.GetStkRomaneioItemNovoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemNovo), jEntitySearch, false, false, false), jEntitySearch);
        if (result != null) return result.AsQueryable();
      }
      return null;
    }

    [BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorizeAttribute]
    public IQueryable<StkRomaneioItemNovo> GetStkRomaneioItemNovo()
    {
       return Context.GetStkRomaneioItemNovoByEntitySearchNoAssociations().AsQueryable();
    }
  }
}
