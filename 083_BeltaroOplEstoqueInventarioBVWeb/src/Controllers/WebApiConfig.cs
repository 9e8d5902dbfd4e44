/*
 * Serves OData GET actions over StkRomaneioAjuste, StkInventarioSetor, StkRomaneioAjusteItem and
 * StkColeta, plus ParentComposition views of the last three. Every action reads data through one
 * lazily created domain service held by the controller. It copies the service result into a List
 * and returns it as an IQueryable, or returns null when a key, search or navigation finds nothing.
 * Entity-search actions take Base64 text, decode it as UTF-8, parse it against the target type,
 * and pass both the parsed search and the decoded text to the service. Navigation actions load one
 * entity by key, then either fill one child list or load the parent and return it. Each action
 * also carries the authorize attribute declared at the end of the file, which derives its
 * permission key from the action name.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.Odbc;
using System.Data;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;
using Breeze.WebApi2;
using Breeze.ContextProvider;
using Newtonsoft.Json;
using System.Net.Http;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.WebAPI.DS.Controllers
{
	/// <summary>
	/// Applied to the whole controller, so it runs for every action here on top of the per-action
	/// authorize attribute each method carries.
	/// </summary>
	[Beltaro.Business.Tools.ODataBasicAuthenticationFilter]
	public class BeltaroOplEstoqueInventarioDefinicaoInventarioFeedController : ODataController
    {
       /// <summary>
       /// Backing field for Context: it stays null until the getter first runs. The navigation
       /// actions read it directly, and only after calling Context earlier in the same action.
       /// </summary>
       Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.DefinicaoInventarioDomainService _context;
       
       // ~/odata/BeltaroOplEstoqueInventarioDefinicaoInventario/StkRomaneioAjuste?$filter=Id eq '1'
       // ~/odata/BeltaroOplEstoqueInventarioDefinicaoInventario/StkRomaneioAjuste?$entitysearch={"Id":1}
       // ~/odata/BeltaroOplEstoqueInventarioDefinicaoInventario/StkRomaneioAjuste
       // ~/odata/$metadata
       public Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.DefinicaoInventarioDomainService Context
       {
           get
           {
              // Lazy creation: the service is built once per controller instance and reused by
              // every later call on that instance. Web API normally creates a new controller per
              // request, so requests do not share it.
              if (_context == null)
              {
                 _context = new Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.DefinicaoInventarioDomainService();
                 // IsSecure is set before the instance is returned, so no action ever receives the
                 // service without it being set to true.
                 _context.IsSecure = true; //BreezeSecurityService
              }
              return _context;
           }
       }
       
       /// <summary>
       /// Key lookup with a long key, unlike the int keys used by the other entity types. A found
       /// entity is wrapped in a one-item list; a missing one yields null rather than an empty
       /// query.
       /// </summary>
       [BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
       public IQueryable<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjuste> GetStkRomaneioAjusteById([FromODataUri] long key0)
       {
          Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjuste pEntity = Context.GetStkRomaneioAjusteByKey(key0);
          return pEntity != null ? new List<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjuste>(){ pEntity }.AsQueryable() : null;
       }

       /// <summary>
       /// The search text arrives Base64-encoded. After decoding, the same text is used twice: once
       /// parsed into a search object for the StkRomaneioAjuste type, and once passed raw to the
       /// service.
       /// </summary>
       [BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
       public IQueryable<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjuste> GetStkRomaneioAjusteByEntitySearch([FromODataUri] string jEntitySearch)
       {
          // Only input that IsNullOrEmpty rejects skips decoding, and such a request gets null
          // back.
          if (!jEntitySearch.IsNullOrEmpty())
          {
              // Convert.FromBase64String throws FormatException on text that is not valid Base64,
              // and nothing here catches it, so the request fails. A client wanting {"Id":1} must
              // Base64-encode that text before sending it.
              jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
              var qry = Context.GetStkRomaneioAjusteByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjuste), jEntitySearch), jEntitySearch);
              // Copying into a List enumerates the service result inside this action. A null
              // result becomes a null response instead of an empty list.
              return qry != null ? new List<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjuste>(qry).AsQueryable() : null;
          }
          return null;
       }

       [BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
       public IQueryable<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjuste> GetStkRomaneioAjuste()
       {
          // Asks the service with a null search and empty search text. Unlike the search actions
          // there is no null guard, so a null service result would make the List constructor throw
          // ArgumentNullException.
          return new List<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjuste>(Context.GetStkRomaneioAjusteByEntitySearchNoAssociations(null, "")).AsQueryable();
       }
       

              /// <summary>
              /// Child navigation: loads the StkRomaneioAjuste by key, fills only its
              /// StkInventarioSetor children, and returns that list.
              /// </summary>
              [BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
       public IQueryable<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkInventarioSetor> GetStkRomaneioAjuste__StkInventarioSetor(long key0, string navigation)
       {
          Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjuste pEntity = Context.GetStkRomaneioAjusteByKey(key0);
          // navigation must equal the collection name exactly, because == on strings is ordinal
          // and case-sensitive. Any other value, or a key with no entity, returns null.
          if (pEntity != null && navigation == "StkInventarioSetorList")
          { //FillDetails para carregar as listas de Childs e Childs de childs
             // _context is non-null here because the Context getter on the line above created it
             // if needed; moving this call before that line would hand FillDetails a null service.
             // The one-element array limits the fill to the StkInventarioSetor children.
             pEntity.FillDetails(_context, (string)null, (string)null, new string[] { "StkInventarioSetor" });
             return pEntity.StkInventarioSetorList.AsQueryable();
          }
          return null;
       }
              /// <summary>
              /// Same shape as the StkInventarioSetor navigation, but the expected navigation value
              /// is StkRomaneioAjusteItemList and the fill list names StkRomaneioAjusteItem.
              /// </summary>
              [BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
       public IQueryable<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjusteItem> GetStkRomaneioAjuste__StkRomaneioAjusteItem(long key0, string navigation)
       {
          Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjuste pEntity = Context.GetStkRomaneioAjusteByKey(key0);
          if (pEntity != null && navigation == "StkRomaneioAjusteItemList")
          { //FillDetails para carregar as listas de Childs e Childs de childs
             pEntity.FillDetails(_context, (string)null, (string)null, new string[] { "StkRomaneioAjusteItem" });
             return pEntity.StkRomaneioAjusteItemList.AsQueryable();
          }
          return null;
       }
              /// <summary>
              /// Same shape again, for StkRomaneioItem children under the navigation value
              /// StkRomaneioItemList.
              /// </summary>
              [BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
       public IQueryable<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioItem> GetStkRomaneioAjuste__StkRomaneioItem(long key0, string navigation)
       {
          Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjuste pEntity = Context.GetStkRomaneioAjusteByKey(key0);
          if (pEntity != null && navigation == "StkRomaneioItemList")
          { //FillDetails para carregar as listas de Childs e Childs de childs
             pEntity.FillDetails(_context, (string)null, (string)null, new string[] { "StkRomaneioItem" });
             return pEntity.StkRomaneioItemList.AsQueryable();
          }
          return null;
       }
       // ~/odata/BeltaroOplEstoqueInventarioDefinicaoInventario/StkInventarioSetor?$filter=Id eq '1'
       // ~/odata/BeltaroOplEstoqueInventarioDefinicaoInventario/StkInventarioSetor?$entitysearch={"Id":1}
       // ~/odata/BeltaroOplEstoqueInventarioDefinicaoInventario/StkInventarioSetor
       // ~/odata/$metadata
       
       [BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
       public IQueryable<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkInventarioSetor> GetStkInventarioSetorById([FromODataUri] int key0)
       {
          // StkInventarioSetor keys are int. Lookup and null handling match the StkRomaneioAjuste
          // key action.
          Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkInventarioSetor pEntity = Context.GetStkInventarioSetorByKey(key0);
          return pEntity != null ? new List<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkInventarioSetor>(){ pEntity }.AsQueryable() : null;
       }

       [BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
       public IQueryable<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkInventarioSetor> GetStkInventarioSetorByEntitySearch([FromODataUri] string jEntitySearch)
       {
          if (!jEntitySearch.IsNullOrEmpty())
          {
              jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
              // Parsed against the StkInventarioSetor type, with the decoded text also passed to
              // the service, as in the other search actions.
              var qry = Context.GetStkInventarioSetorByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkInventarioSetor), jEntitySearch), jEntitySearch);
              return qry != null ? new List<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkInventarioSetor>(qry).AsQueryable() : null;
          }
          return null;
       }

       [BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
       public IQueryable<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkInventarioSetor> GetStkInventarioSetor()
       {
          // Full listing: a null search and empty text. There is no null guard on the service
          // result.
          return new List<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkInventarioSetor>(Context.GetStkInventarioSetorByEntitySearchNoAssociations(null, "")).AsQueryable();
       }
       // ~/odata/BeltaroOplEstoqueInventarioDefinicaoInventario/StkInventarioSetorParentComposition
       
       [BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
       public IQueryable<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkInventarioSetorParentComposition> GetStkInventarioSetorParentComposition()
       {
          // Lists the StkInventarioSetorParentComposition view the same way as the plain full
          // listings, with no null guard.
          return new List<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkInventarioSetorParentComposition>(Context.GetStkInventarioSetorParentCompositionByEntitySearchNoAssociations(null, "")).AsQueryable();
       }
       // ~/odata/BeltaroOplEstoqueInventarioDefinicaoInventario/StkInventarioSetorParentComposition
       
       [BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
       public IQueryable<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkInventarioSetorParentComposition> GetStkInventarioSetorParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
       {
          if (!jEntitySearch.IsNullOrEmpty())
          {
              jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
              // Rewrites type prefixes so the text parses against the composition type. For
              // example, StkInventarioSetor{"Id":1} becomes
              // StkInventarioSetorParentComposition{"Id":1}. Only a name immediately followed by
              // '{' is matched. The rewritten name cannot match again, because 'P' follows
              // StkInventarioSetor in it.
              jEntitySearch = jEntitySearch.Replace("StkInventarioSetor{", "StkInventarioSetorParentComposition{");
              // Criteria written against the parent StkRomaneioAjuste are also redirected to the
              // composition type. Replace is ordinal and case-sensitive, so a name with different
              // casing passes through unchanged and is parsed as written.
              jEntitySearch = jEntitySearch.Replace("StkRomaneioAjuste{", "StkInventarioSetorParentComposition{");
              var qry = Context.GetStkInventarioSetorParentCompositionByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkInventarioSetorParentComposition), jEntitySearch), jEntitySearch);
              return qry != null ? new List<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkInventarioSetorParentComposition>(qry).AsQueryable() : null;
          }
          return null;
       }
              /// <summary>
              /// Parent navigation: loads the StkInventarioSetor by int key, has it load its parent
              /// through the service, and returns that parent as a one-item list.
              /// </summary>
              [BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
       public IQueryable<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjuste> GetStkInventarioSetor__StkRomaneioAjuste(int key0, string navigation)
       {
          Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkInventarioSetor pEntity = Context.GetStkInventarioSetorByKey(key0);
          if (pEntity != null && navigation == "StkRomaneioAjuste")
          { //LoadParent 
             // LoadParent runs before the StkRomaneioAjuste property is read, so the returned list
             // is built from the loaded parent. _context was set by the Context call three lines
             // above.
             pEntity.LoadParent(_context);
             return new List<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjuste>() { pEntity.StkRomaneioAjuste }.AsQueryable();
          }
          return null;
       }
              [BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
       public IQueryable<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkColeta> GetStkInventarioSetor__StkColeta(int key0, string navigation)
       {
          Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkInventarioSetor pEntity = Context.GetStkInventarioSetorByKey(key0);
          // The navigation value here is the child collection name StkColetaList, while the fill
          // list names the child type StkColeta.
          if (pEntity != null && navigation == "StkColetaList")
          { //FillDetails para carregar as listas de Childs e Childs de childs
             pEntity.FillDetails(_context, (string)null, (string)null, new string[] { "StkColeta" });
             return pEntity.StkColetaList.AsQueryable();
          }
          return null;
       }
       // ~/odata/BeltaroOplEstoqueInventarioDefinicaoInventario/StkRomaneioAjusteItem?$filter=Id eq '1'
       // ~/odata/BeltaroOplEstoqueInventarioDefinicaoInventario/StkRomaneioAjusteItem?$entitysearch={"Id":1}
       // ~/odata/BeltaroOplEstoqueInventarioDefinicaoInventario/StkRomaneioAjusteItem
       // ~/odata/$metadata
       
       [BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
       public IQueryable<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjusteItem> GetStkRomaneioAjusteItemById([FromODataUri] int key0)
       {
          // Same key pattern with an int key: a one-item list when found, null when not.
          Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjusteItem pEntity = Context.GetStkRomaneioAjusteItemByKey(key0);
          return pEntity != null ? new List<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjusteItem>(){ pEntity }.AsQueryable() : null;
       }

       [BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
       public IQueryable<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjusteItem> GetStkRomaneioAjusteItemByEntitySearch([FromODataUri] string jEntitySearch)
       {
          if (!jEntitySearch.IsNullOrEmpty())
          {
              jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
              // Parsed against StkRomaneioAjusteItem; the decoded text is also passed on
              // unchanged.
              var qry = Context.GetStkRomaneioAjusteItemByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjusteItem), jEntitySearch), jEntitySearch);
              return qry != null ? new List<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjusteItem>(qry).AsQueryable() : null;
          }
          return null;
       }

       [BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
       public IQueryable<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjusteItem> GetStkRomaneioAjusteItem()
       {
          // Full listing with a null search and empty text, and no null guard on the result.
          return new List<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjusteItem>(Context.GetStkRomaneioAjusteItemByEntitySearchNoAssociations(null, "")).AsQueryable();
       }
       // ~/odata/BeltaroOplEstoqueInventarioDefinicaoInventario/StkRomaneioAjusteItemParentComposition
       
       [BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
       public IQueryable<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjusteItemParentComposition> GetStkRomaneioAjusteItemParentComposition()
       {
          // Full listing of the StkRomaneioAjusteItemParentComposition view, built the same way.
          return new List<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjusteItemParentComposition>(Context.GetStkRomaneioAjusteItemParentCompositionByEntitySearchNoAssociations(null, "")).AsQueryable();
       }
       // ~/odata/BeltaroOplEstoqueInventarioDefinicaoInventario/StkRomaneioAjusteItemParentComposition
       
       [BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
       public IQueryable<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjusteItemParentComposition> GetStkRomaneioAjusteItemParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
       {
          if (!jEntitySearch.IsNullOrEmpty())
          {
              jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
              // These two rewrites are independent: StkRomaneioAjuste{ cannot match inside
              // StkRomaneioAjusteItem{, since 'I' follows the shorter name, so swapping them gives
              // the same text. For example, StkRomaneioAjuste{...} becomes
              // StkRomaneioAjusteItemParentComposition{...}.
              jEntitySearch = jEntitySearch.Replace("StkRomaneioAjusteItem{", "StkRomaneioAjusteItemParentComposition{");
              jEntitySearch = jEntitySearch.Replace("StkRomaneioAjuste{", "StkRomaneioAjusteItemParentComposition{");
              var qry = Context.GetStkRomaneioAjusteItemParentCompositionByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjusteItemParentComposition), jEntitySearch), jEntitySearch);
              return qry != null ? new List<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjusteItemParentComposition>(qry).AsQueryable() : null;
          }
          return null;
       }
              /// <summary>
              /// Parent navigation from an item: the navigation value must be exactly
              /// StkRomaneioAjuste, otherwise null is returned.
              /// </summary>
              [BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
       public IQueryable<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjuste> GetStkRomaneioAjusteItem__StkRomaneioAjuste(int key0, string navigation)
       {
          Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjusteItem pEntity = Context.GetStkRomaneioAjusteItemByKey(key0);
          if (pEntity != null && navigation == "StkRomaneioAjuste")
          { //LoadParent 
             // Must run before StkRomaneioAjuste is read on the next line. It relies on _context
             // having been created by the Context call above.
             pEntity.LoadParent(_context);
             return new List<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjuste>() { pEntity.StkRomaneioAjuste }.AsQueryable();
          }
          return null;
       }
       // ~/odata/BeltaroOplEstoqueInventarioDefinicaoInventario/StkColeta?$filter=Id eq '1'
       // ~/odata/BeltaroOplEstoqueInventarioDefinicaoInventario/StkColeta?$entitysearch={"Id":1}
       // ~/odata/BeltaroOplEstoqueInventarioDefinicaoInventario/StkColeta
       // ~/odata/$metadata
       
       [BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
       public IQueryable<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkColeta> GetStkColetaById([FromODataUri] int key0)
       {
          // StkColeta lookup by int key, returning a one-item list or null.
          Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkColeta pEntity = Context.GetStkColetaByKey(key0);
          return pEntity != null ? new List<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkColeta>(){ pEntity }.AsQueryable() : null;
       }
       // ~/odata/BeltaroOplEstoqueInventarioDefinicaoInventario/StkColeta
       
       [BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
       public IQueryable<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkColeta> GetStkColetaByEntitySearch([FromODataUri] string jEntitySearch)
       {
          if (!jEntitySearch.IsNullOrEmpty())
          {
              jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
              // Parsed against the StkColeta type, with the decoded text also handed to the
              // service.
              var qry = Context.GetStkColetaByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkColeta), jEntitySearch), jEntitySearch);
              return qry != null ? new List<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkColeta>(qry).AsQueryable() : null;
          }
          return null;
       }

       [BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
       public IQueryable<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkColeta> GetStkColeta()
       {
          // Full StkColeta listing with a null search and empty text. A null service result would
          // throw in the List constructor.
          return new List<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkColeta>(Context.GetStkColetaByEntitySearchNoAssociations(null, "")).AsQueryable();
       }
       // ~/odata/BeltaroOplEstoqueInventarioDefinicaoInventario/StkColetaParentComposition
       
       [BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
       public IQueryable<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkColetaParentComposition> GetStkColetaParentComposition()
       {
          // Full listing of the StkColetaParentComposition view.
          return new List<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkColetaParentComposition>(Context.GetStkColetaParentCompositionByEntitySearchNoAssociations(null, "")).AsQueryable();
       }
       // ~/odata/BeltaroOplEstoqueInventarioDefinicaoInventario/StkColetaParentComposition
       
       [BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
       public IQueryable<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkColetaParentComposition> GetStkColetaParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
       {
          if (!jEntitySearch.IsNullOrEmpty())
          {
              jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
              // Three rewrites map the entity itself and both ancestors, StkInventarioSetor and
              // StkRomaneioAjuste, onto StkColetaParentComposition. None of the rewritten names
              // contains a source pattern, so running them in sequence never rewrites a result
              // twice.
              jEntitySearch = jEntitySearch.Replace("StkColeta{", "StkColetaParentComposition{");
              jEntitySearch = jEntitySearch.Replace("StkInventarioSetor{", "StkColetaParentComposition{");
              jEntitySearch = jEntitySearch.Replace("StkRomaneioAjuste{", "StkColetaParentComposition{");
              var qry = Context.GetStkColetaParentCompositionByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkColetaParentComposition), jEntitySearch), jEntitySearch);
              return qry != null ? new List<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkColetaParentComposition>(qry).AsQueryable() : null;
          }
          return null;
       }
              [BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
       public IQueryable<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkInventarioSetor> GetStkColeta__StkInventarioSetor(int key0, string navigation)
       {
          // Loads the StkColeta by key; the parent is loaded only when navigation is exactly
          // StkInventarioSetor.
          Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkColeta pEntity = Context.GetStkColetaByKey(key0);
          if (pEntity != null && navigation == "StkInventarioSetor")
          { //LoadParent 
             // Loads the parent before the StkInventarioSetor property is read on the next line,
             // using the service created by the Context call above.
             pEntity.LoadParent(_context);
             return new List<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkInventarioSetor>() { pEntity.StkInventarioSetor }.AsQueryable();
          }
          return null;
       }
    }

	/// <summary>
	/// Gives each action its own permission: the check below derives the key from the name of the
	/// action being invoked.
	/// </summary>
	public class BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorizeAttribute : AuthorizeAttribute
	{
		/// <summary>
		/// Builds the key from the fixed module name, the group name written twice by the repeated
		/// {1} placeholder, and the action name, then leaves the decision to CheckAuthorization. A
		/// false result makes AuthorizeAttribute answer with 401 Unauthorized.
		/// </summary>
		protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
		{
			// With action GetStkColeta, the key is
			// "Beltaro.Opl.Estoque.Inventario.BV#BeltaroOplEstoqueInventarioDefinicaoInventario#BeltaroOplEstoqueInventarioDefinicaoInventario/GetStkColeta";
			// renaming an action changes the permission it needs.
			return Beltaro.Business.Tools.BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Opl.Estoque.Inventario.BV", "BeltaroOplEstoqueInventarioDefinicaoInventario", actionContext.ActionDescriptor.ActionName));
		}
	}
}
