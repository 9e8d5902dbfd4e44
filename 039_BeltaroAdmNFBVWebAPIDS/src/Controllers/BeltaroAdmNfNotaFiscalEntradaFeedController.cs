/*
 * Serves read-only OData actions backed by one NotaFiscalEntradaDomainService, which the Context
 * property creates on first use and then reuses for every later call on the same controller
 * instance. Each entity type gets the same small set of action shapes: fetch one row by key and
 * wrap it as a one-element queryable, run a search sent as Base64-encoded UTF-8 text, return the
 * whole set, fill and return one child list of a parent, or load and return the parent of a child.
 * Before a search runs against a ParentComposition type, type-name prefixes in the decoded text
 * are renamed to that type. Every action carries the controller's authorize attribute, and the
 * class-level basic-authentication filter applies to all of them.
 */
using System;
using System.Net.Http;
using System.Web;
using System.Linq;
using System.Text;
using System.Web.Http;
using System.Web.Http.OData;

using Newtonsoft.Json;

using Beltaro.Tools;
using Beltaro.Adm.NF.BV.NotaFiscalEntrada;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// The class-level filter applies to every action below, on top of each action's own authorize
    /// attribute. Neither attribute's checks are defined in this class, so access rules for these
    /// actions cannot be read from here.
    /// </summary>
    [Beltaro.Business.Tools.ODataBasicAuthenticationFilter()]
    public class BeltaroAdmNfNotaFiscalEntradaFeedController : System.Web.Http.OData.ODataController
    {
        /// <summary>
        /// Backing field for Context, and null until the Context getter first runs. The navigation
        /// actions pass this field, not the property, to FillDetails and LoadParent. They depend on
        /// an earlier Context read in the same action having filled it.
        /// </summary>
        private NotaFiscalEntradaDomainService _context;
        /// <summary>
        /// Lazy accessor for the service every action queries. The first read builds the service
        /// and later reads return that same object, so a key lookup and a later detail load in one
        /// action share one service.
        /// </summary>
        public NotaFiscalEntradaDomainService Context
        {
            get
            {
                // A new service is built only when the field is still null. If the field were
                // reset, a later read would quietly build a second service without the state of
                // the first.
                if (_context == null)
                {
                    _context = new NotaFiscalEntradaDomainService();
                    // IsSecure is set once, right after construction and before the getter
                    // returns. Nothing in this class changes it afterwards, so every call made
                    // through Context runs with it true.
                    _context.IsSecure = true;
                }
                return _context;
            }
        }
    
        
        /// <summary>
        /// Gets one LnfNotaFiscalEntrada by its long key. The action returns IQueryable even for a
        /// single row, so a hit is wrapped in a one-element array. For example, an existing key0 of
        /// 42 yields a queryable holding exactly that row. A missing key returns null rather than
        /// an empty sequence.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaById([System.Web.Http.OData.FromODataUriAttribute] long key0)
        {
          // FromODataUri on the parameter binds key0 from the key literal in the OData URL rather
          // than from the query string. The lookup itself goes through Context, which creates the
          // service on the first call.
          LnfNotaFiscalEntrada item = Context.GetLnfNotaFiscalEntradaByKey(key0);

          if (item != null)
            return new[] { item }.AsQueryable();
          else
            return null;
        }
    
        
        /// <summary>
        /// Searches invoices with a search sent as Base64 text. The text is decoded to a string,
        /// parsed into an EntitySearch for LnfNotaFiscalEntrada, and handed to the service. Empty
        /// input or a null service result both end in null.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaByEntitySearch([System.Web.Http.OData.FromODataUriAttribute] string jEntitySearch)
        {
            // The guard uses the IsNullOrEmpty extension from Beltaro.Tools. When it rejects the
            // input, decoding and querying are skipped and the method falls through to the final
            // null return.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Convert.FromBase64String throws FormatException on text that is not valid
                // Base64. For example, "abc" fails because its length is not a multiple of four,
                // so malformed input ends the action with an exception rather than a null result.
                // The decoded bytes are then read as UTF-8.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                // The decoded text is used twice. ParseFromJEntitySearch turns it into a
                // structured search for the given entity type, and the same raw string goes along
                // beside it, so the service receives both the parsed form and the exact text it
                // came from.
                var result = Context.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalEntrada), jEntitySearch), jEntitySearch);

                // Only a non-null result is adapted with AsQueryable. A null result falls through
                // to the shared null return at the end of the method.
                if (result != null)
                    return result.AsQueryable<LnfNotaFiscalEntrada>();
            }

            return null;
        }
    
        
        /// <summary>
        /// Returns the whole invoice set by calling the same search routine as the search action,
        /// with no parsed search and an empty text. Both paths therefore share one query method.
        /// The result goes straight to AsQueryable with no null check, unlike the search action.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntrada()
        {
            return Context.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    

        #region LnfNotaFiscalEntrada Compositions/Aggregations

    
        /// <summary>
        /// Returns the LnfNotaFiscalItemEntrada children of one invoice. The navigation must equal
        /// "LnfNotaFiscalItemEntradaList" exactly, because string == is ordinal and case-sensitive.
        /// An existing parent with navigation "lnfNotaFiscalItemEntradaList", or with
        /// "LnfNotaFiscalItemEntrada", still gets null.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalEntrada__LnfNotaFiscalItemEntrada(Int64 key0, string navigation)
        {
            // The parent is loaded through Context first. This also guarantees that the _context
            // field is set before the field itself is passed to FillDetails below.
            var parent = Context.GetLnfNotaFiscalEntradaByKey(key0);

            if (parent != null)
            {
                if (navigation == "LnfNotaFiscalItemEntradaList")
                {
                    // FillDetails receives the service and a one-entry array naming
                    // LnfNotaFiscalItemEntrada. That name matches the list property read on the
                    // next line, so a change to one must be made to the other, or the call would
                    // load one list and the action would return another.
                    parent.FillDetails(_context, (string)null, (string)null, new string[] { "LnfNotaFiscalItemEntrada" }, 0);
                    // The parent's in-memory list is returned through AsQueryable, so the response
                    // holds only what FillDetails placed in it.
                    return parent.LnfNotaFiscalItemEntradaList.AsQueryable();
                }
            }

            return null;
        }

    
        /// <summary>
        /// Same flow for the LnfNotaFiscalItemRelacionada children, keyed by the invoice's long
        /// key. Only navigation "LnfNotaFiscalItemRelacionadaList" loads and returns them. A
        /// missing parent or any other navigation string gives null.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemRelacionada> GetLnfNotaFiscalEntrada__LnfNotaFiscalItemRelacionada(Int64 key0, string navigation)
        {
            var parent = Context.GetLnfNotaFiscalEntradaByKey(key0);

            if (parent != null)
            {
                if (navigation == "LnfNotaFiscalItemRelacionadaList")
                {
                    // The type named in the array, LnfNotaFiscalItemRelacionada, must stay paired
                    // with the LnfNotaFiscalItemRelacionadaList property read next.
                    parent.FillDetails(_context, (string)null, (string)null, new string[] { "LnfNotaFiscalItemRelacionada" }, 0);
                    return parent.LnfNotaFiscalItemRelacionadaList.AsQueryable();
                }
            }

            return null;
        }

    
        /// <summary>
        /// Returns the LnfNotaFiscalRelacionada children of one invoice, but only when navigation
        /// is exactly "LnfNotaFiscalRelacionadaList". Those children have their own child-list
        /// action further down, for LnfNotaFiscalRelacionadaItens.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalRelacionada> GetLnfNotaFiscalEntrada__LnfNotaFiscalRelacionada(Int64 key0, string navigation)
        {
            var parent = Context.GetLnfNotaFiscalEntradaByKey(key0);

            if (parent != null)
            {
                if (navigation == "LnfNotaFiscalRelacionadaList")
                {
                    // Loads only the LnfNotaFiscalRelacionada detail, through the service that the
                    // key lookup above created or reused.
                    parent.FillDetails(_context, (string)null, (string)null, new string[] { "LnfNotaFiscalRelacionada" }, 0);
                    return parent.LnfNotaFiscalRelacionadaList.AsQueryable();
                }
            }

            return null;
        }

    
        /// <summary>
        /// Child list of LnfNotaFiscalItemEntradaImposto rows under an invoice, selected by
        /// navigation "LnfNotaFiscalItemEntradaImpostoList". The parent key is the invoice's Int64
        /// key, even though these rows are looked up by int keys in their own ById action.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemEntradaImposto> GetLnfNotaFiscalEntrada__LnfNotaFiscalItemEntradaImposto(Int64 key0, string navigation)
        {
            var parent = Context.GetLnfNotaFiscalEntradaByKey(key0);

            if (parent != null)
            {
                if (navigation == "LnfNotaFiscalItemEntradaImpostoList")
                {
                    // The detail name passed to FillDetails drops the "List" suffix that the
                    // navigation string carries.
                    parent.FillDetails(_context, (string)null, (string)null, new string[] { "LnfNotaFiscalItemEntradaImposto" }, 0);
                    return parent.LnfNotaFiscalItemEntradaImpostoList.AsQueryable();
                }
            }

            return null;
        }

    
        /// <summary>
        /// Child list of LnfNotaFiscalItemEntradaImpostoOrig rows under an invoice. Navigation must
        /// be "LnfNotaFiscalItemEntradaImpostoOrigList". The shorter
        /// "LnfNotaFiscalItemEntradaImpostoList" belongs to the action above and returns null here.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoOrig> GetLnfNotaFiscalEntrada__LnfNotaFiscalItemEntradaImpostoOrig(Int64 key0, string navigation)
        {
            var parent = Context.GetLnfNotaFiscalEntradaByKey(key0);

            if (parent != null)
            {
                if (navigation == "LnfNotaFiscalItemEntradaImpostoOrigList")
                {
                    // Loads the LnfNotaFiscalItemEntradaImpostoOrig detail into the parent before
                    // its list is read.
                    parent.FillDetails(_context, (string)null, (string)null, new string[] { "LnfNotaFiscalItemEntradaImpostoOrig" }, 0);
                    return parent.LnfNotaFiscalItemEntradaImpostoOrigList.AsQueryable();
                }
            }

            return null;
        }

    
        /// <summary>
        /// Child list of LnfNotaFiscalCupomReferenciado rows under an invoice, returned only for
        /// navigation "LnfNotaFiscalCupomReferenciadoList". The result is the parent's list after
        /// FillDetails, adapted with AsQueryable.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalCupomReferenciado> GetLnfNotaFiscalEntrada__LnfNotaFiscalCupomReferenciado(Int64 key0, string navigation)
        {
            var parent = Context.GetLnfNotaFiscalEntradaByKey(key0);

            if (parent != null)
            {
                if (navigation == "LnfNotaFiscalCupomReferenciadoList")
                {
                    parent.FillDetails(_context, (string)null, (string)null, new string[] { "LnfNotaFiscalCupomReferenciado" }, 0);
                    return parent.LnfNotaFiscalCupomReferenciadoList.AsQueryable();
                }
            }

            return null;
        }

    
        /// <summary>
        /// Child list of LnfNotaFiscalItemEntradaImpostoAgrupado rows under an invoice. Here the
        /// list comes from the invoice, loaded by its Int64 key, whereas these rows' own by-key and
        /// parent-link actions take a Guid.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoAgrupado> GetLnfNotaFiscalEntrada__LnfNotaFiscalItemEntradaImpostoAgrupado(Int64 key0, string navigation)
        {
            var parent = Context.GetLnfNotaFiscalEntradaByKey(key0);

            if (parent != null)
            {
                if (navigation == "LnfNotaFiscalItemEntradaImpostoAgrupadoList")
                {
                    // Fills only the LnfNotaFiscalItemEntradaImpostoAgrupado detail on the already
                    // loaded invoice.
                    parent.FillDetails(_context, (string)null, (string)null, new string[] { "LnfNotaFiscalItemEntradaImpostoAgrupado" }, 0);
                    return parent.LnfNotaFiscalItemEntradaImpostoAgrupadoList.AsQueryable();
                }
            }

            return null;
        }

    
        /// <summary>
        /// Child list of LnfNotaFiscalEntradaParcela rows under an invoice, selected by navigation
        /// "LnfNotaFiscalEntradaParcelaList". A missing invoice key gives null before the
        /// navigation string is even checked.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalEntradaParcela> GetLnfNotaFiscalEntrada__LnfNotaFiscalEntradaParcela(Int64 key0, string navigation)
        {
            var parent = Context.GetLnfNotaFiscalEntradaByKey(key0);

            if (parent != null)
            {
                if (navigation == "LnfNotaFiscalEntradaParcelaList")
                {
                    parent.FillDetails(_context, (string)null, (string)null, new string[] { "LnfNotaFiscalEntradaParcela" }, 0);
                    return parent.LnfNotaFiscalEntradaParcelaList.AsQueryable();
                }
            }

            return null;
        }

    
        /// <summary>
        /// Child list of LnfNotaFiscalRateio rows under an invoice, for navigation
        /// "LnfNotaFiscalRateioList". These rows are invoice-level. The per-item
        /// LnfNotaFiscalItemRateio list is reached from an item instead.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalEntrada__LnfNotaFiscalRateio(Int64 key0, string navigation)
        {
            var parent = Context.GetLnfNotaFiscalEntradaByKey(key0);

            if (parent != null)
            {
                if (navigation == "LnfNotaFiscalRateioList")
                {
                    parent.FillDetails(_context, (string)null, (string)null, new string[] { "LnfNotaFiscalRateio" }, 0);
                    return parent.LnfNotaFiscalRateioList.AsQueryable();
                }
            }

            return null;
        }

    
        /// <summary>
        /// Child list of LnfNotaFiscalPagamento rows under an invoice, for navigation
        /// "LnfNotaFiscalPagamentoList". As elsewhere, _context is passed only after the Context
        /// read on the key lookup.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalPagamento> GetLnfNotaFiscalEntrada__LnfNotaFiscalPagamento(Int64 key0, string navigation)
        {
            var parent = Context.GetLnfNotaFiscalEntradaByKey(key0);

            if (parent != null)
            {
                if (navigation == "LnfNotaFiscalPagamentoList")
                {
                    parent.FillDetails(_context, (string)null, (string)null, new string[] { "LnfNotaFiscalPagamento" }, 0);
                    return parent.LnfNotaFiscalPagamentoList.AsQueryable();
                }
            }

            return null;
        }

    
        /// <summary>
        /// Child list of LnfNotaFiscalObsFiscoCont rows under an invoice, for navigation
        /// "LnfNotaFiscalObsFiscoContList". It is the last of the invoice's child-list actions.
        /// Each follows the same load-by-key, match-name, FillDetails, return-list order.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalObsFiscoCont> GetLnfNotaFiscalEntrada__LnfNotaFiscalObsFiscoCont(Int64 key0, string navigation)
        {
            var parent = Context.GetLnfNotaFiscalEntradaByKey(key0);

            if (parent != null)
            {
                if (navigation == "LnfNotaFiscalObsFiscoContList")
                {
                    parent.FillDetails(_context, (string)null, (string)null, new string[] { "LnfNotaFiscalObsFiscoCont" }, 0);
                    return parent.LnfNotaFiscalObsFiscoContList.AsQueryable();
                }
            }

            return null;
        }


        #endregion //LnfNotaFiscalEntrada
    
    
        /// <summary>
        /// Gets one LnfNotaFiscalItemEntrada by its long key, wrapped as a one-element queryable,
        /// or returns null when the service finds nothing.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaById([System.Web.Http.OData.FromODataUriAttribute] long key0)
        {
          LnfNotaFiscalItemEntrada item = Context.GetLnfNotaFiscalItemEntradaByKey(key0);

          if (item != null)
            return new[] { item }.AsQueryable();
          else
            return null;
        }
    
        
        /// <summary>
        /// Searches LnfNotaFiscalItemEntrada rows. The Base64 text is decoded as UTF-8 and parsed
        /// against LnfNotaFiscalItemEntrada, with no type-name rewriting, unlike the
        /// ParentComposition search further down.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaByEntitySearch([System.Web.Http.OData.FromODataUriAttribute] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Invalid Base64 throws here, before any query runs.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntrada), jEntitySearch), jEntitySearch);

                if (result != null)
                    return result.AsQueryable<LnfNotaFiscalItemEntrada>();
            }

            return null;
        }
    
        
        /// <summary>
        /// Whole LnfNotaFiscalItemEntrada set, taken from the search routine given no parsed search
        /// and an empty text.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntrada()
        {
            return Context.GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    

    
        /// <summary>
        /// Whole set of the LnfNotaFiscalItemEntradaParentComposition type, through that type's own
        /// search routine called with no parsed search and an empty text. Rows come back as the
        /// composition type, not as LnfNotaFiscalItemEntrada.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemEntradaParentComposition> GetLnfNotaFiscalItemEntradaParentComposition()
        {
            return Context.GetLnfNotaFiscalItemEntradaParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        /// <summary>
        /// Searches the LnfNotaFiscalItemEntradaParentComposition type. After decoding, the text is
        /// rewritten so that searches written against the item type or the invoice type are parsed
        /// as searches on the composition type.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemEntradaParentComposition> GetLnfNotaFiscalItemEntradaParentCompositionByEntitySearch([System.Web.Http.OData.FromODataUriAttribute] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Every "LnfNotaFiscalItemEntrada{" becomes
                // "LnfNotaFiscalItemEntradaParentComposition{". Because of the trailing brace,
                // only the whole name matches: "LnfNotaFiscalItemEntradaImposto{" has "Imposto"
                // before its brace and is left alone. String.Replace with strings is ordinal and
                // case-sensitive.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalItemEntrada{", "LnfNotaFiscalItemEntradaParentComposition{");
                // The invoice type's prefix maps to the same composition type, so
                // "LnfNotaFiscalEntrada{" also becomes
                // "LnfNotaFiscalItemEntradaParentComposition{". Output from the previous line ends
                // in "ParentComposition{" and never matches this pattern, so the two replacements
                // give the same result in either order.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalEntrada{", "LnfNotaFiscalItemEntradaParentComposition{");

                // Parsing uses the composition type and happens after the rewrite, so the parsed
                // search and the raw text passed beside it carry the same renamed prefixes.
                var result = Context.GetLnfNotaFiscalItemEntradaParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaParentComposition), jEntitySearch), jEntitySearch);
                if (result != null)
                    return result.AsQueryable<LnfNotaFiscalItemEntradaParentComposition>();
            }

            return null;
        }
    

        #region LnfNotaFiscalItemEntrada Navigation Links

        /// <summary>
        /// Returns the invoice that owns a given item. Navigation must equal
        /// "LnfNotaFiscalEntrada". The item is loaded by its long key, then its parent is loaded
        /// and wrapped. A missing item or a different name returns null.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalItemEntrada__LnfNotaFiscalEntrada(Int64 key0, string navigation)
        {
            var parent = Context.GetLnfNotaFiscalItemEntradaByKey(key0);

            if (parent != null)
            {
                if (navigation == "LnfNotaFiscalEntrada")
                {
                    // LoadParent receives the _context field. The Context read on the lookup above
                    // has already set it, so this line must stay after that lookup.
                    parent.LoadParent(_context);
                    // The array always has exactly one slot, holding whatever the
                    // LnfNotaFiscalEntrada property holds after LoadParent.
                    return new LnfNotaFiscalEntrada[] { parent.LnfNotaFiscalEntrada }.AsQueryable();
                }
            }

            return null;
        }

        #endregion  //LnfNotaFiscalItemEntrada Navigation Links

        #region LnfNotaFiscalItemEntrada Compositions/Aggregations

    
        /// <summary>
        /// Child list of LnfNotaFiscalItemEntradaImpostoPorItem rows under one item, for navigation
        /// "LnfNotaFiscalItemEntradaImpostoPorItemList". The parent here is the item loaded by its
        /// long key, not the invoice.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoPorItem> GetLnfNotaFiscalItemEntrada__LnfNotaFiscalItemEntradaImpostoPorItem(Int64 key0, string navigation)
        {
            var parent = Context.GetLnfNotaFiscalItemEntradaByKey(key0);

            if (parent != null)
            {
                if (navigation == "LnfNotaFiscalItemEntradaImpostoPorItemList")
                {
                    // Fills only the LnfNotaFiscalItemEntradaImpostoPorItem detail of the item
                    // before its list is returned.
                    parent.FillDetails(_context, (string)null, (string)null, new string[] { "LnfNotaFiscalItemEntradaImpostoPorItem" }, 0);
                    return parent.LnfNotaFiscalItemEntradaImpostoPorItemList.AsQueryable();
                }
            }

            return null;
        }

    
        /// <summary>
        /// Child list of LnfNotaFiscalItemEntradaRomaneio rows under one item, for navigation
        /// "LnfNotaFiscalItemEntradaRomaneioList". Any other navigation string returns null even
        /// when the item exists.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemEntradaRomaneio> GetLnfNotaFiscalItemEntrada__LnfNotaFiscalItemEntradaRomaneio(Int64 key0, string navigation)
        {
            var parent = Context.GetLnfNotaFiscalItemEntradaByKey(key0);

            if (parent != null)
            {
                if (navigation == "LnfNotaFiscalItemEntradaRomaneioList")
                {
                    parent.FillDetails(_context, (string)null, (string)null, new string[] { "LnfNotaFiscalItemEntradaRomaneio" }, 0);
                    return parent.LnfNotaFiscalItemEntradaRomaneioList.AsQueryable();
                }
            }

            return null;
        }

    
        /// <summary>
        /// Child list of LnfNotaFiscalItemEntradaVeiculo rows under one item, for navigation
        /// "LnfNotaFiscalItemEntradaVeiculoList". The list is filled through FillDetails and then
        /// adapted with AsQueryable.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemEntradaVeiculo> GetLnfNotaFiscalItemEntrada__LnfNotaFiscalItemEntradaVeiculo(Int64 key0, string navigation)
        {
            var parent = Context.GetLnfNotaFiscalItemEntradaByKey(key0);

            if (parent != null)
            {
                if (navigation == "LnfNotaFiscalItemEntradaVeiculoList")
                {
                    parent.FillDetails(_context, (string)null, (string)null, new string[] { "LnfNotaFiscalItemEntradaVeiculo" }, 0);
                    return parent.LnfNotaFiscalItemEntradaVeiculoList.AsQueryable();
                }
            }

            return null;
        }

    
        /// <summary>
        /// Child list of LnfNotaFiscalItemRateio rows under one item, for navigation
        /// "LnfNotaFiscalItemRateioList". These are per-item rows, distinct from the invoice-level
        /// LnfNotaFiscalRateio list.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemEntrada__LnfNotaFiscalItemRateio(Int64 key0, string navigation)
        {
            var parent = Context.GetLnfNotaFiscalItemEntradaByKey(key0);

            if (parent != null)
            {
                if (navigation == "LnfNotaFiscalItemRateioList")
                {
                    parent.FillDetails(_context, (string)null, (string)null, new string[] { "LnfNotaFiscalItemRateio" }, 0);
                    return parent.LnfNotaFiscalItemRateioList.AsQueryable();
                }
            }

            return null;
        }

    
        /// <summary>
        /// Child list of LnfNotaFiscalItemObsFiscoCont rows under one item, for navigation
        /// "LnfNotaFiscalItemObsFiscoContList". It is the last of the item's child-list actions.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemObsFiscoCont> GetLnfNotaFiscalItemEntrada__LnfNotaFiscalItemObsFiscoCont(Int64 key0, string navigation)
        {
            var parent = Context.GetLnfNotaFiscalItemEntradaByKey(key0);

            if (parent != null)
            {
                if (navigation == "LnfNotaFiscalItemObsFiscoContList")
                {
                    parent.FillDetails(_context, (string)null, (string)null, new string[] { "LnfNotaFiscalItemObsFiscoCont" }, 0);
                    return parent.LnfNotaFiscalItemObsFiscoContList.AsQueryable();
                }
            }

            return null;
        }


        #endregion //LnfNotaFiscalItemEntrada
    
    
        /// <summary>
        /// Gets one LnfNotaFiscalItemRelacionada by key. Its key is an int, not the long used for
        /// invoices and items, so the URI literal must fit in Int32 to bind.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemRelacionada> GetLnfNotaFiscalItemRelacionadaById([System.Web.Http.OData.FromODataUriAttribute] int key0)
        {
          LnfNotaFiscalItemRelacionada item = Context.GetLnfNotaFiscalItemRelacionadaByKey(key0);

          if (item != null)
            return new[] { item }.AsQueryable();
          else
            return null;
        }
    
        
        /// <summary>
        /// Searches LnfNotaFiscalItemRelacionada rows. It follows the same decode, parse and query
        /// sequence as the other search actions, and returns null for empty input or a null result.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemRelacionada> GetLnfNotaFiscalItemRelacionadaByEntitySearch([System.Web.Http.OData.FromODataUriAttribute] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetLnfNotaFiscalItemRelacionadaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemRelacionada), jEntitySearch), jEntitySearch);

                if (result != null)
                    return result.AsQueryable<LnfNotaFiscalItemRelacionada>();
            }

            return null;
        }
    
        
        /// <summary>
        /// Whole LnfNotaFiscalItemRelacionada set from the search routine, given no parsed search
        /// and an empty text.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemRelacionada> GetLnfNotaFiscalItemRelacionada()
        {
            return Context.GetLnfNotaFiscalItemRelacionadaByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    

    
        /// <summary>
        /// Whole set of the LnfNotaFiscalItemRelacionadaParentComposition type.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemRelacionadaParentComposition> GetLnfNotaFiscalItemRelacionadaParentComposition()
        {
            return Context.GetLnfNotaFiscalItemRelacionadaParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        /// <summary>
        /// Searches the LnfNotaFiscalItemRelacionadaParentComposition type, after rewriting type
        /// prefixes in the decoded text.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemRelacionadaParentComposition> GetLnfNotaFiscalItemRelacionadaParentCompositionByEntitySearch([System.Web.Http.OData.FromODataUriAttribute] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // A search written against LnfNotaFiscalItemRelacionada is renamed to the
                // composition type. The brace keeps names that merely start with this one from
                // matching.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalItemRelacionada{", "LnfNotaFiscalItemRelacionadaParentComposition{");
                // Search text written against the invoice type is mapped to the same composition
                // type, so either starting type ends up parsed against
                // LnfNotaFiscalItemRelacionadaParentComposition.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalEntrada{", "LnfNotaFiscalItemRelacionadaParentComposition{");

                var result = Context.GetLnfNotaFiscalItemRelacionadaParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemRelacionadaParentComposition), jEntitySearch), jEntitySearch);
                if (result != null)
                    return result.AsQueryable<LnfNotaFiscalItemRelacionadaParentComposition>();
            }

            return null;
        }
    

        #region LnfNotaFiscalItemRelacionada Navigation Links

        /// <summary>
        /// Returns the owning invoice of a LnfNotaFiscalItemRelacionada row, looked up by an Int32
        /// key. Only navigation "LnfNotaFiscalEntrada" loads the parent. Anything else yields null.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalItemRelacionada__LnfNotaFiscalEntrada(Int32 key0, string navigation)
        {
            var parent = Context.GetLnfNotaFiscalItemRelacionadaByKey(key0);

            if (parent != null)
            {
                if (navigation == "LnfNotaFiscalEntrada")
                {
                    // The _context field is valid here only because the lookup above went through
                    // Context first.
                    parent.LoadParent(_context);
                    return new LnfNotaFiscalEntrada[] { parent.LnfNotaFiscalEntrada }.AsQueryable();
                }
            }

            return null;
        }

        #endregion  //LnfNotaFiscalItemRelacionada Navigation Links

    
        /// <summary>
        /// Gets one LnfNotaFiscalRelacionada by its int key, returned as a one-element queryable,
        /// or null when the key is not found.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalRelacionada> GetLnfNotaFiscalRelacionadaById([System.Web.Http.OData.FromODataUriAttribute] int key0)
        {
          LnfNotaFiscalRelacionada item = Context.GetLnfNotaFiscalRelacionadaByKey(key0);

          if (item != null)
            return new[] { item }.AsQueryable();
          else
            return null;
        }
    
        
        /// <summary>
        /// Searches LnfNotaFiscalRelacionada rows from a Base64-encoded UTF-8 search text. No
        /// ParentComposition variant exists for this type, so there is no rewriting step.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalRelacionada> GetLnfNotaFiscalRelacionadaByEntitySearch([System.Web.Http.OData.FromODataUriAttribute] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetLnfNotaFiscalRelacionadaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalRelacionada), jEntitySearch), jEntitySearch);

                if (result != null)
                    return result.AsQueryable<LnfNotaFiscalRelacionada>();
            }

            return null;
        }
    
        
        /// <summary>
        /// Whole LnfNotaFiscalRelacionada set, taken through the search routine with no parsed
        /// search and an empty text.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalRelacionada> GetLnfNotaFiscalRelacionada()
        {
            return Context.GetLnfNotaFiscalRelacionadaByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    

        #region LnfNotaFiscalRelacionada Navigation Links

        /// <summary>
        /// Returns the invoice that owns a LnfNotaFiscalRelacionada row, for navigation
        /// "LnfNotaFiscalEntrada" only. It uses the same lookup, LoadParent and one-element wrap as
        /// the other parent links.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalRelacionada__LnfNotaFiscalEntrada(Int32 key0, string navigation)
        {
            var parent = Context.GetLnfNotaFiscalRelacionadaByKey(key0);

            if (parent != null)
            {
                if (navigation == "LnfNotaFiscalEntrada")
                {
                    parent.LoadParent(_context);
                    return new LnfNotaFiscalEntrada[] { parent.LnfNotaFiscalEntrada }.AsQueryable();
                }
            }

            return null;
        }

        #endregion  //LnfNotaFiscalRelacionada Navigation Links

        #region LnfNotaFiscalRelacionada Compositions/Aggregations

    
        /// <summary>
        /// Child list of LnfNotaFiscalRelacionadaItens under a LnfNotaFiscalRelacionada row, keyed
        /// by Int32. Navigation must be exactly "LnfNotaFiscalRelacionadaItensList".
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalRelacionadaItens> GetLnfNotaFiscalRelacionada__LnfNotaFiscalRelacionadaItens(Int32 key0, string navigation)
        {
            var parent = Context.GetLnfNotaFiscalRelacionadaByKey(key0);

            if (parent != null)
            {
                if (navigation == "LnfNotaFiscalRelacionadaItensList")
                {
                    // Loads only the LnfNotaFiscalRelacionadaItens detail into the parent before
                    // its list is read.
                    parent.FillDetails(_context, (string)null, (string)null, new string[] { "LnfNotaFiscalRelacionadaItens" }, 0);
                    return parent.LnfNotaFiscalRelacionadaItensList.AsQueryable();
                }
            }

            return null;
        }


        #endregion //LnfNotaFiscalRelacionada
    
    
        /// <summary>
        /// Gets one LnfNotaFiscalRelacionadaItens row by its int key, wrapped as a one-element
        /// queryable, or null on a miss.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalRelacionadaItens> GetLnfNotaFiscalRelacionadaItensById([System.Web.Http.OData.FromODataUriAttribute] int key0)
        {
          LnfNotaFiscalRelacionadaItens item = Context.GetLnfNotaFiscalRelacionadaItensByKey(key0);

          if (item != null)
            return new[] { item }.AsQueryable();
          else
            return null;
        }
    
        
        /// <summary>
        /// Searches LnfNotaFiscalRelacionadaItens rows. The decoded text is parsed against that
        /// type and passed alongside as raw text.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalRelacionadaItens> GetLnfNotaFiscalRelacionadaItensByEntitySearch([System.Web.Http.OData.FromODataUriAttribute] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetLnfNotaFiscalRelacionadaItensByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalRelacionadaItens), jEntitySearch), jEntitySearch);

                if (result != null)
                    return result.AsQueryable<LnfNotaFiscalRelacionadaItens>();
            }

            return null;
        }
    
        
        /// <summary>
        /// Whole LnfNotaFiscalRelacionadaItens set from the search routine, given no parsed search
        /// and an empty text.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalRelacionadaItens> GetLnfNotaFiscalRelacionadaItens()
        {
            return Context.GetLnfNotaFiscalRelacionadaItensByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    

        #region LnfNotaFiscalRelacionadaItens Navigation Links

        /// <summary>
        /// Parent link one level up. Its target is LnfNotaFiscalRelacionada, not the invoice, so
        /// the navigation string to match is "LnfNotaFiscalRelacionada".
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalRelacionada> GetLnfNotaFiscalRelacionadaItens__LnfNotaFiscalRelacionada(Int32 key0, string navigation)
        {
            var parent = Context.GetLnfNotaFiscalRelacionadaItensByKey(key0);

            if (parent != null)
            {
                if (navigation == "LnfNotaFiscalRelacionada")
                {
                    // Loads the LnfNotaFiscalRelacionada parent into the row through the service
                    // created by the lookup above.
                    parent.LoadParent(_context);
                    return new LnfNotaFiscalRelacionada[] { parent.LnfNotaFiscalRelacionada }.AsQueryable();
                }
            }

            return null;
        }

        #endregion  //LnfNotaFiscalRelacionadaItens Navigation Links

    
        /// <summary>
        /// Gets one LnfNotaFiscalItemEntradaImposto by its int key, as a one-element queryable, or
        /// null when nothing matches.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemEntradaImposto> GetLnfNotaFiscalItemEntradaImpostoById([System.Web.Http.OData.FromODataUriAttribute] int key0)
        {
          LnfNotaFiscalItemEntradaImposto item = Context.GetLnfNotaFiscalItemEntradaImpostoByKey(key0);

          if (item != null)
            return new[] { item }.AsQueryable();
          else
            return null;
        }
    
        
        /// <summary>
        /// Searches LnfNotaFiscalItemEntradaImposto rows from Base64 text. Any decoding failure
        /// throws before the service is called.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemEntradaImposto> GetLnfNotaFiscalItemEntradaImpostoByEntitySearch([System.Web.Http.OData.FromODataUriAttribute] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetLnfNotaFiscalItemEntradaImpostoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaImposto), jEntitySearch), jEntitySearch);

                if (result != null)
                    return result.AsQueryable<LnfNotaFiscalItemEntradaImposto>();
            }

            return null;
        }
    
        
        /// <summary>
        /// Whole LnfNotaFiscalItemEntradaImposto set from the search routine, given no parsed
        /// search and an empty text.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemEntradaImposto> GetLnfNotaFiscalItemEntradaImposto()
        {
            return Context.GetLnfNotaFiscalItemEntradaImpostoByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    

    
        /// <summary>
        /// Whole set of the LnfNotaFiscalItemEntradaImpostoParentComposition type.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoParentComposition> GetLnfNotaFiscalItemEntradaImpostoParentComposition()
        {
            return Context.GetLnfNotaFiscalItemEntradaImpostoParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        /// <summary>
        /// Searches the LnfNotaFiscalItemEntradaImpostoParentComposition type after renaming
        /// prefixes in the decoded text.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoParentComposition> GetLnfNotaFiscalItemEntradaImpostoParentCompositionByEntitySearch([System.Web.Http.OData.FromODataUriAttribute] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Renames the child type's prefix first. The result,
                // "LnfNotaFiscalItemEntradaImpostoParentComposition{", cannot match the invoice
                // pattern on the next line, because it ends in "ParentComposition{".
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalItemEntradaImposto{", "LnfNotaFiscalItemEntradaImpostoParentComposition{");
                // Search text written against the invoice type goes to the same composition type.
                // Item-level "LnfNotaFiscalItemEntrada{" prefixes are not rewritten for this type.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalEntrada{", "LnfNotaFiscalItemEntradaImpostoParentComposition{");

                var result = Context.GetLnfNotaFiscalItemEntradaImpostoParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaImpostoParentComposition), jEntitySearch), jEntitySearch);
                if (result != null)
                    return result.AsQueryable<LnfNotaFiscalItemEntradaImpostoParentComposition>();
            }

            return null;
        }
    

        #region LnfNotaFiscalItemEntradaImposto Navigation Links

        /// <summary>
        /// Returns the owning invoice of a LnfNotaFiscalItemEntradaImposto row, keyed by Int32,
        /// only when navigation is "LnfNotaFiscalEntrada".
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalItemEntradaImposto__LnfNotaFiscalEntrada(Int32 key0, string navigation)
        {
            var parent = Context.GetLnfNotaFiscalItemEntradaImpostoByKey(key0);

            if (parent != null)
            {
                if (navigation == "LnfNotaFiscalEntrada")
                {
                    parent.LoadParent(_context);
                    return new LnfNotaFiscalEntrada[] { parent.LnfNotaFiscalEntrada }.AsQueryable();
                }
            }

            return null;
        }

        #endregion  //LnfNotaFiscalItemEntradaImposto Navigation Links

    
        /// <summary>
        /// Gets one LnfNotaFiscalItemEntradaImpostoOrig by its int key, as a one-element queryable,
        /// or null on a miss.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoOrig> GetLnfNotaFiscalItemEntradaImpostoOrigById([System.Web.Http.OData.FromODataUriAttribute] int key0)
        {
          LnfNotaFiscalItemEntradaImpostoOrig item = Context.GetLnfNotaFiscalItemEntradaImpostoOrigByKey(key0);

          if (item != null)
            return new[] { item }.AsQueryable();
          else
            return null;
        }
    
        
        /// <summary>
        /// Searches LnfNotaFiscalItemEntradaImpostoOrig rows. This type has no ParentComposition
        /// actions, so the decoded text is parsed unchanged.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoOrig> GetLnfNotaFiscalItemEntradaImpostoOrigByEntitySearch([System.Web.Http.OData.FromODataUriAttribute] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetLnfNotaFiscalItemEntradaImpostoOrigByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaImpostoOrig), jEntitySearch), jEntitySearch);

                if (result != null)
                    return result.AsQueryable<LnfNotaFiscalItemEntradaImpostoOrig>();
            }

            return null;
        }
    
        
        /// <summary>
        /// Whole LnfNotaFiscalItemEntradaImpostoOrig set from the search routine, given no parsed
        /// search and an empty text.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoOrig> GetLnfNotaFiscalItemEntradaImpostoOrig()
        {
            return Context.GetLnfNotaFiscalItemEntradaImpostoOrigByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    

        #region LnfNotaFiscalItemEntradaImpostoOrig Navigation Links

        /// <summary>
        /// Returns the owning invoice of a LnfNotaFiscalItemEntradaImpostoOrig row, for navigation
        /// "LnfNotaFiscalEntrada" only, using the loaded row's LoadParent.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalItemEntradaImpostoOrig__LnfNotaFiscalEntrada(Int32 key0, string navigation)
        {
            var parent = Context.GetLnfNotaFiscalItemEntradaImpostoOrigByKey(key0);

            if (parent != null)
            {
                if (navigation == "LnfNotaFiscalEntrada")
                {
                    parent.LoadParent(_context);
                    return new LnfNotaFiscalEntrada[] { parent.LnfNotaFiscalEntrada }.AsQueryable();
                }
            }

            return null;
        }

        #endregion  //LnfNotaFiscalItemEntradaImpostoOrig Navigation Links

    
        /// <summary>
        /// Gets one LnfNotaFiscalCupomReferenciado by its int key, as a one-element queryable, or
        /// null when not found.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalCupomReferenciado> GetLnfNotaFiscalCupomReferenciadoById([System.Web.Http.OData.FromODataUriAttribute] int key0)
        {
          LnfNotaFiscalCupomReferenciado item = Context.GetLnfNotaFiscalCupomReferenciadoByKey(key0);

          if (item != null)
            return new[] { item }.AsQueryable();
          else
            return null;
        }
    
        
        /// <summary>
        /// Searches LnfNotaFiscalCupomReferenciado rows from a Base64-encoded UTF-8 text. Empty
        /// input or a null result gives null.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalCupomReferenciado> GetLnfNotaFiscalCupomReferenciadoByEntitySearch([System.Web.Http.OData.FromODataUriAttribute] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetLnfNotaFiscalCupomReferenciadoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalCupomReferenciado), jEntitySearch), jEntitySearch);

                if (result != null)
                    return result.AsQueryable<LnfNotaFiscalCupomReferenciado>();
            }

            return null;
        }
    
        
        /// <summary>
        /// Whole LnfNotaFiscalCupomReferenciado set from the search routine, given no parsed search
        /// and an empty text.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalCupomReferenciado> GetLnfNotaFiscalCupomReferenciado()
        {
            return Context.GetLnfNotaFiscalCupomReferenciadoByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    

    
        /// <summary>
        /// Whole set of the LnfNotaFiscalCupomReferenciadoParentComposition type.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalCupomReferenciadoParentComposition> GetLnfNotaFiscalCupomReferenciadoParentComposition()
        {
            return Context.GetLnfNotaFiscalCupomReferenciadoParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        /// <summary>
        /// Searches the LnfNotaFiscalCupomReferenciadoParentComposition type after the usual
        /// two-step prefix rewrite.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalCupomReferenciadoParentComposition> GetLnfNotaFiscalCupomReferenciadoParentCompositionByEntitySearch([System.Web.Http.OData.FromODataUriAttribute] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The child type's own prefix is renamed to the composition type.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalCupomReferenciado{", "LnfNotaFiscalCupomReferenciadoParentComposition{");
                // The invoice type's prefix is renamed too, so a search built for either the child
                // or the invoice is parsed against the composition type.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalEntrada{", "LnfNotaFiscalCupomReferenciadoParentComposition{");

                var result = Context.GetLnfNotaFiscalCupomReferenciadoParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalCupomReferenciadoParentComposition), jEntitySearch), jEntitySearch);
                if (result != null)
                    return result.AsQueryable<LnfNotaFiscalCupomReferenciadoParentComposition>();
            }

            return null;
        }
    

        #region LnfNotaFiscalCupomReferenciado Navigation Links

        /// <summary>
        /// Returns the owning invoice of a LnfNotaFiscalCupomReferenciado row, for navigation
        /// "LnfNotaFiscalEntrada" only. Otherwise it returns null.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalCupomReferenciado__LnfNotaFiscalEntrada(Int32 key0, string navigation)
        {
            var parent = Context.GetLnfNotaFiscalCupomReferenciadoByKey(key0);

            if (parent != null)
            {
                if (navigation == "LnfNotaFiscalEntrada")
                {
                    parent.LoadParent(_context);
                    return new LnfNotaFiscalEntrada[] { parent.LnfNotaFiscalEntrada }.AsQueryable();
                }
            }

            return null;
        }

        #endregion  //LnfNotaFiscalCupomReferenciado Navigation Links

    
        /// <summary>
        /// Gets one LnfNotaFiscalItemEntradaImpostoPorItem by its int key, as a one-element
        /// queryable, or null on a miss.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoPorItem> GetLnfNotaFiscalItemEntradaImpostoPorItemById([System.Web.Http.OData.FromODataUriAttribute] int key0)
        {
          LnfNotaFiscalItemEntradaImpostoPorItem item = Context.GetLnfNotaFiscalItemEntradaImpostoPorItemByKey(key0);

          if (item != null)
            return new[] { item }.AsQueryable();
          else
            return null;
        }
    
        
        /// <summary>
        /// Searches LnfNotaFiscalItemEntradaImpostoPorItem rows. The decoded text is parsed for
        /// this type and sent alongside as raw text.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoPorItem> GetLnfNotaFiscalItemEntradaImpostoPorItemByEntitySearch([System.Web.Http.OData.FromODataUriAttribute] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetLnfNotaFiscalItemEntradaImpostoPorItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaImpostoPorItem), jEntitySearch), jEntitySearch);

                if (result != null)
                    return result.AsQueryable<LnfNotaFiscalItemEntradaImpostoPorItem>();
            }

            return null;
        }
    
        
        /// <summary>
        /// Whole LnfNotaFiscalItemEntradaImpostoPorItem set from the search routine, given no
        /// parsed search and an empty text.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoPorItem> GetLnfNotaFiscalItemEntradaImpostoPorItem()
        {
            return Context.GetLnfNotaFiscalItemEntradaImpostoPorItemByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    

    
        /// <summary>
        /// Whole set of the LnfNotaFiscalItemEntradaImpostoPorItemParentComposition type.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoPorItemParentComposition> GetLnfNotaFiscalItemEntradaImpostoPorItemParentComposition()
        {
            return Context.GetLnfNotaFiscalItemEntradaImpostoPorItemParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        /// <summary>
        /// Searches the LnfNotaFiscalItemEntradaImpostoPorItemParentComposition type. This type
        /// sits two levels below the invoice, so three prefixes are rewritten: its own, the item's
        /// and the invoice's.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoPorItemParentComposition> GetLnfNotaFiscalItemEntradaImpostoPorItemParentCompositionByEntitySearch([System.Web.Http.OData.FromODataUriAttribute] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The longest name is renamed first. "LnfNotaFiscalItemEntrada{" is not inside
                // "LnfNotaFiscalItemEntradaImpostoPorItem{", because "Imposto" follows "Entrada"
                // there, so the next line cannot match text this line rewrote.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalItemEntradaImpostoPorItem{", "LnfNotaFiscalItemEntradaImpostoPorItemParentComposition{");
                // Search text written against the item type maps to the composition type. For
                // example, "LnfNotaFiscalItemEntrada{" becomes
                // "LnfNotaFiscalItemEntradaImpostoPorItemParentComposition{".
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalItemEntrada{", "LnfNotaFiscalItemEntradaImpostoPorItemParentComposition{");
                // Search text written against the invoice type maps to the composition type as
                // well, so all three starting types end up parsed as the same type.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalEntrada{", "LnfNotaFiscalItemEntradaImpostoPorItemParentComposition{");

                var result = Context.GetLnfNotaFiscalItemEntradaImpostoPorItemParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaImpostoPorItemParentComposition), jEntitySearch), jEntitySearch);
                if (result != null)
                    return result.AsQueryable<LnfNotaFiscalItemEntradaImpostoPorItemParentComposition>();
            }

            return null;
        }
    

        #region LnfNotaFiscalItemEntradaImpostoPorItem Navigation Links

        /// <summary>
        /// Parent link to the item, not the invoice. Navigation must be "LnfNotaFiscalItemEntrada",
        /// and the result is a one-element queryable of LnfNotaFiscalItemEntrada.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaImpostoPorItem__LnfNotaFiscalItemEntrada(Int32 key0, string navigation)
        {
            var parent = Context.GetLnfNotaFiscalItemEntradaImpostoPorItemByKey(key0);

            if (parent != null)
            {
                if (navigation == "LnfNotaFiscalItemEntrada")
                {
                    // LoadParent uses the _context field, which the Context read on the lookup
                    // above has already set.
                    parent.LoadParent(_context);
                    return new LnfNotaFiscalItemEntrada[] { parent.LnfNotaFiscalItemEntrada }.AsQueryable();
                }
            }

            return null;
        }

        #endregion  //LnfNotaFiscalItemEntradaImpostoPorItem Navigation Links

    
        /// <summary>
        /// Gets one OperacaoFinalidade by its int key, as a one-element queryable, or null when not
        /// found. This type has no navigation or composition actions here.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<OperacaoFinalidade> GetOperacaoFinalidadeById([System.Web.Http.OData.FromODataUriAttribute] int key0)
        {
          OperacaoFinalidade item = Context.GetOperacaoFinalidadeByKey(key0);

          if (item != null)
            return new[] { item }.AsQueryable();
          else
            return null;
        }
    
        
        /// <summary>
        /// Searches OperacaoFinalidade rows. It follows the same decode, parse and query sequence,
        /// with no rewriting step.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<OperacaoFinalidade> GetOperacaoFinalidadeByEntitySearch([System.Web.Http.OData.FromODataUriAttribute] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetOperacaoFinalidadeByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(OperacaoFinalidade), jEntitySearch), jEntitySearch);

                if (result != null)
                    return result.AsQueryable<OperacaoFinalidade>();
            }

            return null;
        }
    
        
        /// <summary>
        /// Whole OperacaoFinalidade set from the search routine, given no parsed search and an
        /// empty text.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<OperacaoFinalidade> GetOperacaoFinalidade()
        {
            return Context.GetOperacaoFinalidadeByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoAgrupado> GetLnfNotaFiscalItemEntradaImpostoAgrupadoById([System.Web.Http.OData.FromODataUriAttribute] Guid key0)
        {
          return null;
        }
    
        
        /// <summary>
        /// Searches LnfNotaFiscalItemEntradaImpostoAgrupado rows. Unlike the by-key action above,
        /// this one queries the service, using the standard decode and parse steps.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoAgrupado> GetLnfNotaFiscalItemEntradaImpostoAgrupadoByEntitySearch([System.Web.Http.OData.FromODataUriAttribute] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetLnfNotaFiscalItemEntradaImpostoAgrupadoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaImpostoAgrupado), jEntitySearch), jEntitySearch);

                if (result != null)
                    return result.AsQueryable<LnfNotaFiscalItemEntradaImpostoAgrupado>();
            }

            return null;
        }
    
        
        /// <summary>
        /// Whole LnfNotaFiscalItemEntradaImpostoAgrupado set from the search routine, given no
        /// parsed search and an empty text.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoAgrupado> GetLnfNotaFiscalItemEntradaImpostoAgrupado()
        {
            return Context.GetLnfNotaFiscalItemEntradaImpostoAgrupadoByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    

        #region LnfNotaFiscalItemEntradaImpostoAgrupado Navigation Links

        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalItemEntradaImpostoAgrupado__LnfNotaFiscalEntrada(Guid key0, string navigation)
        {
            return null;
        }

        #endregion  //LnfNotaFiscalItemEntradaImpostoAgrupado Navigation Links

    
        /// <summary>
        /// Gets one LnfNotaFiscalEntradaParcela by its long key, as a one-element queryable, or
        /// null on a miss.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalEntradaParcela> GetLnfNotaFiscalEntradaParcelaById([System.Web.Http.OData.FromODataUriAttribute] long key0)
        {
          LnfNotaFiscalEntradaParcela item = Context.GetLnfNotaFiscalEntradaParcelaByKey(key0);

          if (item != null)
            return new[] { item }.AsQueryable();
          else
            return null;
        }
    
        
        /// <summary>
        /// Searches LnfNotaFiscalEntradaParcela rows from Base64-encoded UTF-8 text. Empty input or
        /// a null result gives null.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalEntradaParcela> GetLnfNotaFiscalEntradaParcelaByEntitySearch([System.Web.Http.OData.FromODataUriAttribute] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetLnfNotaFiscalEntradaParcelaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalEntradaParcela), jEntitySearch), jEntitySearch);

                if (result != null)
                    return result.AsQueryable<LnfNotaFiscalEntradaParcela>();
            }

            return null;
        }
    
        
        /// <summary>
        /// Whole LnfNotaFiscalEntradaParcela set from the search routine, given no parsed search
        /// and an empty text.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalEntradaParcela> GetLnfNotaFiscalEntradaParcela()
        {
            return Context.GetLnfNotaFiscalEntradaParcelaByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    

    
        /// <summary>
        /// Whole set of the LnfNotaFiscalEntradaParcelaParentComposition type.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalEntradaParcelaParentComposition> GetLnfNotaFiscalEntradaParcelaParentComposition()
        {
            return Context.GetLnfNotaFiscalEntradaParcelaParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        /// <summary>
        /// Searches the LnfNotaFiscalEntradaParcelaParentComposition type after renaming the child
        /// and invoice prefixes in the decoded text.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalEntradaParcelaParentComposition> GetLnfNotaFiscalEntradaParcelaParentCompositionByEntitySearch([System.Web.Http.OData.FromODataUriAttribute] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // "LnfNotaFiscalEntradaParcela{" starts with the invoice name, but the brace in
                // the next pattern comes right after "Entrada". The invoice replacement therefore
                // cannot touch this prefix, and the order of the two lines does not change the
                // result.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalEntradaParcela{", "LnfNotaFiscalEntradaParcelaParentComposition{");
                // A search written against the invoice type is parsed against the
                // LnfNotaFiscalEntradaParcelaParentComposition type.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalEntrada{", "LnfNotaFiscalEntradaParcelaParentComposition{");

                var result = Context.GetLnfNotaFiscalEntradaParcelaParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalEntradaParcelaParentComposition), jEntitySearch), jEntitySearch);
                if (result != null)
                    return result.AsQueryable<LnfNotaFiscalEntradaParcelaParentComposition>();
            }

            return null;
        }
    

        #region LnfNotaFiscalEntradaParcela Navigation Links

        /// <summary>
        /// Returns the owning invoice of a LnfNotaFiscalEntradaParcela row, keyed by Int64, only
        /// for navigation "LnfNotaFiscalEntrada".
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaParcela__LnfNotaFiscalEntrada(Int64 key0, string navigation)
        {
            var parent = Context.GetLnfNotaFiscalEntradaParcelaByKey(key0);

            if (parent != null)
            {
                if (navigation == "LnfNotaFiscalEntrada")
                {
                    parent.LoadParent(_context);
                    return new LnfNotaFiscalEntrada[] { parent.LnfNotaFiscalEntrada }.AsQueryable();
                }
            }

            return null;
        }

        #endregion  //LnfNotaFiscalEntradaParcela Navigation Links

    
        /// <summary>
        /// Gets one LnfNotaFiscalItemEntradaRomaneio by its long key, as a one-element queryable,
        /// or null when not found.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemEntradaRomaneio> GetLnfNotaFiscalItemEntradaRomaneioById([System.Web.Http.OData.FromODataUriAttribute] long key0)
        {
          LnfNotaFiscalItemEntradaRomaneio item = Context.GetLnfNotaFiscalItemEntradaRomaneioByKey(key0);

          if (item != null)
            return new[] { item }.AsQueryable();
          else
            return null;
        }
    
        
        /// <summary>
        /// Searches LnfNotaFiscalItemEntradaRomaneio rows. This type has no ParentComposition
        /// actions, so the decoded text is parsed as it is.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemEntradaRomaneio> GetLnfNotaFiscalItemEntradaRomaneioByEntitySearch([System.Web.Http.OData.FromODataUriAttribute] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetLnfNotaFiscalItemEntradaRomaneioByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaRomaneio), jEntitySearch), jEntitySearch);

                if (result != null)
                    return result.AsQueryable<LnfNotaFiscalItemEntradaRomaneio>();
            }

            return null;
        }
    
        
        /// <summary>
        /// Whole LnfNotaFiscalItemEntradaRomaneio set from the search routine, given no parsed
        /// search and an empty text.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemEntradaRomaneio> GetLnfNotaFiscalItemEntradaRomaneio()
        {
            return Context.GetLnfNotaFiscalItemEntradaRomaneioByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    

        #region LnfNotaFiscalItemEntradaRomaneio Navigation Links

        /// <summary>
        /// Parent link to the owning item. Navigation must be "LnfNotaFiscalItemEntrada", and the
        /// row is looked up by its long key.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaRomaneio__LnfNotaFiscalItemEntrada(Int64 key0, string navigation)
        {
            var parent = Context.GetLnfNotaFiscalItemEntradaRomaneioByKey(key0);

            if (parent != null)
            {
                if (navigation == "LnfNotaFiscalItemEntrada")
                {
                    parent.LoadParent(_context);
                    return new LnfNotaFiscalItemEntrada[] { parent.LnfNotaFiscalItemEntrada }.AsQueryable();
                }
            }

            return null;
        }

        #endregion  //LnfNotaFiscalItemEntradaRomaneio Navigation Links

    
        /// <summary>
        /// Gets one LnfNotaFiscalItemEntradaVeiculo by its long key, as a one-element queryable, or
        /// null on a miss.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemEntradaVeiculo> GetLnfNotaFiscalItemEntradaVeiculoById([System.Web.Http.OData.FromODataUriAttribute] long key0)
        {
          LnfNotaFiscalItemEntradaVeiculo item = Context.GetLnfNotaFiscalItemEntradaVeiculoByKey(key0);

          if (item != null)
            return new[] { item }.AsQueryable();
          else
            return null;
        }
    
        
        /// <summary>
        /// Searches LnfNotaFiscalItemEntradaVeiculo rows from Base64 text decoded as UTF-8.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemEntradaVeiculo> GetLnfNotaFiscalItemEntradaVeiculoByEntitySearch([System.Web.Http.OData.FromODataUriAttribute] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetLnfNotaFiscalItemEntradaVeiculoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaVeiculo), jEntitySearch), jEntitySearch);

                if (result != null)
                    return result.AsQueryable<LnfNotaFiscalItemEntradaVeiculo>();
            }

            return null;
        }
    
        
        /// <summary>
        /// Whole LnfNotaFiscalItemEntradaVeiculo set from the search routine, given no parsed
        /// search and an empty text.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemEntradaVeiculo> GetLnfNotaFiscalItemEntradaVeiculo()
        {
            return Context.GetLnfNotaFiscalItemEntradaVeiculoByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    

    
        /// <summary>
        /// Whole set of the LnfNotaFiscalItemEntradaVeiculoParentComposition type.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemEntradaVeiculoParentComposition> GetLnfNotaFiscalItemEntradaVeiculoParentComposition()
        {
            return Context.GetLnfNotaFiscalItemEntradaVeiculoParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        /// <summary>
        /// Searches the LnfNotaFiscalItemEntradaVeiculoParentComposition type. Like the other
        /// item-level children, it rewrites three prefixes: its own, the item's and the invoice's.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemEntradaVeiculoParentComposition> GetLnfNotaFiscalItemEntradaVeiculoParentCompositionByEntitySearch([System.Web.Http.OData.FromODataUriAttribute] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The child's own prefix is renamed first. Its output ends in
                // "ParentComposition{", so neither of the two following patterns can match it.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalItemEntradaVeiculo{", "LnfNotaFiscalItemEntradaVeiculoParentComposition{");
                // A search written against the item type maps to the composition type.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalItemEntrada{", "LnfNotaFiscalItemEntradaVeiculoParentComposition{");
                // A search written against the invoice type maps to the composition type as well.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalEntrada{", "LnfNotaFiscalItemEntradaVeiculoParentComposition{");

                var result = Context.GetLnfNotaFiscalItemEntradaVeiculoParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaVeiculoParentComposition), jEntitySearch), jEntitySearch);
                if (result != null)
                    return result.AsQueryable<LnfNotaFiscalItemEntradaVeiculoParentComposition>();
            }

            return null;
        }
    

        #region LnfNotaFiscalItemEntradaVeiculo Navigation Links

        /// <summary>
        /// Returns the owning item of a LnfNotaFiscalItemEntradaVeiculo row, for navigation
        /// "LnfNotaFiscalItemEntrada" only.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaVeiculo__LnfNotaFiscalItemEntrada(Int64 key0, string navigation)
        {
            var parent = Context.GetLnfNotaFiscalItemEntradaVeiculoByKey(key0);

            if (parent != null)
            {
                if (navigation == "LnfNotaFiscalItemEntrada")
                {
                    parent.LoadParent(_context);
                    return new LnfNotaFiscalItemEntrada[] { parent.LnfNotaFiscalItemEntrada }.AsQueryable();
                }
            }

            return null;
        }

        #endregion  //LnfNotaFiscalItemEntradaVeiculo Navigation Links

    
        /// <summary>
        /// Gets one LnfNotaFiscalRateio by its long key, as a one-element queryable, or null when
        /// not found.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateioById([System.Web.Http.OData.FromODataUriAttribute] long key0)
        {
          LnfNotaFiscalRateio item = Context.GetLnfNotaFiscalRateioByKey(key0);

          if (item != null)
            return new[] { item }.AsQueryable();
          else
            return null;
        }
    
        
        /// <summary>
        /// Searches LnfNotaFiscalRateio rows. The decoded text is parsed for this type and also
        /// passed on as raw text.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateioByEntitySearch([System.Web.Http.OData.FromODataUriAttribute] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetLnfNotaFiscalRateioByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalRateio), jEntitySearch), jEntitySearch);

                if (result != null)
                    return result.AsQueryable<LnfNotaFiscalRateio>();
            }

            return null;
        }
    
        
        /// <summary>
        /// Whole LnfNotaFiscalRateio set from the search routine, given no parsed search and an
        /// empty text.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateio()
        {
            return Context.GetLnfNotaFiscalRateioByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    

    
        /// <summary>
        /// Whole set of the LnfNotaFiscalRateioParentComposition type.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalRateioParentComposition> GetLnfNotaFiscalRateioParentComposition()
        {
            return Context.GetLnfNotaFiscalRateioParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        /// <summary>
        /// Searches the LnfNotaFiscalRateioParentComposition type. The child and invoice prefixes
        /// are rewritten, and "LnfNotaFiscalItemRateio{" is not, because its text differs before
        /// the brace.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalRateioParentComposition> GetLnfNotaFiscalRateioParentCompositionByEntitySearch([System.Web.Http.OData.FromODataUriAttribute] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Renames only "LnfNotaFiscalRateio{". A "LnfNotaFiscalItemRateio{" in the same
                // text does not contain this pattern, since "Item" sits between "Fiscal" and
                // "Rateio".
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalRateio{", "LnfNotaFiscalRateioParentComposition{");
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalEntrada{", "LnfNotaFiscalRateioParentComposition{");

                var result = Context.GetLnfNotaFiscalRateioParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalRateioParentComposition), jEntitySearch), jEntitySearch);
                if (result != null)
                    return result.AsQueryable<LnfNotaFiscalRateioParentComposition>();
            }

            return null;
        }
    

        #region LnfNotaFiscalRateio Navigation Links

        /// <summary>
        /// Returns the owning invoice of a LnfNotaFiscalRateio row, keyed by Int64, only for
        /// navigation "LnfNotaFiscalEntrada".
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalRateio__LnfNotaFiscalEntrada(Int64 key0, string navigation)
        {
            var parent = Context.GetLnfNotaFiscalRateioByKey(key0);

            if (parent != null)
            {
                if (navigation == "LnfNotaFiscalEntrada")
                {
                    parent.LoadParent(_context);
                    return new LnfNotaFiscalEntrada[] { parent.LnfNotaFiscalEntrada }.AsQueryable();
                }
            }

            return null;
        }

        #endregion  //LnfNotaFiscalRateio Navigation Links

    
        /// <summary>
        /// Gets one LnfNotaFiscalItemRateio by its long key, as a one-element queryable, or null on
        /// a miss.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateioById([System.Web.Http.OData.FromODataUriAttribute] long key0)
        {
          LnfNotaFiscalItemRateio item = Context.GetLnfNotaFiscalItemRateioByKey(key0);

          if (item != null)
            return new[] { item }.AsQueryable();
          else
            return null;
        }
    
        
        /// <summary>
        /// Searches LnfNotaFiscalItemRateio rows from a Base64-encoded UTF-8 search text.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateioByEntitySearch([System.Web.Http.OData.FromODataUriAttribute] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemRateio), jEntitySearch), jEntitySearch);

                if (result != null)
                    return result.AsQueryable<LnfNotaFiscalItemRateio>();
            }

            return null;
        }
    
        
        /// <summary>
        /// Whole LnfNotaFiscalItemRateio set from the search routine, given no parsed search and an
        /// empty text.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateio()
        {
            return Context.GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    

    
        /// <summary>
        /// Whole set of the LnfNotaFiscalItemRateioParentComposition type.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemRateioParentComposition> GetLnfNotaFiscalItemRateioParentComposition()
        {
            return Context.GetLnfNotaFiscalItemRateioParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        /// <summary>
        /// Searches the LnfNotaFiscalItemRateioParentComposition type. Three prefixes map to it:
        /// the item-rateio type, the item type and the invoice type.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemRateioParentComposition> GetLnfNotaFiscalItemRateioParentCompositionByEntitySearch([System.Web.Http.OData.FromODataUriAttribute] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The child prefix is renamed first. Its output cannot match the two patterns that
                // follow.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalItemRateio{", "LnfNotaFiscalItemRateioParentComposition{");
                // A search written against the item type is mapped onto the same composition type.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalItemEntrada{", "LnfNotaFiscalItemRateioParentComposition{");
                // A search written against the invoice type is mapped onto the same composition
                // type.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalEntrada{", "LnfNotaFiscalItemRateioParentComposition{");

                var result = Context.GetLnfNotaFiscalItemRateioParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemRateioParentComposition), jEntitySearch), jEntitySearch);
                if (result != null)
                    return result.AsQueryable<LnfNotaFiscalItemRateioParentComposition>();
            }

            return null;
        }
    

        #region LnfNotaFiscalItemRateio Navigation Links

        /// <summary>
        /// Returns the owning item of a LnfNotaFiscalItemRateio row, for navigation
        /// "LnfNotaFiscalItemEntrada" only. Otherwise it returns null.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemRateio__LnfNotaFiscalItemEntrada(Int64 key0, string navigation)
        {
            var parent = Context.GetLnfNotaFiscalItemRateioByKey(key0);

            if (parent != null)
            {
                if (navigation == "LnfNotaFiscalItemEntrada")
                {
                    parent.LoadParent(_context);
                    return new LnfNotaFiscalItemEntrada[] { parent.LnfNotaFiscalItemEntrada }.AsQueryable();
                }
            }

            return null;
        }

        #endregion  //LnfNotaFiscalItemRateio Navigation Links

    
        /// <summary>
        /// Gets one CondicaoPgto by its int key, as a one-element queryable, or null when not
        /// found. This type has only by-key, search and whole-set actions here.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<CondicaoPgto> GetCondicaoPgtoById([System.Web.Http.OData.FromODataUriAttribute] int key0)
        {
          CondicaoPgto item = Context.GetCondicaoPgtoByKey(key0);

          if (item != null)
            return new[] { item }.AsQueryable();
          else
            return null;
        }
    
        
        /// <summary>
        /// Searches CondicaoPgto rows. It follows the same decode, parse and query sequence, with
        /// no rewriting.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<CondicaoPgto> GetCondicaoPgtoByEntitySearch([System.Web.Http.OData.FromODataUriAttribute] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetCondicaoPgtoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(CondicaoPgto), jEntitySearch), jEntitySearch);

                if (result != null)
                    return result.AsQueryable<CondicaoPgto>();
            }

            return null;
        }
    
        
        /// <summary>
        /// Whole CondicaoPgto set from the search routine, given no parsed search and an empty
        /// text.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<CondicaoPgto> GetCondicaoPgto()
        {
            return Context.GetCondicaoPgtoByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    
        /// <summary>
        /// Gets one CodigoFiscalOperacao by its int key, as a one-element queryable, or null on a
        /// miss.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<CodigoFiscalOperacao> GetCodigoFiscalOperacaoById([System.Web.Http.OData.FromODataUriAttribute] int key0)
        {
          CodigoFiscalOperacao item = Context.GetCodigoFiscalOperacaoByKey(key0);

          if (item != null)
            return new[] { item }.AsQueryable();
          else
            return null;
        }
    
        
        /// <summary>
        /// Searches CodigoFiscalOperacao rows from Base64 text decoded as UTF-8. Empty input or a
        /// null result gives null.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<CodigoFiscalOperacao> GetCodigoFiscalOperacaoByEntitySearch([System.Web.Http.OData.FromODataUriAttribute] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetCodigoFiscalOperacaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(CodigoFiscalOperacao), jEntitySearch), jEntitySearch);

                if (result != null)
                    return result.AsQueryable<CodigoFiscalOperacao>();
            }

            return null;
        }
    
        
        /// <summary>
        /// Whole CodigoFiscalOperacao set from the search routine, given no parsed search and an
        /// empty text.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<CodigoFiscalOperacao> GetCodigoFiscalOperacao()
        {
            return Context.GetCodigoFiscalOperacaoByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    
        /// <summary>
        /// Gets one LnfNotaFiscalPagamento by its int key, as a one-element queryable, or null when
        /// not found.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalPagamento> GetLnfNotaFiscalPagamentoById([System.Web.Http.OData.FromODataUriAttribute] int key0)
        {
          LnfNotaFiscalPagamento item = Context.GetLnfNotaFiscalPagamentoByKey(key0);

          if (item != null)
            return new[] { item }.AsQueryable();
          else
            return null;
        }
    
        
        /// <summary>
        /// Searches LnfNotaFiscalPagamento rows. The decoded text is parsed against this type and
        /// sent along as raw text.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalPagamento> GetLnfNotaFiscalPagamentoByEntitySearch([System.Web.Http.OData.FromODataUriAttribute] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetLnfNotaFiscalPagamentoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalPagamento), jEntitySearch), jEntitySearch);

                if (result != null)
                    return result.AsQueryable<LnfNotaFiscalPagamento>();
            }

            return null;
        }
    
        
        /// <summary>
        /// Whole LnfNotaFiscalPagamento set from the search routine, given no parsed search and an
        /// empty text.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalPagamento> GetLnfNotaFiscalPagamento()
        {
            return Context.GetLnfNotaFiscalPagamentoByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    

    
        /// <summary>
        /// Whole set of the LnfNotaFiscalPagamentoParentComposition type.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalPagamentoParentComposition> GetLnfNotaFiscalPagamentoParentComposition()
        {
            return Context.GetLnfNotaFiscalPagamentoParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        /// <summary>
        /// Searches the LnfNotaFiscalPagamentoParentComposition type after renaming the child and
        /// invoice prefixes in the decoded text.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalPagamentoParentComposition> GetLnfNotaFiscalPagamentoParentCompositionByEntitySearch([System.Web.Http.OData.FromODataUriAttribute] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // A search written against LnfNotaFiscalPagamento is renamed to the composition
                // type. The match is whole-name because of the trailing brace.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalPagamento{", "LnfNotaFiscalPagamentoParentComposition{");
                // A search written against the invoice type is mapped to the same composition
                // type.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalEntrada{", "LnfNotaFiscalPagamentoParentComposition{");

                var result = Context.GetLnfNotaFiscalPagamentoParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalPagamentoParentComposition), jEntitySearch), jEntitySearch);
                if (result != null)
                    return result.AsQueryable<LnfNotaFiscalPagamentoParentComposition>();
            }

            return null;
        }
    

        #region LnfNotaFiscalPagamento Navigation Links

        /// <summary>
        /// Returns the owning invoice of a LnfNotaFiscalPagamento row, keyed by Int32, only for
        /// navigation "LnfNotaFiscalEntrada".
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalPagamento__LnfNotaFiscalEntrada(Int32 key0, string navigation)
        {
            var parent = Context.GetLnfNotaFiscalPagamentoByKey(key0);

            if (parent != null)
            {
                if (navigation == "LnfNotaFiscalEntrada")
                {
                    parent.LoadParent(_context);
                    return new LnfNotaFiscalEntrada[] { parent.LnfNotaFiscalEntrada }.AsQueryable();
                }
            }

            return null;
        }

        #endregion  //LnfNotaFiscalPagamento Navigation Links

    
        /// <summary>
        /// Gets one LnfNotaFiscalItemObsFiscoCont by its long key, as a one-element queryable, or
        /// null on a miss.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemObsFiscoCont> GetLnfNotaFiscalItemObsFiscoContById([System.Web.Http.OData.FromODataUriAttribute] long key0)
        {
          LnfNotaFiscalItemObsFiscoCont item = Context.GetLnfNotaFiscalItemObsFiscoContByKey(key0);

          if (item != null)
            return new[] { item }.AsQueryable();
          else
            return null;
        }
    
        
        /// <summary>
        /// Searches LnfNotaFiscalItemObsFiscoCont rows from a Base64-encoded UTF-8 search text.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemObsFiscoCont> GetLnfNotaFiscalItemObsFiscoContByEntitySearch([System.Web.Http.OData.FromODataUriAttribute] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetLnfNotaFiscalItemObsFiscoContByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemObsFiscoCont), jEntitySearch), jEntitySearch);

                if (result != null)
                    return result.AsQueryable<LnfNotaFiscalItemObsFiscoCont>();
            }

            return null;
        }
    
        
        /// <summary>
        /// Whole LnfNotaFiscalItemObsFiscoCont set from the search routine, given no parsed search
        /// and an empty text.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemObsFiscoCont> GetLnfNotaFiscalItemObsFiscoCont()
        {
            return Context.GetLnfNotaFiscalItemObsFiscoContByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    

    
        /// <summary>
        /// Whole set of the LnfNotaFiscalItemObsFiscoContParentComposition type.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemObsFiscoContParentComposition> GetLnfNotaFiscalItemObsFiscoContParentComposition()
        {
            return Context.GetLnfNotaFiscalItemObsFiscoContParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        /// <summary>
        /// Searches the LnfNotaFiscalItemObsFiscoContParentComposition type. The item-level child,
        /// the item and the invoice prefixes all map to it.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemObsFiscoContParentComposition> GetLnfNotaFiscalItemObsFiscoContParentCompositionByEntitySearch([System.Web.Http.OData.FromODataUriAttribute] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The child prefix is renamed first. "LnfNotaFiscalObsFiscoCont{" is left
                // untouched, because "Item" makes the two names differ before the brace.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalItemObsFiscoCont{", "LnfNotaFiscalItemObsFiscoContParentComposition{");
                // A search written against the item type is mapped to the composition type.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalItemEntrada{", "LnfNotaFiscalItemObsFiscoContParentComposition{");
                // A search written against the invoice type is mapped to the composition type as
                // well.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalEntrada{", "LnfNotaFiscalItemObsFiscoContParentComposition{");

                var result = Context.GetLnfNotaFiscalItemObsFiscoContParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemObsFiscoContParentComposition), jEntitySearch), jEntitySearch);
                if (result != null)
                    return result.AsQueryable<LnfNotaFiscalItemObsFiscoContParentComposition>();
            }

            return null;
        }
    

        #region LnfNotaFiscalItemObsFiscoCont Navigation Links

        /// <summary>
        /// Returns the owning item of a LnfNotaFiscalItemObsFiscoCont row, for navigation
        /// "LnfNotaFiscalItemEntrada" only.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemObsFiscoCont__LnfNotaFiscalItemEntrada(Int64 key0, string navigation)
        {
            var parent = Context.GetLnfNotaFiscalItemObsFiscoContByKey(key0);

            if (parent != null)
            {
                if (navigation == "LnfNotaFiscalItemEntrada")
                {
                    parent.LoadParent(_context);
                    return new LnfNotaFiscalItemEntrada[] { parent.LnfNotaFiscalItemEntrada }.AsQueryable();
                }
            }

            return null;
        }

        #endregion  //LnfNotaFiscalItemObsFiscoCont Navigation Links

    
        /// <summary>
        /// Gets one LnfNotaFiscalObsFiscoCont by its long key, as a one-element queryable, or null
        /// when not found.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalObsFiscoCont> GetLnfNotaFiscalObsFiscoContById([System.Web.Http.OData.FromODataUriAttribute] long key0)
        {
          LnfNotaFiscalObsFiscoCont item = Context.GetLnfNotaFiscalObsFiscoContByKey(key0);

          if (item != null)
            return new[] { item }.AsQueryable();
          else
            return null;
        }
    
        
        /// <summary>
        /// Searches LnfNotaFiscalObsFiscoCont rows. It follows the same decode, parse and query
        /// sequence as the other search actions.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalObsFiscoCont> GetLnfNotaFiscalObsFiscoContByEntitySearch([System.Web.Http.OData.FromODataUriAttribute] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetLnfNotaFiscalObsFiscoContByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalObsFiscoCont), jEntitySearch), jEntitySearch);

                if (result != null)
                    return result.AsQueryable<LnfNotaFiscalObsFiscoCont>();
            }

            return null;
        }
    
        
        /// <summary>
        /// Whole LnfNotaFiscalObsFiscoCont set from the search routine, given no parsed search and
        /// an empty text.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalObsFiscoCont> GetLnfNotaFiscalObsFiscoCont()
        {
            return Context.GetLnfNotaFiscalObsFiscoContByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    

    
        /// <summary>
        /// Whole set of the LnfNotaFiscalObsFiscoContParentComposition type.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalObsFiscoContParentComposition> GetLnfNotaFiscalObsFiscoContParentComposition()
        {
            return Context.GetLnfNotaFiscalObsFiscoContParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        /// <summary>
        /// Searches the LnfNotaFiscalObsFiscoContParentComposition type after renaming the
        /// invoice-level child and invoice prefixes.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalObsFiscoContParentComposition> GetLnfNotaFiscalObsFiscoContParentCompositionByEntitySearch([System.Web.Http.OData.FromODataUriAttribute] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Renames only the invoice-level "LnfNotaFiscalObsFiscoCont{". The item-level
                // "LnfNotaFiscalItemObsFiscoCont{" does not contain this pattern and is left as it
                // is.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalObsFiscoCont{", "LnfNotaFiscalObsFiscoContParentComposition{");
                // A search written against the invoice type is mapped to the same composition
                // type.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalEntrada{", "LnfNotaFiscalObsFiscoContParentComposition{");

                var result = Context.GetLnfNotaFiscalObsFiscoContParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalObsFiscoContParentComposition), jEntitySearch), jEntitySearch);
                if (result != null)
                    return result.AsQueryable<LnfNotaFiscalObsFiscoContParentComposition>();
            }

            return null;
        }
    

        #region LnfNotaFiscalObsFiscoCont Navigation Links

        /// <summary>
        /// Returns the owning invoice of a LnfNotaFiscalObsFiscoCont row, keyed by Int64, only for
        /// navigation "LnfNotaFiscalEntrada". Like every parent link here, it reads Context on the
        /// lookup before passing _context to LoadParent.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalObsFiscoCont__LnfNotaFiscalEntrada(Int64 key0, string navigation)
        {
            var parent = Context.GetLnfNotaFiscalObsFiscoContByKey(key0);

            if (parent != null)
            {
                if (navigation == "LnfNotaFiscalEntrada")
                {
                    parent.LoadParent(_context);
                    return new LnfNotaFiscalEntrada[] { parent.LnfNotaFiscalEntrada }.AsQueryable();
                }
            }

            return null;
        }

        #endregion  //LnfNotaFiscalObsFiscoCont Navigation Links

    }
}
