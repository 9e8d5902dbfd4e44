/*
 * Exposes romaneio (stock packing list) records and their related child and parent records as
 * read-only OData feeds, one group of actions per entity type. Every action runs through the
 * lazily created domain service held in Context and returns an IQueryable built from what the
 * service hands back. Single-record actions wrap one entity in an array, search actions
 * Base64-decode a JSON search, parse it and pass it to the service, and list actions run an
 * unfiltered search. Navigation actions load a record by key and then fill one child list or load
 * its parent through the same service instance.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Net.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;
using System.Data;
using System.Data.SqlClient;

using System.Data.Entity;
using System.Text;

using System.Dynamic;

using Breeze.WebApi2;

using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;

using Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Basic authentication is applied to every action here; each action also carries its own
    /// authorize attribute, so both filters take part in every request.
    /// </summary>
    [ODataBasicAuthenticationFilter()]
    public class BeltaroOperacionalEstoqueRomaneioNfEntradaFeedController : ODataController
    {
        #region Context (without service)

        /// <summary>
        /// Backing field for Context; it stays null until the first access, and the navigation
        /// actions read it directly after Context has already been touched.
        /// </summary>
        private RomaneioNfEntradaDomainService _context;
        /// <summary>
        /// Builds the domain service on first use and reuses that instance for the rest of this
        /// controller's lifetime, so every action in one request shares it.
        /// </summary>
        public RomaneioNfEntradaDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new RomaneioNfEntradaDomainService();
                    // IsSecure is set once, right after construction, before any query can run
                    // through the new instance.
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        #endregion

        /// <summary>
        /// Returns the romaneio with the given key as a one-element queryable, or null when the
        /// service finds no record for that key.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        public IQueryable<StkRomaneio> GetStkRomaneioById([FromODataUri]System.Int64 key0)
        {
            // The key arrives from the OData URI as a 64-bit integer and goes straight to the
            // service's key lookup.
            StkRomaneio _StkRomaneio = Context.GetStkRomaneioByKey(key0);
            if (_StkRomaneio != null)
                return new StkRomaneio[] { _StkRomaneio }.AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Filtered romaneio feed driven by a search description that the client sends
        /// Base64-encoded in the URI.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]

        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearch([FromODataUri]System.String jEntitySearch)
        {
            // A null or empty search skips decoding entirely and falls through to the null return.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The URI value is Base64 text that decodes to UTF-8 JSON, for example "e30="
                // becomes "{}"; malformed Base64 makes Convert throw FormatException, which
                // nothing here catches.
                jEntitySearch = Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                // The decoded JSON is parsed against the StkRomaneio type; the same three false
                // flags are passed in every search action of this controller.
                var myProps = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch, false, false, false);
                // Both the parsed properties and the decoded JSON text go to the service, which
                // gets its filter from either form; the NoAssociations variant is called in every
                // search action.
                var resultado = Context.GetStkRomaneioByEntitySearchNoAssociations(myProps, jEntitySearch);
                // A null result from the service turns into a null return instead of an empty
                // queryable.
                if (resultado != null)
                    return resultado.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Unfiltered romaneio feed: a null property set with an empty search string asks the
        /// service for records without any criteria, and the result is not null-checked before
        /// AsQueryable.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        public IQueryable<StkRomaneio> GetStkRomaneio()
        {
            return Context.GetStkRomaneioByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        #region Navegação StkRomaneioItemList
        /// <summary>
        /// Navigation from a romaneio to its item list; OData routing supplies the parent key and
        /// the navigation property name.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        public IQueryable<StkRomaneioItem> GetStkRomaneio__StkRomaneioItem(long key0, string navigation)
        {
            // Context is read here before _context is used below, which guarantees the backing
            // field has been created by this point.
            var _stkSegmento = Context.GetStkRomaneioByKey(key0);
            // The navigation name must match exactly and is case-sensitive; any other name, or a
            // missing parent, yields null.
            if (_stkSegmento != null && navigation == "StkRomaneioItemList")
            {
                // Only the StkRomaneioItem detail is requested, so the other child lists on the
                // loaded romaneio are not filled by this call.
                _stkSegmento.FillDetails(_context, null, null, new string[] { "StkRomaneioItem" });
                // The list filled above is returned as an in-memory queryable, so further OData
                // options are applied in memory.
                return _stkSegmento.StkRomaneioItemList.AsQueryable();
            }
            return null;
        }
        #endregion

        #region Navegação StkRomaneioNotasRelacionadasList
        /// <summary>
        /// Same pattern as the item navigation, but fills and returns the related-notes list of the
        /// romaneio.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        public IQueryable<StkRomaneioNotasRelacionadas> GetStkRomaneio__StkRomaneioNotasRelacionadas(long key0, string navigation)
        {
            var _stkSegmento = Context.GetStkRomaneioByKey(key0);
            if (_stkSegmento != null && navigation == "StkRomaneioNotasRelacionadasList")
            {
                _stkSegmento.FillDetails(_context, null, null, new string[] { "StkRomaneioNotasRelacionadas" });
                return _stkSegmento.StkRomaneioNotasRelacionadasList.AsQueryable();
            }
            return null;
        }
        #endregion

        #region Navegação StkRomaneioItemCriticasList
        /// <summary>
        /// Fills and returns the criticas list of the romaneio; any navigation name other than
        /// StkRomaneioItemCriticasList yields null.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        public IQueryable<StkRomaneioItemCriticas> GetStkRomaneio__StkRomaneioItemCriticas(long key0, string navigation)
        {
            var _stkSegmento = Context.GetStkRomaneioByKey(key0);
            if (_stkSegmento != null && navigation == "StkRomaneioItemCriticasList")
            {
                _stkSegmento.FillDetails(_context, null, null, new string[] { "StkRomaneioItemCriticas" });
                return _stkSegmento.StkRomaneioItemCriticasList.AsQueryable();
            }
            return null;
        }
        #endregion

        #region Navegação StkRomaneioNotasRetornoDevolucaoList
        /// <summary>
        /// Fills and returns the return/devolution notes list of the romaneio, again loading only
        /// that single detail.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        public IQueryable<StkRomaneioNotasRetornoDevolucao> GetStkRomaneio__StkRomaneioNotasRetornoDevolucao(long key0, string navigation)
        {
            var _stkSegmento = Context.GetStkRomaneioByKey(key0);
            if (_stkSegmento != null && navigation == "StkRomaneioNotasRetornoDevolucaoList")
            {
                _stkSegmento.FillDetails(_context, null, null, new string[] { "StkRomaneioNotasRetornoDevolucao" });
                return _stkSegmento.StkRomaneioNotasRetornoDevolucaoList.AsQueryable();
            }
            return null;
        }
        #endregion

        /// <summary>
        /// Single romaneio item by key, wrapped as a one-element queryable; null when no item
        /// exists for the key.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemById([FromODataUri]System.Int64 key0)
        {
            StkRomaneioItem _StkRomaneioItem = Context.GetStkRomaneioItemByKey(key0);
            if (_StkRomaneioItem != null)
                return new StkRomaneioItem[] { _StkRomaneioItem }.AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Item search: the same decode, parse and service-call sequence as the romaneio search,
        /// parsed against StkRomaneioItem.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]

        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearch([FromODataUri]System.String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                var myProps = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch, false, false, false);
                var resultado = Context.GetStkRomaneioItemByEntitySearchNoAssociations(myProps, jEntitySearch);
                if (resultado != null)
                    return resultado.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Unfiltered item feed: passes a null property set and an empty search string to the item
        /// search.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItem()
        {
            return Context.GetStkRomaneioItemByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        /// <summary>
        /// Unfiltered feed of the item parent-composition type, fetched through its own service
        /// search method.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        public IQueryable<StkRomaneioItemParentComposition> GetStkRomaneioItemParentComposition()
        {
            return Context.GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        /// <summary>
        /// Search over item parent compositions; the client may write the search with the item or
        /// romaneio type name, and it is renamed before parsing.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]

        public IQueryable<StkRomaneioItemParentComposition> GetStkRomaneioItemParentCompositionByEntitySearch([FromODataUri]System.String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                // Type names are replaced only when followed by "{", so "StkRomaneio{" never
                // matches inside "StkRomaneioItem{"; for example "StkRomaneioItem{...}" becomes
                // "StkRomaneioItemParentComposition{...}".
                jEntitySearch = jEntitySearch.Replace("StkRomaneioItem{", "StkRomaneioItemParentComposition{");
	// The romaneio-level name is rewritten as well, so "StkRomaneio{...}" also targets the
	// composition type; none of the replacement outputs contain either search key, so the order of
	// the two replacements does not change the result.
	jEntitySearch = jEntitySearch.Replace("StkRomaneio{", "StkRomaneioItemParentComposition{");
                // Parsing uses the rewritten text, and that same rewritten text, not the client's
                // original, is what the service receives.
                var myProps = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemParentComposition), jEntitySearch, false, false, false);
                var resultado = Context.GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations(myProps, jEntitySearch);
                if (resultado != null)
                    return resultado.AsQueryable();
            }
            return null;
        }
        #region Navegação StkRomaneio
        /// <summary>
        /// Navigation from an item up to its owning romaneio; the parent is loaded on demand and
        /// wrapped as a one-element queryable.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        public IQueryable<StkRomaneio> GetStkRomaneioItem__StkRomaneio(long key0, string navigation)
        {
            var _stkSegmento = Context.GetStkRomaneioItemByKey(key0);
            // Only the exact name "StkRomaneio" is accepted for this parent navigation.
            if (_stkSegmento != null && navigation == "StkRomaneio")
            {
                // LoadParent is given the same service instance that loaded the item, so the
                // parent is read through the secured context.
                _stkSegmento.LoadParent(_context);
                return new StkRomaneio[] { _stkSegmento.StkRomaneio }.AsQueryable();
            }
            return null;
        }
        #endregion

        #region Navegação StkRomaneioItemRelacaoList
        /// <summary>
        /// Navigation from an item to its relation list, filling only the StkRomaneioItemRelacao
        /// detail.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItem__StkRomaneioItemRelacao(long key0, string navigation)
        {
            var _stkSegmento = Context.GetStkRomaneioItemByKey(key0);
            if (_stkSegmento != null && navigation == "StkRomaneioItemRelacaoList")
            {
                _stkSegmento.FillDetails(_context, null, null, new string[] { "StkRomaneioItemRelacao" });
                return _stkSegmento.StkRomaneioItemRelacaoList.AsQueryable();
            }
            return null;
        }
        #endregion

        /// <summary>
        /// Single related-note record by key, or null when the service returns nothing for it.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        public IQueryable<StkRomaneioNotasRelacionadas> GetStkRomaneioNotasRelacionadasById([FromODataUri]System.Int64 key0)
        {
            StkRomaneioNotasRelacionadas _StkRomaneioNotasRelacionadas = Context.GetStkRomaneioNotasRelacionadasByKey(key0);
            if (_StkRomaneioNotasRelacionadas != null)
                return new StkRomaneioNotasRelacionadas[] { _StkRomaneioNotasRelacionadas }.AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Related-notes search, parsed against StkRomaneioNotasRelacionadas after Base64 and UTF-8
        /// decoding.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]

        public IQueryable<StkRomaneioNotasRelacionadas> GetStkRomaneioNotasRelacionadasByEntitySearch([FromODataUri]System.String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                var myProps = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioNotasRelacionadas), jEntitySearch, false, false, false);
                var resultado = Context.GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(myProps, jEntitySearch);
                if (resultado != null)
                    return resultado.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Unfiltered related-notes feed with no criteria.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        public IQueryable<StkRomaneioNotasRelacionadas> GetStkRomaneioNotasRelacionadas()
        {
            return Context.GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        /// <summary>
        /// Unfiltered feed of the related-notes parent-composition type.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        public IQueryable<StkRomaneioNotasRelacionadasParentComposition> GetStkRomaneioNotasRelacionadasParentComposition()
        {
            return Context.GetStkRomaneioNotasRelacionadasParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        /// <summary>
        /// Parent-composition search for related notes; the notes and romaneio type names in the
        /// JSON are both redirected to the composition type.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]

        public IQueryable<StkRomaneioNotasRelacionadasParentComposition> GetStkRomaneioNotasRelacionadasParentCompositionByEntitySearch([FromODataUri]System.String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                // The "{" suffix keeps this replacement from touching other type names that merely
                // start with the same prefix.
                jEntitySearch = jEntitySearch.Replace("StkRomaneioNotasRelacionadas{", "StkRomaneioNotasRelacionadasParentComposition{");
	jEntitySearch = jEntitySearch.Replace("StkRomaneio{", "StkRomaneioNotasRelacionadasParentComposition{");
                // The rewritten JSON is both parsed and forwarded to the service, keeping the two
                // forms consistent.
                var myProps = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioNotasRelacionadasParentComposition), jEntitySearch, false, false, false);
                var resultado = Context.GetStkRomaneioNotasRelacionadasParentCompositionByEntitySearchNoAssociations(myProps, jEntitySearch);
                if (resultado != null)
                    return resultado.AsQueryable();
            }
            return null;
        }
        #region Navegação StkRomaneio
        /// <summary>
        /// Navigation from a related note to its romaneio through LoadParent on the shared service.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        public IQueryable<StkRomaneio> GetStkRomaneioNotasRelacionadas__StkRomaneio(long key0, string navigation)
        {
            var _stkSegmento = Context.GetStkRomaneioNotasRelacionadasByKey(key0);
            if (_stkSegmento != null && navigation == "StkRomaneio")
            {
                // The parent is read from the note's StkRomaneio property after LoadParent has
                // run.
                _stkSegmento.LoadParent(_context);
                return new StkRomaneio[] { _stkSegmento.StkRomaneio }.AsQueryable();
            }
            return null;
        }
        #endregion

        /// <summary>
        /// Single item-relation record by key, wrapped or null.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacaoById([FromODataUri]System.Int64 key0)
        {
            StkRomaneioItemRelacao _StkRomaneioItemRelacao = Context.GetStkRomaneioItemRelacaoByKey(key0);
            if (_StkRomaneioItemRelacao != null)
                return new StkRomaneioItemRelacao[] { _StkRomaneioItemRelacao }.AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Item-relation search, parsed against StkRomaneioItemRelacao.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]

        public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacaoByEntitySearch([FromODataUri]System.String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                var myProps = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemRelacao), jEntitySearch, false, false, false);
                var resultado = Context.GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(myProps, jEntitySearch);
                if (resultado != null)
                    return resultado.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Unfiltered item-relation feed.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacao()
        {
            return Context.GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        /// <summary>
        /// Unfiltered feed of the item-relation parent-composition type.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        public IQueryable<StkRomaneioItemRelacaoParentComposition> GetStkRomaneioItemRelacaoParentComposition()
        {
            return Context.GetStkRomaneioItemRelacaoParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        /// <summary>
        /// Item-relation composition search, the only one that maps three levels of type names
        /// (relation, item and romaneio) onto the composition type.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]

        public IQueryable<StkRomaneioItemRelacaoParentComposition> GetStkRomaneioItemRelacaoParentCompositionByEntitySearch([FromODataUri]System.String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                // The relation name is replaced first; since "StkRomaneioItem{" only matches when
                // the brace follows directly, it cannot hit "StkRomaneioItemRelacao{" either way.
                jEntitySearch = jEntitySearch.Replace("StkRomaneioItemRelacao{", "StkRomaneioItemRelacaoParentComposition{");
	jEntitySearch = jEntitySearch.Replace("StkRomaneioItem{", "StkRomaneioItemRelacaoParentComposition{");
	// After these three replacements, any of the three type names written by the client reaches
	// the parser as StkRomaneioItemRelacaoParentComposition.
	jEntitySearch = jEntitySearch.Replace("StkRomaneio{", "StkRomaneioItemRelacaoParentComposition{");
                var myProps = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemRelacaoParentComposition), jEntitySearch, false, false, false);
                var resultado = Context.GetStkRomaneioItemRelacaoParentCompositionByEntitySearchNoAssociations(myProps, jEntitySearch);
                if (resultado != null)
                    return resultado.AsQueryable();
            }
            return null;
        }
        #region Navegação StkRomaneioItem
        /// <summary>
        /// Navigation from an item relation to its parent item rather than to the romaneio,
        /// accepted only for the name "StkRomaneioItem".
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemRelacao__StkRomaneioItem(long key0, string navigation)
        {
            var _stkSegmento = Context.GetStkRomaneioItemRelacaoByKey(key0);
            if (_stkSegmento != null && navigation == "StkRomaneioItem")
            {
                // LoadParent fills the StkRomaneioItem property that the next line wraps into a
                // one-element queryable.
                _stkSegmento.LoadParent(_context);
                return new StkRomaneioItem[] { _stkSegmento.StkRomaneioItem }.AsQueryable();
            }
            return null;
        }
        #endregion

        /// <summary>
        /// Single criticas record by key, wrapped or null.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        public IQueryable<StkRomaneioItemCriticas> GetStkRomaneioItemCriticasById([FromODataUri]System.Int64 key0)
        {
            StkRomaneioItemCriticas _StkRomaneioItemCriticas = Context.GetStkRomaneioItemCriticasByKey(key0);
            if (_StkRomaneioItemCriticas != null)
                return new StkRomaneioItemCriticas[] { _StkRomaneioItemCriticas }.AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Criticas search, parsed against StkRomaneioItemCriticas.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]

        public IQueryable<StkRomaneioItemCriticas> GetStkRomaneioItemCriticasByEntitySearch([FromODataUri]System.String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                var myProps = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemCriticas), jEntitySearch, false, false, false);
                var resultado = Context.GetStkRomaneioItemCriticasByEntitySearchNoAssociations(myProps, jEntitySearch);
                if (resultado != null)
                    return resultado.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Unfiltered criticas feed.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        public IQueryable<StkRomaneioItemCriticas> GetStkRomaneioItemCriticas()
        {
            return Context.GetStkRomaneioItemCriticasByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        /// <summary>
        /// Unfiltered feed of the criticas parent-composition type.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        public IQueryable<StkRomaneioItemCriticasParentComposition> GetStkRomaneioItemCriticasParentComposition()
        {
            return Context.GetStkRomaneioItemCriticasParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        /// <summary>
        /// Criticas composition search; the criticas and romaneio type names are both redirected to
        /// the composition type, but an item type name is left untouched.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]

        public IQueryable<StkRomaneioItemCriticasParentComposition> GetStkRomaneioItemCriticasParentCompositionByEntitySearch([FromODataUri]System.String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                // Replaced together with the romaneio name on the next line, so a search written
                // against either type reaches the composition type.
                jEntitySearch = jEntitySearch.Replace("StkRomaneioItemCriticas{", "StkRomaneioItemCriticasParentComposition{");
	jEntitySearch = jEntitySearch.Replace("StkRomaneio{", "StkRomaneioItemCriticasParentComposition{");
                var myProps = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemCriticasParentComposition), jEntitySearch, false, false, false);
                var resultado = Context.GetStkRomaneioItemCriticasParentCompositionByEntitySearchNoAssociations(myProps, jEntitySearch);
                if (resultado != null)
                    return resultado.AsQueryable();
            }
            return null;
        }
        #region Navegação StkRomaneio
        /// <summary>
        /// Navigation from a criticas record straight to its romaneio, not to an item.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        public IQueryable<StkRomaneio> GetStkRomaneioItemCriticas__StkRomaneio(long key0, string navigation)
        {
            var _stkSegmento = Context.GetStkRomaneioItemCriticasByKey(key0);
            if (_stkSegmento != null && navigation == "StkRomaneio")
            {
                // Uses the same service instance that loaded the criticas record.
                _stkSegmento.LoadParent(_context);
                return new StkRomaneio[] { _stkSegmento.StkRomaneio }.AsQueryable();
            }
            return null;
        }
        #endregion

        /// <summary>
        /// Single return/devolution note by key, wrapped or null.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        public IQueryable<StkRomaneioNotasRetornoDevolucao> GetStkRomaneioNotasRetornoDevolucaoById([FromODataUri]System.Int64 key0)
        {
            StkRomaneioNotasRetornoDevolucao _StkRomaneioNotasRetornoDevolucao = Context.GetStkRomaneioNotasRetornoDevolucaoByKey(key0);
            if (_StkRomaneioNotasRetornoDevolucao != null)
                return new StkRomaneioNotasRetornoDevolucao[] { _StkRomaneioNotasRetornoDevolucao }.AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Return/devolution note search, parsed against StkRomaneioNotasRetornoDevolucao.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]

        public IQueryable<StkRomaneioNotasRetornoDevolucao> GetStkRomaneioNotasRetornoDevolucaoByEntitySearch([FromODataUri]System.String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                var myProps = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioNotasRetornoDevolucao), jEntitySearch, false, false, false);
                var resultado = Context.GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(myProps, jEntitySearch);
                if (resultado != null)
                    return resultado.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Unfiltered return/devolution notes feed.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        public IQueryable<StkRomaneioNotasRetornoDevolucao> GetStkRomaneioNotasRetornoDevolucao()
        {
            return Context.GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        /// <summary>
        /// Unfiltered feed of the return/devolution parent-composition type.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        public IQueryable<StkRomaneioNotasRetornoDevolucaoParentComposition> GetStkRomaneioNotasRetornoDevolucaoParentComposition()
        {
            return Context.GetStkRomaneioNotasRetornoDevolucaoParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        /// <summary>
        /// Composition search for return/devolution notes, with the same two-name redirection as
        /// the related-notes composition search.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]

        public IQueryable<StkRomaneioNotasRetornoDevolucaoParentComposition> GetStkRomaneioNotasRetornoDevolucaoParentCompositionByEntitySearch([FromODataUri]System.String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                // The brace-anchored replacement again limits the match to the exact type name.
                jEntitySearch = jEntitySearch.Replace("StkRomaneioNotasRetornoDevolucao{", "StkRomaneioNotasRetornoDevolucaoParentComposition{");
	jEntitySearch = jEntitySearch.Replace("StkRomaneio{", "StkRomaneioNotasRetornoDevolucaoParentComposition{");
                var myProps = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioNotasRetornoDevolucaoParentComposition), jEntitySearch, false, false, false);
                var resultado = Context.GetStkRomaneioNotasRetornoDevolucaoParentCompositionByEntitySearchNoAssociations(myProps, jEntitySearch);
                if (resultado != null)
                    return resultado.AsQueryable();
            }
            return null;
        }
        #region Navegação StkRomaneio
        /// <summary>
        /// Navigation from a return/devolution note to its romaneio; any other navigation name, or
        /// an unknown key, yields null.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorize]
        public IQueryable<StkRomaneio> GetStkRomaneioNotasRetornoDevolucao__StkRomaneio(long key0, string navigation)
        {
            var _stkSegmento = Context.GetStkRomaneioNotasRetornoDevolucaoByKey(key0);
            if (_stkSegmento != null && navigation == "StkRomaneio")
            {
                // The note's parent is loaded through the shared service before being read from
                // its StkRomaneio property.
                _stkSegmento.LoadParent(_context);
                return new StkRomaneio[] { _stkSegmento.StkRomaneio }.AsQueryable();
            }
            return null;
        }
        #endregion

    }
}
