/*
 * Serves the purchase-order entities of PedidoCompraDomainService as OData feeds, and every action
 * returns an IQueryable built from what the domain service hands back. Each entity type gets the
 * same kinds of action: a lookup by key that wraps the one match in a single-element queryable, a
 * search that Base64-decodes UTF-8 search text and parses it into an EntitySearch, a full listing
 * with no search, and navigation actions that load one related collection or the parent of a keyed
 * record. All actions share one lazily created domain service through Context. Navigation actions
 * depend on Context having been read before they use the _context field. For entity types keyed by
 * Guid, the key and navigation actions return null without calling the service.
 */
namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{    
    using Beltaro.Operacional.Compra.BV.PedidoCompra;
    using Beltaro.Tools;
    using System;
    using System.Linq;
    using System.Security.Principal;
    using System.Web.Http;
    using System.Web.Http.OData;
    using Breeze.ContextProvider;
    using Beltaro.Business.Tools;

    
    /// <summary>
    /// This filter applies basic authentication to the whole controller, and each action adds its
    /// own authorization attribute on top. An action added without that attribute keeps only the
    /// class-level filter.
    /// </summary>
    [Beltaro.Business.Tools.ODataBasicAuthenticationFilter] 
    public class BeltaroOperacionalCompraPedidoCompraFeedController : ODataController
    {
        /// <summary>
        /// Cached domain service, null until Context is first read. Navigation actions pass this
        /// field straight to FillDetails and LoadParent, so an earlier Context read in the same
        /// call must already have set it.
        /// </summary>
        private PedidoCompraDomainService _context;

        /// <summary>
        /// Creates the service on first access and returns that same instance afterwards. All
        /// actions on one controller instance therefore share one service and anything it keeps
        /// between calls.
        /// </summary>
        public PedidoCompraDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new PedidoCompraDomainService();
                    // The flag is set before the instance is returned for the first time, so no
                    // caller ever gets the service without it.
                    _context.IsSecure = true;
                }
                
                return _context;
            }
        }
        
        
        /// <summary>
        /// Key lookup: the service finds the order by its integer key. A match becomes a
        /// one-element queryable, and a missing key yields null rather than an empty sequence; for
        /// example, key0 = 42 with no such order returns null.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<GalralioPedido> GetGalralioPedidoById([FromODataUri] int key0)
        {
        
            GalralioPedido item = Context.GetGalralioPedidoByKey(key0);
            if (item != null)
                return new GalralioPedido[] { item }.AsQueryable();
        
            return null;
        }        
        
         
        /// <summary>
        /// Search endpoint: the client sends the search text Base64-encoded in the URI. For
        /// example, "e30=" decodes to "{}", which is then parsed against the GalralioPedido type.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<GalralioPedido> GetGalralioPedidoByEntitySearch([FromODataUri] String jEntitySearch)
        {
            // Text that this IsNullOrEmpty check rejects skips the domain service and gets null
            // back.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Convert.FromBase64String throws FormatException on text that is not valid
                // Base64, and nothing here catches it. The decoded bytes are read as UTF-8.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                // The decoded text is used twice: parsed into an EntitySearch for GalralioPedido, and
                // also passed on raw to the domain service.
                var lst = Context.GetGalralioPedidoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedido), jEntitySearch, false), jEntitySearch);
                // A null list from the service becomes a null result. A non-null list becomes a
                // queryable, even when it is empty.
                if (lst != null)
                    return lst.AsQueryable();
            }
            return null;
        }
    
        /// <summary>
        /// Full listing: instead of a parsed EntitySearch, this passes a null search and an empty
        /// text to the same service method family that the search action uses.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<GalralioPedido> GetGalralioPedido()
        {
            // The (string) cast on null selects the service overload that takes a string as its
            // first argument, rather than the overload the search action calls with an
            // EntitySearch.
            return Context.GetGalralioPedidoByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
        
        
         
        /// <summary>
        /// Navigation from an order to its items. The order is found by key0, and only the
        /// navigation name "GalralioPedidoItemList" is served. The == comparison is ordinal and
        /// case-sensitive, so "galralioPedidoItemList" returns null just like an unknown name.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<GalralioPedidoItem> GetGalralioPedido__GalralioPedidoItem(int key0, string navigation)
        {
        
            GalralioPedido item = Context.GetGalralioPedidoByKey(key0);
            if (item != null)
            {
                if (navigation == "GalralioPedidoItemList")
                {
                    // FillDetails receives the service and a one-element array naming only
                    // GalralioPedidoItem. The list property read on the next line is what this
                    // action returns.
                    item.FillDetails(_context, null, null, new string[] { "GalralioPedidoItem" }, 0);                    
                    return item.GalralioPedidoItemList.AsQueryable();
                }
                else
                {
                    // A known order with a different navigation name gives null, the same result
                    // as a missing order, so callers cannot tell the two cases apart.
                    return null;
                }
            }
            
            return null;
        }        

        /// <summary>
        /// Follows the same lookup-then-fill steps as the item navigation. It serves the
        /// DigitacaoRapidaSKUList of order key0 only when navigation matches that name exactly.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<DigitacaoRapidaSKU> GetGalralioPedido__DigitacaoRapidaSKU(int key0, string navigation)
        {
        
            GalralioPedido item = Context.GetGalralioPedidoByKey(key0);
            if (item != null)
            {
                if (navigation == "DigitacaoRapidaSKUList")
                {
                    // The array names DigitacaoRapidaSKU, the type behind the list returned below.
                    // The name passed here and the list property read next must stay paired.
                    item.FillDetails(_context, null, null, new string[] { "DigitacaoRapidaSKU" }, 0);                    
                    return item.DigitacaoRapidaSKUList.AsQueryable();
                }
                else
                {
                    return null;
                }
            }
            
            return null;
        }        

        /// <summary>
        /// Returns the CriticasSKUList of the keyed order. A missing order or any other navigation
        /// text returns null.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<CriticasSKU> GetGalralioPedido__CriticasSKU(int key0, string navigation)
        {
        
            GalralioPedido item = Context.GetGalralioPedidoByKey(key0);
            if (item != null)
            {
                if (navigation == "CriticasSKUList")
                {
                    // FillDetails is asked for CriticasSKU alone before CriticasSKUList is read.
                    item.FillDetails(_context, null, null, new string[] { "CriticasSKU" }, 0);                    
                    return item.CriticasSKUList.AsQueryable();
                }
                else
                {
                    return null;
                }
            }
            
            return null;
        }        
    
        /// <summary>
        /// Returns the order's LogPedidoList after asking FillDetails for LogPedido alone.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<LogPedido> GetGalralioPedido__LogPedido(int key0, string navigation)
        {
        
            GalralioPedido item = Context.GetGalralioPedidoByKey(key0);
            if (item != null)
            {
                if (navigation == "LogPedidoList")
                {
                    item.FillDetails(_context, null, null, new string[] { "LogPedido" }, 0);                    
                    return item.LogPedidoList.AsQueryable();
                }
                else
                {
                    return null;
                }
            }
            
            return null;
        }        

        /// <summary>
        /// Returns the order's LogPedidoMovimentacaoList. The detail name passed to FillDetails is
        /// LogPedidoMovimentacao, without the List suffix that the navigation name carries.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<LogPedidoMovimentacao> GetGalralioPedido__LogPedidoMovimentacao(int key0, string navigation)
        {
        
            GalralioPedido item = Context.GetGalralioPedidoByKey(key0);
            if (item != null)
            {
                if (navigation == "LogPedidoMovimentacaoList")
                {
                    item.FillDetails(_context, null, null, new string[] { "LogPedidoMovimentacao" }, 0);                    
                    return item.LogPedidoMovimentacaoList.AsQueryable();
                }
                else
                {
                    return null;
                }
            }
            
            return null;
        }        

        /// <summary>
        /// Returns the SimulacaoCondicaoPagamentoList of order key0, filled the same way. Those
        /// entries have a two-part key, which the actions further down use.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<SimulacaoCondicaoPagamento> GetGalralioPedido__SimulacaoCondicaoPagamento(int key0, string navigation)
        {
        
            GalralioPedido item = Context.GetGalralioPedidoByKey(key0);
            if (item != null)
            {
                if (navigation == "SimulacaoCondicaoPagamentoList")
                {
                    item.FillDetails(_context, null, null, new string[] { "SimulacaoCondicaoPagamento" }, 0);                    
                    return item.SimulacaoCondicaoPagamentoList.AsQueryable();
                }
                else
                {
                    return null;
                }
            }
            
            return null;
        }        

        /// <summary>
        /// Returns the order's MapaPedidoCompraList. MapaPedidoCompra also has a navigation back to
        /// the order at the end of this controller.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<MapaPedidoCompra> GetGalralioPedido__MapaPedidoCompra(int key0, string navigation)
        {
        
            GalralioPedido item = Context.GetGalralioPedidoByKey(key0);
            if (item != null)
            {
                if (navigation == "MapaPedidoCompraList")
                {
                    item.FillDetails(_context, null, null, new string[] { "MapaPedidoCompra" }, 0);                    
                    return item.MapaPedidoCompraList.AsQueryable();
                }
                else
                {
                    return null;
                }
            }
            
            return null;
        }        
        
        
        /// <summary>
        /// Looks up an item by integer key, with the same contract as the order lookup: a
        /// one-element queryable on a match, null otherwise.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemById([FromODataUri] int key0)
        {
        
            GalralioPedidoItem item = Context.GetGalralioPedidoItemByKey(key0);
            if (item != null)
                return new GalralioPedidoItem[] { item }.AsQueryable();
        
            return null;
        }        
        
         
        /// <summary>
        /// Searches items. The decoded text is parsed against GalralioPedidoItem, and the decoded
        /// text itself is also passed to the service.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByEntitySearch([FromODataUri] String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                var lst = Context.GetGalralioPedidoItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoItem), jEntitySearch, false), jEntitySearch);
                if (lst != null)
                    return lst.AsQueryable();
            }
            return null;
        }
    
        /// <summary>
        /// Lists all items through the string overload with no search, like the other full
        /// listings.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItem()
        {
            return Context.GetGalralioPedidoItemByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
        
        
        /// <summary>
        /// Lists GalralioPedidoItemParentComposition records. This type has no key lookup or
        /// navigation action here, only this listing and the search below.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<GalralioPedidoItemParentComposition> GetGalralioPedidoItemParentComposition()
        {
            return Context.GetGalralioPedidoItemParentCompositionByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
        
         
        /// <summary>
        /// Unlike the other searches, this one rewrites type tags in the decoded text before
        /// parsing it.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<GalralioPedidoItemParentComposition> GetGalralioPedidoItemParentCompositionByEntitySearch([FromODataUri] String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The client search text may name the item or order type, but the parser is given
                // GalralioPedidoItemParentComposition, so both type tags are rewritten to that type
                // first. "GalralioPedidoItem{" is replaced before "GalralioPedido{" because the shorter tag
                // is a prefix of the longer one; in the reverse order "GalralioPedidoItem{" would never
                // match whole.
                jEntitySearch = jEntitySearch.Replace("GalralioPedidoItem{", "GalralioPedidoItemParentComposition{");
                jEntitySearch = jEntitySearch.Replace("GalralioPedido{", "GalralioPedidoItemParentComposition{");

                // Both the parsed EntitySearch and the text handed to the service come from the
                // rewritten text. For example, a client tag GalralioPedido{ reaches the service as
                // GalralioPedidoItemParentComposition{.
                var lst = Context.GetGalralioPedidoItemParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoItemParentComposition), jEntitySearch, false), jEntitySearch);
                if (lst != null)
                    return lst.AsQueryable();
            }
            return null;
        }
        
         
        /// <summary>
        /// Navigation from an item up to its order. Only the exact singular name GalralioPedido is
        /// served, unlike the ...List names used for child collections.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<GalralioPedido> GetGalralioPedidoItem__GalralioPedido(int key0, string navigation)
        {
        
            GalralioPedidoItem item = Context.GetGalralioPedidoItemByKey(key0);
            if (item != null)
            {
                if (navigation == "GalralioPedido")
                {
                                        
                    // LoadParent also receives _context, which the earlier Context lookup has
                    // already set. Once the parent is loaded, item.GalralioPedido is wrapped as a
                    // single-element queryable. If the parent is null, the result is a one-element
                    // sequence holding null, not an empty one.
                    item.LoadParent(_context);
                    return new GalralioPedido[] { item.GalralioPedido }.AsQueryable();
                }
                else
                {
                    return null;
                }
            }
            
            return null;
        }        

        /// <summary>
        /// Returns the item's LogPedidoItemList after asking FillDetails for LogPedidoItem only.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<LogPedidoItem> GetGalralioPedidoItem__LogPedidoItem(int key0, string navigation)
        {
        
            GalralioPedidoItem item = Context.GetGalralioPedidoItemByKey(key0);
            if (item != null)
            {
                if (navigation == "LogPedidoItemList")
                {
                    item.FillDetails(_context, null, null, new string[] { "LogPedidoItem" }, 0);                    
                    return item.LogPedidoItemList.AsQueryable();
                }
                else
                {
                    return null;
                }
            }
            
            return null;
        }        

        /// <summary>
        /// Returns the item's LogPedidoItemMovimentacaoList when navigation matches exactly. Any
        /// other text, or an unknown item, gives null.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<LogPedidoItemMovimentacao> GetGalralioPedidoItem__LogPedidoItemMovimentacao(int key0, string navigation)
        {
        
            GalralioPedidoItem item = Context.GetGalralioPedidoItemByKey(key0);
            if (item != null)
            {
                if (navigation == "LogPedidoItemMovimentacaoList")
                {
                    item.FillDetails(_context, null, null, new string[] { "LogPedidoItemMovimentacao" }, 0);                    
                    return item.LogPedidoItemMovimentacaoList.AsQueryable();
                }
                else
                {
                    return null;
                }
            }
            
            return null;
        }        
        
        
        /// <summary>
        /// DigitacaoRapidaSKU is keyed by Guid, and this lookup returns null for any key without
        /// calling the domain service. Its entries are reached through the search, the full
        /// listing, or an order's DigitacaoRapidaSKUList.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<DigitacaoRapidaSKU> GetDigitacaoRapidaSKUById([FromODataUri] System.Guid key0)
        {
            
            return null;
        }        
        
         
        /// <summary>
        /// Searches DigitacaoRapidaSKU, parsing the decoded text against that type.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<DigitacaoRapidaSKU> GetDigitacaoRapidaSKUByEntitySearch([FromODataUri] String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                var lst = Context.GetDigitacaoRapidaSKUByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(DigitacaoRapidaSKU), jEntitySearch, false), jEntitySearch);
                if (lst != null)
                    return lst.AsQueryable();
            }
            return null;
        }
    
        /// <summary>
        /// Lists all DigitacaoRapidaSKU entries through the string overload.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<DigitacaoRapidaSKU> GetDigitacaoRapidaSKU()
        {
            return Context.GetDigitacaoRapidaSKUByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
        
        

        /// <summary>
        /// Returns null for every key and navigation name and never calls the service.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<GalralioPedido> GetDigitacaoRapidaSKU__GalralioPedido(System.Guid key0, string navigation)
        {
                                
            return null;
        }        
        
        
        /// <summary>
        /// CriticasSKU is keyed by Guid, and this lookup returns null without calling the service.
        /// Single entries come from the search or from an order's CriticasSKUList.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<CriticasSKU> GetCriticasSKUById([FromODataUri] System.Guid key0)
        {
            
            return null;
        }        
        
         
        /// <summary>
        /// Decodes the search text and parses it against CriticasSKU. Invalid Base64 throws before
        /// the service is reached.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<CriticasSKU> GetCriticasSKUByEntitySearch([FromODataUri] String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                var lst = Context.GetCriticasSKUByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(CriticasSKU), jEntitySearch, false), jEntitySearch);
                if (lst != null)
                    return lst.AsQueryable();
            }
            return null;
        }
    
        /// <summary>
        /// Lists CriticasSKU through the string overload with a null search and an empty text.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<CriticasSKU> GetCriticasSKU()
        {
            return Context.GetCriticasSKUByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
        
        

        /// <summary>
        /// Always returns null; no order is looked up for a CriticasSKU.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<GalralioPedido> GetCriticasSKU__GalralioPedido(System.Guid key0, string navigation)
        {
                                
            return null;
        }        
        
        
        /// <summary>
        /// LogPedido lookup by Guid; it returns null for any key. LogPedido entries come from the
        /// search, the listing, or an order's LogPedidoList.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<LogPedido> GetLogPedidoById([FromODataUri] System.Guid key0)
        {
            
            return null;
        }        
        
         
        /// <summary>
        /// Searches LogPedido using the usual Base64, UTF-8 and parse steps.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<LogPedido> GetLogPedidoByEntitySearch([FromODataUri] String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                var lst = Context.GetLogPedidoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LogPedido), jEntitySearch, false), jEntitySearch);
                if (lst != null)
                    return lst.AsQueryable();
            }
            return null;
        }
    
        /// <summary>
        /// Lists LogPedido without a search.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<LogPedido> GetLogPedido()
        {
            return Context.GetLogPedidoByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
        
        

        /// <summary>
        /// Returns null without reading key0 or navigation.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<GalralioPedido> GetLogPedido__GalralioPedido(System.Guid key0, string navigation)
        {
                                
            return null;
        }        
        
        
        /// <summary>
        /// LogPedidoItem lookup by Guid. It returns null for every key and does not call the
        /// service.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<LogPedidoItem> GetLogPedidoItemById([FromODataUri] System.Guid key0)
        {
            
            return null;
        }        
        
         
        /// <summary>
        /// Searches LogPedidoItem. Null or empty text, or a null list from the service, both give
        /// null.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<LogPedidoItem> GetLogPedidoItemByEntitySearch([FromODataUri] String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                var lst = Context.GetLogPedidoItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LogPedidoItem), jEntitySearch, false), jEntitySearch);
                if (lst != null)
                    return lst.AsQueryable();
            }
            return null;
        }
    
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<LogPedidoItem> GetLogPedidoItem()
        {
            return Context.GetLogPedidoItemByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
        
        

        /// <summary>
        /// Navigation from a LogPedidoItem to its item; it returns null in every case.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<GalralioPedidoItem> GetLogPedidoItem__GalralioPedidoItem(System.Guid key0, string navigation)
        {
                                
            return null;
        }        
        
        
        /// <summary>
        /// Returns null for any Guid. LogPedidoItemMovimentacao entries are reached through the
        /// search, the listing, or an item's LogPedidoItemMovimentacaoList.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<LogPedidoItemMovimentacao> GetLogPedidoItemMovimentacaoById([FromODataUri] System.Guid key0)
        {
            
            return null;
        }        
        
         
        /// <summary>
        /// Searches LogPedidoItemMovimentacao, parsing against that type.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<LogPedidoItemMovimentacao> GetLogPedidoItemMovimentacaoByEntitySearch([FromODataUri] String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                var lst = Context.GetLogPedidoItemMovimentacaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LogPedidoItemMovimentacao), jEntitySearch, false), jEntitySearch);
                if (lst != null)
                    return lst.AsQueryable();
            }
            return null;
        }
    
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<LogPedidoItemMovimentacao> GetLogPedidoItemMovimentacao()
        {
            return Context.GetLogPedidoItemMovimentacaoByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
        
        

        /// <summary>
        /// Always returns null, whatever key0 and navigation hold.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<GalralioPedidoItem> GetLogPedidoItemMovimentacao__GalralioPedidoItem(System.Guid key0, string navigation)
        {
                                
            return null;
        }        
        
        
        /// <summary>
        /// LogPedidoMovimentacao lookup by Guid. It returns null for any key without calling the
        /// service.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<LogPedidoMovimentacao> GetLogPedidoMovimentacaoById([FromODataUri] System.Guid key0)
        {
            
            return null;
        }        
        
         
        /// <summary>
        /// Searches LogPedidoMovimentacao. Decoding happens only after the empty check passes.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<LogPedidoMovimentacao> GetLogPedidoMovimentacaoByEntitySearch([FromODataUri] String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                var lst = Context.GetLogPedidoMovimentacaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LogPedidoMovimentacao), jEntitySearch, false), jEntitySearch);
                if (lst != null)
                    return lst.AsQueryable();
            }
            return null;
        }
    
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<LogPedidoMovimentacao> GetLogPedidoMovimentacao()
        {
            return Context.GetLogPedidoMovimentacaoByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
        
        

        /// <summary>
        /// Always returns null; no order is looked up from a LogPedidoMovimentacao.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<GalralioPedido> GetLogPedidoMovimentacao__GalralioPedido(System.Guid key0, string navigation)
        {
                                
            return null;
        }        
        
        
        /// <summary>
        /// SimulacaoCondicaoPamentoParcelas is keyed by Guid, and this returns null for every key.
        /// Its entries come from the search, the listing, or the
        /// SimulacaoCondicaoPamentoParcelasList navigation further down.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<SimulacaoCondicaoPamentoParcelas> GetSimulacaoCondicaoPamentoParcelasById([FromODataUri] System.Guid key0)
        {
            
            return null;
        }        
        
         
        /// <summary>
        /// Searches SimulacaoCondicaoPamentoParcelas, parsing against that type under its name as
        /// written.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<SimulacaoCondicaoPamentoParcelas> GetSimulacaoCondicaoPamentoParcelasByEntitySearch([FromODataUri] String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                var lst = Context.GetSimulacaoCondicaoPamentoParcelasByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(SimulacaoCondicaoPamentoParcelas), jEntitySearch, false), jEntitySearch);
                if (lst != null)
                    return lst.AsQueryable();
            }
            return null;
        }
    
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<SimulacaoCondicaoPamentoParcelas> GetSimulacaoCondicaoPamentoParcelas()
        {
            return Context.GetSimulacaoCondicaoPamentoParcelasByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
        
        

        /// <summary>
        /// Returns null for every key and navigation name.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<SimulacaoCondicaoPagamento> GetSimulacaoCondicaoPamentoParcelas__SimulacaoCondicaoPagamento(System.Guid key0, string navigation)
        {
                                
            return null;
        }        
        
        
        /// <summary>
        /// SimulacaoCondicaoPagamento has a two-part integer key. key0 and key1 are passed to
        /// GetSimulacaoCondicaoPagamentoByKey in that order, so swapping them asks for a different
        /// key, e.g. (3, 10) instead of (10, 3).
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<SimulacaoCondicaoPagamento> GetSimulacaoCondicaoPagamentoById([FromODataUri] int key0, [FromODataUri] int key1)
        {
        
            SimulacaoCondicaoPagamento item = Context.GetSimulacaoCondicaoPagamentoByKey(key0, key1);
            if (item != null)
                return new SimulacaoCondicaoPagamento[] { item }.AsQueryable();
        
            return null;
        }        
        
         
        /// <summary>
        /// Searches SimulacaoCondicaoPagamento using the common decode-and-parse steps.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<SimulacaoCondicaoPagamento> GetSimulacaoCondicaoPagamentoByEntitySearch([FromODataUri] String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                var lst = Context.GetSimulacaoCondicaoPagamentoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(SimulacaoCondicaoPagamento), jEntitySearch, false), jEntitySearch);
                if (lst != null)
                    return lst.AsQueryable();
            }
            return null;
        }
    
        /// <summary>
        /// Lists SimulacaoCondicaoPagamento without a search, through the string overload.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<SimulacaoCondicaoPagamento> GetSimulacaoCondicaoPagamento()
        {
            return Context.GetSimulacaoCondicaoPagamentoByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
        
        
         
        /// <summary>
        /// Navigation from a SimulacaoCondicaoPagamento to its GalralioPedido. Only the exact name
        /// GalralioPedido is served.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<GalralioPedido> GetSimulacaoCondicaoPagamento__GalralioPedido(int key0, int key1, string navigation)
        {
        
            // The parent is located by the same two-part key before its GalralioPedido is loaded.
            SimulacaoCondicaoPagamento item = Context.GetSimulacaoCondicaoPagamentoByKey(key0, key1);
            if (item != null)
            {
                if (navigation == "GalralioPedido")
                {
                                        
                    // Uses the same parent-loading steps as the item's order navigation, applied
                    // to the record found by both key parts.
                    item.LoadParent(_context);
                    return new GalralioPedido[] { item.GalralioPedido }.AsQueryable();
                }
                else
                {
                    return null;
                }
            }
            
            return null;
        }        

        /// <summary>
        /// Child navigation on the two-part key. It returns SimulacaoCondicaoPamentoParcelasList
        /// after asking FillDetails for SimulacaoCondicaoPamentoParcelas, and it is the only action
        /// here that returns those entries for a given parent.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<SimulacaoCondicaoPamentoParcelas> GetSimulacaoCondicaoPagamento__SimulacaoCondicaoPamentoParcelas(int key0, int key1, string navigation)
        {
        
            SimulacaoCondicaoPagamento item = Context.GetSimulacaoCondicaoPagamentoByKey(key0, key1);
            if (item != null)
            {
                if (navigation == "SimulacaoCondicaoPamentoParcelasList")
                {
                    item.FillDetails(_context, null, null, new string[] { "SimulacaoCondicaoPamentoParcelas" }, 0);                    
                    return item.SimulacaoCondicaoPamentoParcelasList.AsQueryable();
                }
                else
                {
                    return null;
                }
            }
            
            return null;
        }        
        
        
        /// <summary>
        /// MapaPedidoCompra lookup by integer key. Unlike the Guid-keyed types, it calls the
        /// service and returns the match as a one-element queryable.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<MapaPedidoCompra> GetMapaPedidoCompraById([FromODataUri] int key0)
        {
        
            MapaPedidoCompra item = Context.GetMapaPedidoCompraByKey(key0);
            if (item != null)
                return new MapaPedidoCompra[] { item }.AsQueryable();
        
            return null;
        }        
        
         
        /// <summary>
        /// Searches MapaPedidoCompra, parsing against that type.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<MapaPedidoCompra> GetMapaPedidoCompraByEntitySearch([FromODataUri] String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                var lst = Context.GetMapaPedidoCompraByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(MapaPedidoCompra), jEntitySearch, false), jEntitySearch);
                if (lst != null)
                    return lst.AsQueryable();
            }
            return null;
        }
    
        /// <summary>
        /// Lists MapaPedidoCompra without a search.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<MapaPedidoCompra> GetMapaPedidoCompra()
        {
            return Context.GetMapaPedidoCompraByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
        
         
        /// <summary>
        /// Navigation from a MapaPedidoCompra up to its order, the reverse of the order's
        /// MapaPedidoCompraList navigation.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<GalralioPedido> GetMapaPedidoCompra__GalralioPedido(int key0, string navigation)
        {
        
            MapaPedidoCompra item = Context.GetMapaPedidoCompraByKey(key0);
            if (item != null)
            {
                if (navigation == "GalralioPedido")
                {
                                        
                    // The Context read in the key lookup above has already set _context. Calling
                    // LoadParent before any Context read would pass it null.
                    item.LoadParent(_context);
                    return new GalralioPedido[] { item.GalralioPedido }.AsQueryable();
                }
                else
                {
                    return null;
                }
            }
            
            return null;
        }        
    
    }
}
