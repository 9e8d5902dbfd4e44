/*
 * Serves read-only OData query actions over the entities of a store service dashboard domain
 * service, with one group of actions for each entity type. Every action reaches data through the
 * lazily created Context property, so the first access on a controller instance builds a
 * ConsultaOperacionalAtendimentoLojaDashDomainService with IsSecure set, and later actions on that
 * instance reuse it. Search actions take Base64 text, decode it as UTF-8, parse it into an
 * EntitySearch for the target type, and pass both the parsed search and the decoded text to the
 * matching NoAssociations query. The plain list actions pass a null search and an empty string
 * instead. Navigation actions load a parent by key and then either load its LjvAtendimentoDashList
 * collection or, for Cancelamento, Devolucao and LjvMovimentoTrocaW, load the single
 * LjvAtendimentoDash parent and wrap it in a one-element queryable.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers
{
    using Beltaro.Business.Tools;
    using Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash;
    using Beltaro.Tools;
    using System;
    using System.Linq;
    using System.Text;
    using System.Web.Http.OData;
    
    /// <summary>
    /// Class-level filter attribute, so it applies to every action in addition to each action's own
    /// authorization attribute; changing it changes access to all the feeds below at once.
    /// </summary>
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashFeedController : ODataController
    {
        /// <summary>
        /// Backing field for Context. It stays null until Context is first read and is then shared
        /// by every action that runs on this controller instance. A few navigation actions read
        /// this field directly, and that works only because they read Context earlier in the same
        /// method.
        /// </summary>
        ConsultaOperacionalAtendimentoLojaDashDomainService _context;
        /// <summary>
        /// Creates the domain service on demand, so a controller instance that is never asked for
        /// data never constructs one.
        /// </summary>
        public ConsultaOperacionalAtendimentoLojaDashDomainService Context
        {
            get
            {
                // The null check makes creation happen once per controller instance; later reads
                // return the same object along with any state it has picked up.
                if (this._context == null)
                {
                    this._context = new ConsultaOperacionalAtendimentoLojaDashDomainService();
                    // IsSecure is set before the field is first returned, so every caller receives
                    // a service that is already switched on. Moving this assignment after the
                    // return would let the first action run with whatever value the constructor
                    // left.
                    this._context.IsSecure = true;
                }
                return this._context;
            }
        }
        
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<LojaData> GetLojaDataById([FromODataUri] Guid key0)
        {
            
            return null;
            
        }
        
        /// <summary>
        /// Query Feed BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashFeedController.GetLojaDataByEntitySearch.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<LojaData> GetLojaDataByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // Empty input skips decoding and searching and falls through to the final null rather
            // than listing everything; GetLojaData is the unfiltered list.
            if(jEntitySearch.IsNullOrEmpty() == false)
            {
                // The URI parameter carries the search as Base64 of UTF-8 text, which keeps JSON
                // punctuation out of the URL. For example, the text {} arrives as e30= and is
                // turned back into {} here. Convert.FromBase64String throws FormatException on
                // malformed input, and nothing here catches it. The parameter is overwritten, so
                // from here on it holds the decoded text.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The decoded text is used twice: it is parsed into an EntitySearch bound to
                // typeof(LojaData), and it is also passed on as the raw string, so the domain
                // service receives both forms of the same search.
                var r = Context.GetLojaDataByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LojaData), jEntitySearch, false, false, false), jEntitySearch);
                // A null result from the service becomes a null response, so AsQueryable is never
                // called on null here.
                if(r != null)
                    return r.AsQueryable();
            }
            // Reached both for empty input and for a null service result, so the return value
            // alone does not tell a caller which of the two happened.
            return null;
            
        }
        
        /// <summary>
        /// Query Feed BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashFeedController.GetLojaData.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<LojaData> GetLojaData()
        {
            // Unfiltered LojaData list. It uses the same service method as the search action, with
            // a null EntitySearch and an empty text in place of a parsed search.
            return Context.GetLojaDataByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        /// <summary>
        /// Navigation from a LojaData key to its LjvAtendimentoDashList collection. The collection
        /// is loaded only when the parent exists and navigation equals LjvAtendimentoDashList
        /// exactly; string == is an ordinal, case-sensitive comparison. So ljvAtendimentoDashList,
        /// or an unknown key, yields null.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<LjvAtendimentoDash> GetLojaData__LjvAtendimentoDash(System.Guid key0, string navigation)
        {
            LojaData parent = Context.GetLojaDataByKey(key0);
            if (parent != null && navigation == "LjvAtendimentoDashList")
            {
                // The collection is loaded with the same domain service that produced the parent,
                // so the child query runs on the service created for this controller instance.
                return parent.LoadLjvAtendimentoDashList(this.Context).AsQueryable();
            } else
                return null;
        }
        
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<Loja> GetLojaById([FromODataUri] Guid key0)
        {
            
            return null;
            
        }
        
        /// <summary>
        /// Query Feed BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashFeedController.GetLojaByEntitySearch.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<Loja> GetLojaByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // Same decode, parse and query sequence as the LojaData search, here for Loja. An
            // empty argument returns null without ever touching Context.
            if(jEntitySearch.IsNullOrEmpty() == false)
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The parse target typeof(Loja) matches the element type of the query it feeds.
                // Copying this block for another entity means changing both this type and the
                // service method name, or the search is parsed against the wrong type.
                var r = Context.GetLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Loja), jEntitySearch, false, false, false), jEntitySearch);
                if(r != null)
                    return r.AsQueryable();
            }
            return null;
            
        }
        
        /// <summary>
        /// Query Feed BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashFeedController.GetLoja.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<Loja> GetLoja()
        {
            // Unfiltered Loja list: a null search plus empty text.
            return Context.GetLojaByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        /// <summary>
        /// Mirrors the LojaData navigation: key lookup through GetLojaByKey, an exact match on
        /// LjvAtendimentoDashList, and null otherwise.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<LjvAtendimentoDash> GetLoja__LjvAtendimentoDash(System.Guid key0, string navigation)
        {
            Loja parent = Context.GetLojaByKey(key0);
            if (parent != null && navigation == "LjvAtendimentoDashList")
            {
                return parent.LoadLjvAtendimentoDashList(this.Context).AsQueryable();
            } else
                return null;
        }
        
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<TipoPagamento> GetTipoPagamentoById([FromODataUri] Guid key0)
        {
            
            return null;
            
        }
        
        /// <summary>
        /// Query Feed BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashFeedController.GetTipoPagamentoByEntitySearch.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<TipoPagamento> GetTipoPagamentoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // For TipoPagamento, a null or empty argument returns null with no query issued.
            if(jEntitySearch.IsNullOrEmpty() == false)
            {
                // Decodes Base64 to UTF-8 before parsing; an invalid Base64 argument fails here
                // with FormatException before Context is created.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Parsed against typeof(TipoPagamento); the decoded text travels alongside the
                // parsed search as the second argument.
                var r = Context.GetTipoPagamentoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(TipoPagamento), jEntitySearch, false, false, false), jEntitySearch);
                if(r != null)
                    return r.AsQueryable();
            }
            return null;
            
        }
        
        /// <summary>
        /// Query Feed BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashFeedController.GetTipoPagamento.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<TipoPagamento> GetTipoPagamento()
        {
            // Lists every TipoPagamento the service returns for a null search and empty text.
            return Context.GetTipoPagamentoByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        /// <summary>
        /// A TipoPagamento key leads to its LjvAtendimentoDashList collection. The navigation name
        /// must match exactly, and a key with no row returns null before any collection is loaded.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<LjvAtendimentoDash> GetTipoPagamento__LjvAtendimentoDash(System.Guid key0, string navigation)
        {
            TipoPagamento parent = Context.GetTipoPagamentoByKey(key0);
            if (parent != null && navigation == "LjvAtendimentoDashList")
            {
                return parent.LoadLjvAtendimentoDashList(this.Context).AsQueryable();
            } else
                return null;
        }
        
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<TipoPagamentoDetalhado> GetTipoPagamentoDetalhadoById([FromODataUri] Guid key0)
        {
            
            return null;
            
        }
        
        /// <summary>
        /// Query Feed BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashFeedController.GetTipoPagamentoDetalhadoByEntitySearch.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<TipoPagamentoDetalhado> GetTipoPagamentoDetalhadoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // TipoPagamentoDetalhado search; the same guard, decode, parse and null-check steps as
            // the other search actions.
            if(jEntitySearch.IsNullOrEmpty() == false)
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The element type passed to the parser and the service method must both name
                // TipoPagamentoDetalhado so the parsed search and the query agree on the entity.
                var r = Context.GetTipoPagamentoDetalhadoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(TipoPagamentoDetalhado), jEntitySearch, false, false, false), jEntitySearch);
                if(r != null)
                    return r.AsQueryable();
            }
            return null;
            
        }
        
        /// <summary>
        /// Query Feed BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashFeedController.GetTipoPagamentoDetalhado.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<TipoPagamentoDetalhado> GetTipoPagamentoDetalhado()
        {
            // Unfiltered TipoPagamentoDetalhado list, requested with a null search and empty text.
            return Context.GetTipoPagamentoDetalhadoByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        /// <summary>
        /// Collection navigation for TipoPagamentoDetalhado; the parent lookup runs first and also
        /// initialises Context if no earlier action has.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<LjvAtendimentoDash> GetTipoPagamentoDetalhado__LjvAtendimentoDash(System.Guid key0, string navigation)
        {
            TipoPagamentoDetalhado parent = Context.GetTipoPagamentoDetalhadoByKey(key0);
            if (parent != null && navigation == "LjvAtendimentoDashList")
            {
                return parent.LoadLjvAtendimentoDashList(this.Context).AsQueryable();
            } else
                return null;
        }
        
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<TipoPagamentoTerminal> GetTipoPagamentoTerminalById([FromODataUri] Guid key0)
        {
            
            return null;
            
        }
        
        /// <summary>
        /// Query Feed BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashFeedController.GetTipoPagamentoTerminalByEntitySearch.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<TipoPagamentoTerminal> GetTipoPagamentoTerminalByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // TipoPagamentoTerminal search. Decoding happens only after the emptiness check, so an
            // empty argument is never passed to Convert.FromBase64String.
            if(jEntitySearch.IsNullOrEmpty() == false)
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The search is parsed for TipoPagamentoTerminal; both the parsed object and the
                // decoded text go to the NoAssociations query.
                var r = Context.GetTipoPagamentoTerminalByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(TipoPagamentoTerminal), jEntitySearch, false, false, false), jEntitySearch);
                if(r != null)
                    return r.AsQueryable();
            }
            return null;
            
        }
        
        /// <summary>
        /// Query Feed BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashFeedController.GetTipoPagamentoTerminal.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<TipoPagamentoTerminal> GetTipoPagamentoTerminal()
        {
            // Unfiltered TipoPagamentoTerminal list through the same NoAssociations call with no
            // search.
            return Context.GetTipoPagamentoTerminalByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        /// <summary>
        /// TipoPagamentoTerminal key to LjvAtendimentoDashList; any other navigation value,
        /// including the singular LjvAtendimentoDash, returns null.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<LjvAtendimentoDash> GetTipoPagamentoTerminal__LjvAtendimentoDash(System.Guid key0, string navigation)
        {
            TipoPagamentoTerminal parent = Context.GetTipoPagamentoTerminalByKey(key0);
            if (parent != null && navigation == "LjvAtendimentoDashList")
            {
                return parent.LoadLjvAtendimentoDashList(this.Context).AsQueryable();
            } else
                return null;
        }
        
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<OperacaoVenda> GetOperacaoVendaById([FromODataUri] Guid key0)
        {
            
            return null;
            
        }
        
        /// <summary>
        /// Query Feed BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashFeedController.GetOperacaoVendaByEntitySearch.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<OperacaoVenda> GetOperacaoVendaByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // OperacaoVenda search follows the shared pattern: empty input gives null, otherwise
            // decode, parse and query.
            if(jEntitySearch.IsNullOrEmpty() == false)
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // typeof(OperacaoVenda) drives the parse, and the query method returns
                // OperacaoVenda rows, keeping the two in step.
                var r = Context.GetOperacaoVendaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(OperacaoVenda), jEntitySearch, false, false, false), jEntitySearch);
                if(r != null)
                    return r.AsQueryable();
            }
            return null;
            
        }
        
        /// <summary>
        /// Query Feed BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashFeedController.GetOperacaoVenda.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<OperacaoVenda> GetOperacaoVenda()
        {
            // Unfiltered OperacaoVenda list.
            return Context.GetOperacaoVendaByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        /// <summary>
        /// Navigation from an OperacaoVenda key to its LjvAtendimentoDashList collection, loaded
        /// through Context.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<LjvAtendimentoDash> GetOperacaoVenda__LjvAtendimentoDash(System.Guid key0, string navigation)
        {
            OperacaoVenda parent = Context.GetOperacaoVendaByKey(key0);
            if (parent != null && navigation == "LjvAtendimentoDashList")
            {
                return parent.LoadLjvAtendimentoDashList(this.Context).AsQueryable();
            } else
                return null;
        }
        
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<Item> GetItemById([FromODataUri] Guid key0)
        {
            
            return null;
            
        }
        
        /// <summary>
        /// Query Feed BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashFeedController.GetItemByEntitySearch.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<Item> GetItemByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // Item search; the same decode and parse steps as the other entity searches.
            if(jEntitySearch.IsNullOrEmpty() == false)
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The parsed search targets Item, and the same decoded text is passed as the raw
                // string argument.
                var r = Context.GetItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Item), jEntitySearch, false, false, false), jEntitySearch);
                if(r != null)
                    return r.AsQueryable();
            }
            return null;
            
        }
        
        /// <summary>
        /// Query Feed BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashFeedController.GetItem.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<Item> GetItem()
        {
            // Unfiltered Item list: a null EntitySearch and an empty string.
            return Context.GetItemByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        /// <summary>
        /// Item key to LjvAtendimentoDashList collection; an unknown key or a navigation name that
        /// does not match returns null.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<LjvAtendimentoDash> GetItem__LjvAtendimentoDash(System.Guid key0, string navigation)
        {
            Item parent = Context.GetItemByKey(key0);
            if (parent != null && navigation == "LjvAtendimentoDashList")
            {
                return parent.LoadLjvAtendimentoDashList(this.Context).AsQueryable();
            } else
                return null;
        }
        
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<ItemMercadologico> GetItemMercadologicoById([FromODataUri] Guid key0)
        {
            
            return null;
            
        }
        
        /// <summary>
        /// Query Feed BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashFeedController.GetItemMercadologicoByEntitySearch.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<ItemMercadologico> GetItemMercadologicoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // ItemMercadologico search; a null or empty argument skips the service call.
            if(jEntitySearch.IsNullOrEmpty() == false)
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Parsed against typeof(ItemMercadologico); a null service result is turned into a
                // null response below.
                var r = Context.GetItemMercadologicoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(ItemMercadologico), jEntitySearch, false, false, false), jEntitySearch);
                if(r != null)
                    return r.AsQueryable();
            }
            return null;
            
        }
        
        /// <summary>
        /// Query Feed BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashFeedController.GetItemMercadologico.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<ItemMercadologico> GetItemMercadologico()
        {
            // Unfiltered ItemMercadologico list.
            return Context.GetItemMercadologicoByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        /// <summary>
        /// Collection navigation for ItemMercadologico, using the exact name
        /// LjvAtendimentoDashList.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<LjvAtendimentoDash> GetItemMercadologico__LjvAtendimentoDash(System.Guid key0, string navigation)
        {
            ItemMercadologico parent = Context.GetItemMercadologicoByKey(key0);
            if (parent != null && navigation == "LjvAtendimentoDashList")
            {
                return parent.LoadLjvAtendimentoDashList(this.Context).AsQueryable();
            } else
                return null;
        }
        
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<OperadorCaixa> GetOperadorCaixaById([FromODataUri] Guid key0)
        {
            
            return null;
            
        }
        
        /// <summary>
        /// Query Feed BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashFeedController.GetOperadorCaixaByEntitySearch.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<OperadorCaixa> GetOperadorCaixaByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // OperadorCaixa search with the same empty-input guard as the other searches.
            if(jEntitySearch.IsNullOrEmpty() == false)
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The decoded text is parsed for OperadorCaixa and also forwarded unparsed to the
                // service.
                var r = Context.GetOperadorCaixaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(OperadorCaixa), jEntitySearch, false, false, false), jEntitySearch);
                if(r != null)
                    return r.AsQueryable();
            }
            return null;
            
        }
        
        /// <summary>
        /// Query Feed BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashFeedController.GetOperadorCaixa.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<OperadorCaixa> GetOperadorCaixa()
        {
            // Unfiltered OperadorCaixa list.
            return Context.GetOperadorCaixaByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        /// <summary>
        /// OperadorCaixa key to its LjvAtendimentoDashList collection; the parent is looked up
        /// before the name is checked, so the lookup runs even for a name that does not match.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<LjvAtendimentoDash> GetOperadorCaixa__LjvAtendimentoDash(System.Guid key0, string navigation)
        {
            OperadorCaixa parent = Context.GetOperadorCaixaByKey(key0);
            if (parent != null && navigation == "LjvAtendimentoDashList")
            {
                return parent.LoadLjvAtendimentoDashList(this.Context).AsQueryable();
            } else
                return null;
        }
        
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<Cancelamento> GetCancelamentoById([FromODataUri] Guid key0)
        {
            
            return null;
            
        }
        
        /// <summary>
        /// Query Feed BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashFeedController.GetCancelamentoByEntitySearch.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<Cancelamento> GetCancelamentoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // Cancelamento search follows the shared decode, parse and query steps.
            if(jEntitySearch.IsNullOrEmpty() == false)
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Parsed against typeof(Cancelamento), feeding
                // GetCancelamentoByEntitySearchNoAssociations.
                var r = Context.GetCancelamentoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Cancelamento), jEntitySearch, false, false, false), jEntitySearch);
                if(r != null)
                    return r.AsQueryable();
            }
            return null;
            
        }
        
        /// <summary>
        /// Query Feed BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashFeedController.GetCancelamento.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<Cancelamento> GetCancelamento()
        {
            // Unfiltered Cancelamento list.
            return Context.GetCancelamentoByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        /// <summary>
        /// Here the navigation goes the other way: from a Cancelamento to the single
        /// LjvAtendimentoDash it belongs to. The expected name is therefore LjvAtendimentoDash
        /// without the List suffix, and sending LjvAtendimentoDashList returns null.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<LjvAtendimentoDash> GetCancelamento__LjvAtendimentoDash(System.Guid key0, string navigation)
        {
            Cancelamento parent = Context.GetCancelamentoByKey(key0);
            if (parent != null && navigation == "LjvAtendimentoDash")
            {
                // Reads the field rather than the property. The field is already set because
                // Context was read on the line that fetched the parent, so moving this call ahead
                // of that lookup would pass null.
                parent.LoadParent(this._context);
                // The single parent is wrapped in a one-element array so the action keeps the same
                // IQueryable shape as the collection navigations. If LoadParent leaves
                // LjvAtendimentoDash null, the array holds one null element instead of being
                // empty.
                return (new LjvAtendimentoDash[] { parent.LjvAtendimentoDash }).AsQueryable();
            } else
                return null;
        }
        
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<Devolucao> GetDevolucaoById([FromODataUri] Guid key0)
        {
            
            return null;
            
        }
        
        /// <summary>
        /// Query Feed BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashFeedController.GetDevolucaoByEntitySearch.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<Devolucao> GetDevolucaoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // Devolucao search with the shared empty-input guard.
            if(jEntitySearch.IsNullOrEmpty() == false)
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Parsed for Devolucao; both forms of the search reach the service.
                var r = Context.GetDevolucaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Devolucao), jEntitySearch, false, false, false), jEntitySearch);
                if(r != null)
                    return r.AsQueryable();
            }
            return null;
            
        }
        
        /// <summary>
        /// Query Feed BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashFeedController.GetDevolucao.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<Devolucao> GetDevolucao()
        {
            // Unfiltered Devolucao list.
            return Context.GetDevolucaoByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        /// <summary>
        /// Like Cancelamento, Devolucao navigates to one LjvAtendimentoDash parent, and the
        /// navigation name is the singular LjvAtendimentoDash.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<LjvAtendimentoDash> GetDevolucao__LjvAtendimentoDash(System.Guid key0, string navigation)
        {
            Devolucao parent = Context.GetDevolucaoByKey(key0);
            if (parent != null && navigation == "LjvAtendimentoDash")
            {
                // Relies on the preceding Context read in this method having set the field before
                // LoadParent receives it.
                parent.LoadParent(this._context);
                // Returns exactly one element on success, whatever LoadParent placed in
                // LjvAtendimentoDash.
                return (new LjvAtendimentoDash[] { parent.LjvAtendimentoDash }).AsQueryable();
            } else
                return null;
        }
        
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<AtendimentoVendedor> GetAtendimentoVendedorById([FromODataUri] Guid key0)
        {
            
            return null;
            
        }
        
        /// <summary>
        /// Query Feed BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashFeedController.GetAtendimentoVendedorByEntitySearch.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<AtendimentoVendedor> GetAtendimentoVendedorByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // AtendimentoVendedor search using the shared steps.
            if(jEntitySearch.IsNullOrEmpty() == false)
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The parse target and the service method both name AtendimentoVendedor.
                var r = Context.GetAtendimentoVendedorByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(AtendimentoVendedor), jEntitySearch, false, false, false), jEntitySearch);
                if(r != null)
                    return r.AsQueryable();
            }
            return null;
            
        }
        
        /// <summary>
        /// Query Feed BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashFeedController.GetAtendimentoVendedor.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<AtendimentoVendedor> GetAtendimentoVendedor()
        {
            // Unfiltered AtendimentoVendedor list.
            return Context.GetAtendimentoVendedorByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        /// <summary>
        /// AtendimentoVendedor key to LjvAtendimentoDashList collection, loaded through the Context
        /// property.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<LjvAtendimentoDash> GetAtendimentoVendedor__LjvAtendimentoDash(System.Guid key0, string navigation)
        {
            AtendimentoVendedor parent = Context.GetAtendimentoVendedorByKey(key0);
            if (parent != null && navigation == "LjvAtendimentoDashList")
            {
                return parent.LoadLjvAtendimentoDashList(this.Context).AsQueryable();
            } else
                return null;
        }
        
        /// <summary>
        /// Keyed by a long rather than a Guid. A found row comes back as a one-element queryable,
        /// and a key with no row returns null.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<LjvMovimentoTrocaW> GetLjvMovimentoTrocaWById([FromODataUri] long key0)
        {
            // Reads Context through the property, so this lookup also initialises the domain
            // service if needed.
            LjvMovimentoTrocaW entity = this.Context.GetLjvMovimentoTrocaWByKey(key0);
            if (entity != null)
                return (new LjvMovimentoTrocaW[] { entity }).AsQueryable();
            else
                return null;
            
        }
        
        /// <summary>
        /// Query Feed BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashFeedController.GetLjvMovimentoTrocaWByEntitySearch.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<LjvMovimentoTrocaW> GetLjvMovimentoTrocaWByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // LjvMovimentoTrocaW search with the shared empty-input guard.
            if(jEntitySearch.IsNullOrEmpty() == false)
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Parsed against typeof(LjvMovimentoTrocaW) and forwarded with the decoded text.
                var r = Context.GetLjvMovimentoTrocaWByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvMovimentoTrocaW), jEntitySearch, false, false, false), jEntitySearch);
                if(r != null)
                    return r.AsQueryable();
            }
            return null;
            
        }
        
        /// <summary>
        /// Query Feed BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashFeedController.GetLjvMovimentoTrocaW.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<LjvMovimentoTrocaW> GetLjvMovimentoTrocaW()
        {
            // Unfiltered LjvMovimentoTrocaW list.
            return Context.GetLjvMovimentoTrocaWByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        /// <summary>
        /// Single-parent navigation from a long key to its LjvAtendimentoDash; only the exact
        /// singular name LjvAtendimentoDash is accepted.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<LjvAtendimentoDash> GetLjvMovimentoTrocaW__LjvAtendimentoDash(long key0, string navigation)
        {
            LjvMovimentoTrocaW parent = this.Context.GetLjvMovimentoTrocaWByKey(key0);
            if (parent != null && navigation == "LjvAtendimentoDash")
            {
                // Passes the Context property, so this call does not depend on any earlier line
                // having set the field.
                parent.LoadParent(this.Context);
                // Wraps the loaded parent in a one-element array; a missing parent row or a name
                // that does not match returns null instead.
                return (new LjvAtendimentoDash[] { parent.LjvAtendimentoDash }).AsQueryable();
            } else
                return null;
        }
        
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<Atendimento> GetAtendimentoById([FromODataUri] Guid key0)
        {
            
            return null;
            
        }
        
        /// <summary>
        /// Query Feed BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashFeedController.GetAtendimentoByEntitySearch.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<Atendimento> GetAtendimentoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // Atendimento search with the shared decode, parse and query steps.
            if(jEntitySearch.IsNullOrEmpty() == false)
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The search is parsed for Atendimento; a null service result becomes a null
                // response.
                var r = Context.GetAtendimentoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Atendimento), jEntitySearch, false, false, false), jEntitySearch);
                if(r != null)
                    return r.AsQueryable();
            }
            return null;
            
        }
        
        /// <summary>
        /// Query Feed BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashFeedController.GetAtendimento.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<Atendimento> GetAtendimento()
        {
            // Unfiltered Atendimento list.
            return Context.GetAtendimentoByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        /// <summary>
        /// Atendimento key to its LjvAtendimentoDashList collection.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<LjvAtendimentoDash> GetAtendimento__LjvAtendimentoDash(System.Guid key0, string navigation)
        {
            Atendimento parent = Context.GetAtendimentoByKey(key0);
            if (parent != null && navigation == "LjvAtendimentoDashList")
            {
                return parent.LoadLjvAtendimentoDashList(this.Context).AsQueryable();
            } else
                return null;
        }
        
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<FaixaHora> GetFaixaHoraById([FromODataUri] Guid key0)
        {
            
            return null;
            
        }
        
        /// <summary>
        /// Query Feed BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashFeedController.GetFaixaHoraByEntitySearch.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<FaixaHora> GetFaixaHoraByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // FaixaHora search; empty input returns null without decoding.
            if(jEntitySearch.IsNullOrEmpty() == false)
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Parsed against typeof(FaixaHora) and sent with the decoded text to the
                // NoAssociations query.
                var r = Context.GetFaixaHoraByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(FaixaHora), jEntitySearch, false, false, false), jEntitySearch);
                if(r != null)
                    return r.AsQueryable();
            }
            return null;
            
        }
        
        /// <summary>
        /// Query Feed BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashFeedController.GetFaixaHora.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<FaixaHora> GetFaixaHora()
        {
            // Unfiltered FaixaHora list: a null search and empty text.
            return Context.GetFaixaHoraByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        /// <summary>
        /// FaixaHora key to LjvAtendimentoDashList. As in every collection navigation here, the
        /// parent lookup runs first and the name must match exactly.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        public IQueryable<LjvAtendimentoDash> GetFaixaHora__LjvAtendimentoDash(System.Guid key0, string navigation)
        {
            FaixaHora parent = Context.GetFaixaHoraByKey(key0);
            if (parent != null && navigation == "LjvAtendimentoDashList")
            {
                // The collection comes from the parent's loader with the controller's domain
                // service, and is returned as IQueryable like every other action in the class.
                return parent.LoadLjvAtendimentoDashList(this.Context).AsQueryable();
            } else
                return null;
        }
    }
}
