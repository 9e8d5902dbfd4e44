/*
 * Serves read-only OData GET actions for StkRomaneio records and their child entity types, each
 * handing the real work to one RomaneioNfSaidaDomainService created lazily and kept for the life
 * of the controller instance. Most entity types get the same set of actions: a lookup by key that
 * returns a one-element queryable, a search that takes Base64 text, decodes it and parses it
 * against the entity type, and a listing with no search. Composite views (the ParentComposition
 * types) get their own listing and search. Navigation actions go from a StkRomaneio to one child
 * list, or from a child to its parent. They read Context before touching _context, because only
 * the Context getter creates the service.
 */
using System;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;

using Beltaro.Business.Tools;
using Beltaro.Tools;

using Beltaro.Operacional.Estoque.BV.RomaneioNfSaida;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Requests are authenticated once at class level, and each action also carries its own
    /// authorization attribute. A new action needs both to be guarded the same way.
    /// </summary>
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalEstoqueRomaneioNfSaidaFeedController : ODataController
    {
        /// <summary>
        /// Stays null until Context is first read. Navigation actions pass this field straight to
        /// FillDetails and LoadParent, so they rely on an earlier Context call in the same method
        /// having filled it.
        /// </summary>
        private RomaneioNfSaidaDomainService _context;
        /// <summary>
        /// Every service call in the controller goes through this getter, so all actions of one
        /// controller instance share the same service object and whatever state it holds.
        /// </summary>
        public RomaneioNfSaidaDomainService Context
        {
            get
            {
                // The service is built only on first access; later reads return the cached
                // instance unchanged.
                if (_context == null)
                {
                    _context = new RomaneioNfSaidaDomainService();
                    // IsSecure is set right after construction and before the instance is stored
                    // or returned, so no caller ever sees the service without it.
                    _context.IsSecure = true;
                }
                return _context;
            }
        }


        /// <summary>
        /// Fetches one StkRomaneio by its Int64 key and wraps it as a queryable, so OData query
        /// options can still be applied to a single row.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneio> GetStkRomaneioById([FromODataUri] System.Int64 key0)
        {
            StkRomaneio temp = Context.GetStkRomaneioByKey(key0);
            // A missing key gives null rather than an empty sequence, which the OData layer then
            // has to handle as a null result.
            if (temp != null)
                return new StkRomaneio[] { temp }.AsQueryable();
            else
                return null;
         }


        /// <summary>
        /// Takes a search whose text arrives Base64-encoded in the URI. Base64 keeps characters
        /// such as braces and quotes from clashing with URI syntax.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearch([FromODataUri] string jEntitySearch)
        {

            // Input that the IsNullOrEmpty extension rejects skips decoding entirely and falls
            // through to the null return below.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The text is Base64-decoded and read as UTF-8; for example "YQ==" becomes "a".
                // Malformed Base64 makes Convert.FromBase64String throw a FormatException, which
                // is not caught here.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The decoded text is parsed against the StkRomaneio type, and the service
                // receives both the parsed search and the decoded raw text.
                IQueryable<StkRomaneio> temp = Context.GetStkRomaneioByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch), jEntitySearch);
                // A null from the service is passed on as null, the same outcome as an empty
                // search text.
                if (temp != null)
                    return temp.AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Lists StkRomaneio rows with no search applied.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneio> GetStkRomaneio()
        {
            // Passes a null parsed search and an empty raw text, the pair the service receives
            // here when no criteria are given.
            return (Context.GetStkRomaneioByEntitySearchNoAssociations(null, "")).AsQueryable();
        }

        /// <summary>
        /// Handles navigation from one StkRomaneio to its StkRomaneioItem children. The navigation
        /// segment name must match the list property exactly.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioItem> GetStkRomaneio__StkRomaneioItem( System.Int64 key0,string navigation)
        {
            // Reading Context here is what guarantees _context is non-null by the time FillDetails
            // receives it two lines below.
            StkRomaneio temp = Context.GetStkRomaneioByKey(key0);
            // The comparison is ordinal and case-sensitive, so "stkromaneioitemlist" or any other
            // segment returns null even when the key exists.
            if (temp != null && navigation == "StkRomaneioItemList")
            {
                // Only the child set named in the array is loaded into the parent, so
                // StkRomaneioItemList is filled while the other child lists are left as they are.
                temp.FillDetails(_context, null, null, new[] { "StkRomaneioItem" });               
                // The filled list property on the parent is returned as a queryable.
                return temp.StkRomaneioItemList.AsQueryable();
            }
            else 
                return null;
        }

        /// <summary>
        /// Same navigation pattern, filling and returning only the StkRomaneioNotasRelacionadas
        /// children.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioNotasRelacionadas> GetStkRomaneio__StkRomaneioNotasRelacionadas( System.Int64 key0,string navigation)
        {
            // Context is read first so that _context is set before FillDetails uses it.
            StkRomaneio temp = Context.GetStkRomaneioByKey(key0);
            if (temp != null && navigation == "StkRomaneioNotasRelacionadasList")
            {
                temp.FillDetails(_context, null, null, new[] { "StkRomaneioNotasRelacionadas" });               
                return temp.StkRomaneioNotasRelacionadasList.AsQueryable();
            }
            else 
                return null;
        }

        /// <summary>
        /// Same navigation pattern for the StkRomaneioNotasRetornoDevolucao children. The segment
        /// must be exactly "StkRomaneioNotasRetornoDevolucaoList".
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioNotasRetornoDevolucao> GetStkRomaneio__StkRomaneioNotasRetornoDevolucao( System.Int64 key0,string navigation)
        {
            StkRomaneio temp = Context.GetStkRomaneioByKey(key0);
            if (temp != null && navigation == "StkRomaneioNotasRetornoDevolucaoList")
            {
                temp.FillDetails(_context, null, null, new[] { "StkRomaneioNotasRetornoDevolucao" });               
                return temp.StkRomaneioNotasRetornoDevolucaoList.AsQueryable();
            }
            else 
                return null;
        }

        /// <summary>
        /// Same navigation pattern, loading only the StkRomaneioItemCriticas set of the parent.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioItemCriticas> GetStkRomaneio__StkRomaneioItemCriticas( System.Int64 key0,string navigation)
        {
            StkRomaneio temp = Context.GetStkRomaneioByKey(key0);
            if (temp != null && navigation == "StkRomaneioItemCriticasList")
            {
                temp.FillDetails(_context, null, null, new[] { "StkRomaneioItemCriticas" });               
                return temp.StkRomaneioItemCriticasList.AsQueryable();
            }
            else 
                return null;
        }

        /// <summary>
        /// Same navigation pattern for the StkRomaneioLog children. The parent key is still Int64,
        /// even though StkRomaneioLog has its own Int32 key.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioLog> GetStkRomaneio__StkRomaneioLog( System.Int64 key0,string navigation)
        {
            StkRomaneio temp = Context.GetStkRomaneioByKey(key0);
            if (temp != null && navigation == "StkRomaneioLogList")
            {
                temp.FillDetails(_context, null, null, new[] { "StkRomaneioLog" });               
                return temp.StkRomaneioLogList.AsQueryable();
            }
            else 
                return null;
        }

        /// <summary>
        /// Same navigation pattern for the StkRomaneioNfPagamento children of one parent.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioNfPagamento> GetStkRomaneio__StkRomaneioNfPagamento( System.Int64 key0,string navigation)
        {
            StkRomaneio temp = Context.GetStkRomaneioByKey(key0);
            if (temp != null && navigation == "StkRomaneioNfPagamentoList")
            {
                temp.FillDetails(_context, null, null, new[] { "StkRomaneioNfPagamento" });               
                return temp.StkRomaneioNfPagamentoList.AsQueryable();
            }
            else 
                return null;
        }

        /// <summary>
        /// Key lookup for a single StkRomaneioItem. It returns a one-element queryable, or null
        /// when the service finds nothing.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemById([FromODataUri] System.Int64 key0)
        {
            StkRomaneioItem temp = Context.GetStkRomaneioItemByKey(key0);
            if (temp != null)
                return new StkRomaneioItem[] { temp }.AsQueryable();
            else
                return null;
         }


        /// <summary>
        /// Search over StkRomaneioItem, using the same decode, parse and delegate sequence as the
        /// StkRomaneio search.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearch([FromODataUri] string jEntitySearch)
        {

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Malformed Base64 throws here before any parsing happens.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<StkRomaneioItem> temp = Context.GetStkRomaneioItemByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch), jEntitySearch);
                if (temp != null)
                    return temp.AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Lists StkRomaneioItem rows, with the same null-and-empty search pair as the other
        /// listings.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItem()
        {
            return (Context.GetStkRomaneioItemByEntitySearchNoAssociations(null, "")).AsQueryable();
        }

        /// <summary>
        /// Lists the StkRomaneioItemParentComposition view, which has its own service method
        /// separate from the plain item listing.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioItemParentComposition> GetStkRomaneioItemParentComposition()
        {
            return (Context.GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations(null, "")).AsQueryable();
        }


        /// <summary>
        /// Search over the composite view. The client may phrase the criteria in terms of the item
        /// or its parent type, so the type prefixes are rewritten before parsing.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioItemParentComposition> GetStkRomaneioItemParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {

            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Changes every "StkRomaneioItem{" into "StkRomaneioItemParentComposition{". For
                // example, "StkRomaneioItem{...}" becomes "StkRomaneioItemParentComposition{...}".
                // The rewritten text no longer contains "StkRomaneio{", so the next replacement
                // leaves it alone.
                jEntitySearch = jEntitySearch.Replace("StkRomaneioItem{", "StkRomaneioItemParentComposition{");
                // Parent-type prefixes are mapped to the same composite name. After both steps,
                // text written against either type parses against
                // StkRomaneioItemParentComposition.
                jEntitySearch = jEntitySearch.Replace("StkRomaneio{", "StkRomaneioItemParentComposition{");
                // Parsing uses the composite type, and the service receives both the parsed search
                // and the rewritten text, not the text as sent.
                IQueryable<StkRomaneioItemParentComposition> temp = Context.GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemParentComposition), jEntitySearch), jEntitySearch);
                if (temp != null)
                    return temp.AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Navigates from an item up to its StkRomaneio. The only segment accepted is
        /// "StkRomaneio"; anything else returns null.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneio> GetStkRomaneioItem__StkRomaneio( System.Int64 key0,string navigation)
        {
            StkRomaneioItem temp = Context.GetStkRomaneioItemByKey(key0);
            if (temp != null && navigation == "StkRomaneio")
            {
                // LoadParent fills the StkRomaneio property on the item using the same service
                // instance that found the item.
                temp.LoadParent(_context);
                // The loaded parent is wrapped in a one-element array so the action returns a
                // queryable, like the key lookups do.
                return new StkRomaneio[] { temp.StkRomaneio }.AsQueryable();
            }
            else 
                return null;
        }

        /// <summary>
        /// Navigates from an item to its StkRomaneioItemRelacao children, filling only that set
        /// through FillDetails.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItem__StkRomaneioItemRelacao( System.Int64 key0,string navigation)
        {
            StkRomaneioItem temp = Context.GetStkRomaneioItemByKey(key0);
            if (temp != null && navigation == "StkRomaneioItemRelacaoList")
            {
                temp.FillDetails(_context, null, null, new[] { "StkRomaneioItemRelacao" });               
                return temp.StkRomaneioItemRelacaoList.AsQueryable();
            }
            else 
                return null;
        }

        /// <summary>
        /// Key lookup for StkRomaneioNotasRelacionadas. It returns null when nothing is found.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioNotasRelacionadas> GetStkRomaneioNotasRelacionadasById([FromODataUri] System.Int64 key0)
        {
            StkRomaneioNotasRelacionadas temp = Context.GetStkRomaneioNotasRelacionadasByKey(key0);
            if (temp != null)
                return new StkRomaneioNotasRelacionadas[] { temp }.AsQueryable();
            else
                return null;
         }


        /// <summary>
        /// Base64 search over StkRomaneioNotasRelacionadas, parsed against that type.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioNotasRelacionadas> GetStkRomaneioNotasRelacionadasByEntitySearch([FromODataUri] string jEntitySearch)
        {

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The decoded UTF-8 text replaces the encoded parameter value and is used from
                // here on.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<StkRomaneioNotasRelacionadas> temp = Context.GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioNotasRelacionadas), jEntitySearch), jEntitySearch);
                if (temp != null)
                    return temp.AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Lists StkRomaneioNotasRelacionadas rows with no search criteria.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioNotasRelacionadas> GetStkRomaneioNotasRelacionadas()
        {
            return (Context.GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(null, "")).AsQueryable();
        }

        /// <summary>
        /// Lists the composite view for StkRomaneioNotasRelacionadas.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioNotasRelacionadasParentComposition> GetStkRomaneioNotasRelacionadasParentComposition()
        {
            return (Context.GetStkRomaneioNotasRelacionadasParentCompositionByEntitySearchNoAssociations(null, "")).AsQueryable();
        }


        /// <summary>
        /// Composite search. The entity's own prefix and the StkRomaneio prefix are both remapped
        /// before parsing.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioNotasRelacionadasParentComposition> GetStkRomaneioNotasRelacionadasParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {

            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // "StkRomaneioNotasRelacionadas{" becomes
                // "StkRomaneioNotasRelacionadasParentComposition{". It runs before the parent
                // mapping, although neither pattern occurs inside the other.
                jEntitySearch = jEntitySearch.Replace("StkRomaneioNotasRelacionadas{", "StkRomaneioNotasRelacionadasParentComposition{");
                // Text written against the parent StkRomaneio is redirected to the composite type
                // as well.
                jEntitySearch = jEntitySearch.Replace("StkRomaneio{", "StkRomaneioNotasRelacionadasParentComposition{");
                IQueryable<StkRomaneioNotasRelacionadasParentComposition> temp = Context.GetStkRomaneioNotasRelacionadasParentCompositionByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioNotasRelacionadasParentComposition), jEntitySearch), jEntitySearch);
                if (temp != null)
                    return temp.AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Child-to-parent navigation from StkRomaneioNotasRelacionadas. LoadParent runs only when
        /// the key exists and the segment is exactly "StkRomaneio".
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneio> GetStkRomaneioNotasRelacionadas__StkRomaneio( System.Int64 key0,string navigation)
        {
            StkRomaneioNotasRelacionadas temp = Context.GetStkRomaneioNotasRelacionadasByKey(key0);
            if (temp != null && navigation == "StkRomaneio")
            {
                temp.LoadParent(_context);
                return new StkRomaneio[] { temp.StkRomaneio }.AsQueryable();
            }
            else 
                return null;
        }

        /// <summary>
        /// Key lookup for StkRomaneioNotasRetornoDevolucao, using an Int64 key.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioNotasRetornoDevolucao> GetStkRomaneioNotasRetornoDevolucaoById([FromODataUri] System.Int64 key0)
        {
            StkRomaneioNotasRetornoDevolucao temp = Context.GetStkRomaneioNotasRetornoDevolucaoByKey(key0);
            if (temp != null)
                return new StkRomaneioNotasRetornoDevolucao[] { temp }.AsQueryable();
            else
                return null;
         }


        /// <summary>
        /// Base64 search over StkRomaneioNotasRetornoDevolucao.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioNotasRetornoDevolucao> GetStkRomaneioNotasRetornoDevolucaoByEntitySearch([FromODataUri] string jEntitySearch)
        {

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Throws FormatException on malformed Base64, as the other searches do.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<StkRomaneioNotasRetornoDevolucao> temp = Context.GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioNotasRetornoDevolucao), jEntitySearch), jEntitySearch);
                if (temp != null)
                    return temp.AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Lists StkRomaneioNotasRetornoDevolucao rows with no search.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioNotasRetornoDevolucao> GetStkRomaneioNotasRetornoDevolucao()
        {
            return (Context.GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(null, "")).AsQueryable();
        }

        /// <summary>
        /// Lists the StkRomaneioNotasRetornoDevolucao composite view.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioNotasRetornoDevolucaoParentComposition> GetStkRomaneioNotasRetornoDevolucaoParentComposition()
        {
            return (Context.GetStkRomaneioNotasRetornoDevolucaoParentCompositionByEntitySearchNoAssociations(null, "")).AsQueryable();
        }


        /// <summary>
        /// Composite search. Both the entity prefix and the parent prefix are rewritten to the
        /// composite type.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioNotasRetornoDevolucaoParentComposition> GetStkRomaneioNotasRetornoDevolucaoParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {

            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Remaps the entity's own type prefix to the composite name.
                jEntitySearch = jEntitySearch.Replace("StkRomaneioNotasRetornoDevolucao{", "StkRomaneioNotasRetornoDevolucaoParentComposition{");
                // Remaps the parent prefix, so one search text can name fields of either type
                // under the composite.
                jEntitySearch = jEntitySearch.Replace("StkRomaneio{", "StkRomaneioNotasRetornoDevolucaoParentComposition{");
                IQueryable<StkRomaneioNotasRetornoDevolucaoParentComposition> temp = Context.GetStkRomaneioNotasRetornoDevolucaoParentCompositionByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioNotasRetornoDevolucaoParentComposition), jEntitySearch), jEntitySearch);
                if (temp != null)
                    return temp.AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Navigates from a StkRomaneioNotasRetornoDevolucao row to its StkRomaneio.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneio> GetStkRomaneioNotasRetornoDevolucao__StkRomaneio( System.Int64 key0,string navigation)
        {
            StkRomaneioNotasRetornoDevolucao temp = Context.GetStkRomaneioNotasRetornoDevolucaoByKey(key0);
            if (temp != null && navigation == "StkRomaneio")
            {
                // Context was read above, so _context is set before LoadParent receives it.
                temp.LoadParent(_context);
                return new StkRomaneio[] { temp.StkRomaneio }.AsQueryable();
            }
            else 
                return null;
        }

        /// <summary>
        /// Key lookup for StkRomaneioItemCriticas.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioItemCriticas> GetStkRomaneioItemCriticasById([FromODataUri] System.Int64 key0)
        {
            StkRomaneioItemCriticas temp = Context.GetStkRomaneioItemCriticasByKey(key0);
            if (temp != null)
                return new StkRomaneioItemCriticas[] { temp }.AsQueryable();
            else
                return null;
         }


        /// <summary>
        /// Base64 search over StkRomaneioItemCriticas. No composite action is defined for this
        /// type.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioItemCriticas> GetStkRomaneioItemCriticasByEntitySearch([FromODataUri] string jEntitySearch)
        {

            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<StkRomaneioItemCriticas> temp = Context.GetStkRomaneioItemCriticasByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemCriticas), jEntitySearch), jEntitySearch);
                if (temp != null)
                    return temp.AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Lists StkRomaneioItemCriticas rows with no search.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioItemCriticas> GetStkRomaneioItemCriticas()
        {
            return (Context.GetStkRomaneioItemCriticasByEntitySearchNoAssociations(null, "")).AsQueryable();
        }

        /// <summary>
        /// Navigates from StkRomaneioItemCriticas up to StkRomaneio.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneio> GetStkRomaneioItemCriticas__StkRomaneio( System.Int64 key0,string navigation)
        {
            StkRomaneioItemCriticas temp = Context.GetStkRomaneioItemCriticasByKey(key0);
            if (temp != null && navigation == "StkRomaneio")
            {
                temp.LoadParent(_context);
                return new StkRomaneio[] { temp.StkRomaneio }.AsQueryable();
            }
            else 
                return null;
        }

        /// <summary>
        /// Key lookup for StkRomaneioItemRelacao, a child of StkRomaneioItem rather than of
        /// StkRomaneio.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacaoById([FromODataUri] System.Int64 key0)
        {
            StkRomaneioItemRelacao temp = Context.GetStkRomaneioItemRelacaoByKey(key0);
            if (temp != null)
                return new StkRomaneioItemRelacao[] { temp }.AsQueryable();
            else
                return null;
         }


        /// <summary>
        /// Base64 search over StkRomaneioItemRelacao.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacaoByEntitySearch([FromODataUri] string jEntitySearch)
        {

            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<StkRomaneioItemRelacao> temp = Context.GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemRelacao), jEntitySearch), jEntitySearch);
                if (temp != null)
                    return temp.AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Lists StkRomaneioItemRelacao rows with no search.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacao()
        {
            return (Context.GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(null, "")).AsQueryable();
        }

        /// <summary>
        /// Lists the StkRomaneioItemRelacao composite view.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioItemRelacaoParentComposition> GetStkRomaneioItemRelacaoParentComposition()
        {
            return (Context.GetStkRomaneioItemRelacaoParentCompositionByEntitySearchNoAssociations(null, "")).AsQueryable();
        }


        /// <summary>
        /// Composite search spanning three levels. The entity, its item parent and the top
        /// StkRomaneio prefixes all map to the composite type.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioItemRelacaoParentComposition> GetStkRomaneioItemRelacaoParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {

            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The entity's own prefix is rewritten first.
                jEntitySearch = jEntitySearch.Replace("StkRomaneioItemRelacao{", "StkRomaneioItemRelacaoParentComposition{");
                // Item-level prefixes are redirected to the composite. "StkRomaneioItem{" is not
                // part of "StkRomaneioItemRelacao{", so the previous step does not affect this
                // one.
                jEntitySearch = jEntitySearch.Replace("StkRomaneioItem{", "StkRomaneioItemRelacaoParentComposition{");
                // Top-level prefixes are remapped last. For example, "StkRomaneio{...}" becomes
                // "StkRomaneioItemRelacaoParentComposition{...}".
                jEntitySearch = jEntitySearch.Replace("StkRomaneio{", "StkRomaneioItemRelacaoParentComposition{");
                IQueryable<StkRomaneioItemRelacaoParentComposition> temp = Context.GetStkRomaneioItemRelacaoParentCompositionByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemRelacaoParentComposition), jEntitySearch), jEntitySearch);
                if (temp != null)
                    return temp.AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Navigates up one level from StkRomaneioItemRelacao to its StkRomaneioItem, not to
        /// StkRomaneio. The segment must be exactly "StkRomaneioItem".
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemRelacao__StkRomaneioItem( System.Int64 key0,string navigation)
        {
            StkRomaneioItemRelacao temp = Context.GetStkRomaneioItemRelacaoByKey(key0);
            if (temp != null && navigation == "StkRomaneioItem")
            {
                // LoadParent fills the StkRomaneioItem property, which is then wrapped as a
                // one-element queryable.
                temp.LoadParent(_context);
                return new StkRomaneioItem[] { temp.StkRomaneioItem }.AsQueryable();
            }
            else 
                return null;
        }

        /// <summary>
        /// StkRomaneioLog uses an Int32 key, so a value above Int32.MaxValue cannot bind to this
        /// parameter.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioLog> GetStkRomaneioLogById([FromODataUri] System.Int32 key0)
        {
            StkRomaneioLog temp = Context.GetStkRomaneioLogByKey(key0);
            if (temp != null)
                return new StkRomaneioLog[] { temp }.AsQueryable();
            else
                return null;
         }


        /// <summary>
        /// Base64 search over StkRomaneioLog.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioLog> GetStkRomaneioLogByEntitySearch([FromODataUri] string jEntitySearch)
        {

            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<StkRomaneioLog> temp = Context.GetStkRomaneioLogByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioLog), jEntitySearch), jEntitySearch);
                if (temp != null)
                    return temp.AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Lists StkRomaneioLog rows with no search.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioLog> GetStkRomaneioLog()
        {
            return (Context.GetStkRomaneioLogByEntitySearchNoAssociations(null, "")).AsQueryable();
        }

        /// <summary>
        /// Lists the StkRomaneioLog composite view.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioLogParentComposition> GetStkRomaneioLogParentComposition()
        {
            return (Context.GetStkRomaneioLogParentCompositionByEntitySearchNoAssociations(null, "")).AsQueryable();
        }


        /// <summary>
        /// Composite search that rewrites the StkRomaneioLog and StkRomaneio prefixes to the
        /// composite type.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioLogParentComposition> GetStkRomaneioLogParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {

            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Remaps the log's own prefix.
                jEntitySearch = jEntitySearch.Replace("StkRomaneioLog{", "StkRomaneioLogParentComposition{");
                // Remaps the parent prefix as well.
                jEntitySearch = jEntitySearch.Replace("StkRomaneio{", "StkRomaneioLogParentComposition{");
                IQueryable<StkRomaneioLogParentComposition> temp = Context.GetStkRomaneioLogParentCompositionByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioLogParentComposition), jEntitySearch), jEntitySearch);
                if (temp != null)
                    return temp.AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Log-to-parent navigation takes an Int32 key, matching the StkRomaneioLog key type.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneio> GetStkRomaneioLog__StkRomaneio( System.Int32 key0,string navigation)
        {
            StkRomaneioLog temp = Context.GetStkRomaneioLogByKey(key0);
            if (temp != null && navigation == "StkRomaneio")
            {
                temp.LoadParent(_context);
                return new StkRomaneio[] { temp.StkRomaneio }.AsQueryable();
            }
            else 
                return null;
        }

        /// <summary>
        /// Key lookup for StkRomaneioNfPagamento with an Int32 key. It returns null when nothing is
        /// found.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioNfPagamento> GetStkRomaneioNfPagamentoById([FromODataUri] System.Int32 key0)
        {
            StkRomaneioNfPagamento temp = Context.GetStkRomaneioNfPagamentoByKey(key0);
            if (temp != null)
                return new StkRomaneioNfPagamento[] { temp }.AsQueryable();
            else
                return null;
         }


        /// <summary>
        /// Base64 search over StkRomaneioNfPagamento.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioNfPagamento> GetStkRomaneioNfPagamentoByEntitySearch([FromODataUri] string jEntitySearch)
        {

            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<StkRomaneioNfPagamento> temp = Context.GetStkRomaneioNfPagamentoByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioNfPagamento), jEntitySearch), jEntitySearch);
                if (temp != null)
                    return temp.AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Lists StkRomaneioNfPagamento rows with no search.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioNfPagamento> GetStkRomaneioNfPagamento()
        {
            return (Context.GetStkRomaneioNfPagamentoByEntitySearchNoAssociations(null, "")).AsQueryable();
        }

        /// <summary>
        /// Lists the StkRomaneioNfPagamento composite view.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioNfPagamentoParentComposition> GetStkRomaneioNfPagamentoParentComposition()
        {
            return (Context.GetStkRomaneioNfPagamentoParentCompositionByEntitySearchNoAssociations(null, "")).AsQueryable();
        }


        /// <summary>
        /// Composite search that maps the StkRomaneioNfPagamento and StkRomaneio prefixes to the
        /// composite type before parsing.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioNfPagamentoParentComposition> GetStkRomaneioNfPagamentoParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {

            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Remaps the entity's own prefix.
                jEntitySearch = jEntitySearch.Replace("StkRomaneioNfPagamento{", "StkRomaneioNfPagamentoParentComposition{");
                // Remaps the parent prefix to the same composite name.
                jEntitySearch = jEntitySearch.Replace("StkRomaneio{", "StkRomaneioNfPagamentoParentComposition{");
                IQueryable<StkRomaneioNfPagamentoParentComposition> temp = Context.GetStkRomaneioNfPagamentoParentCompositionByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioNfPagamentoParentComposition), jEntitySearch), jEntitySearch);
                if (temp != null)
                    return temp.AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Navigates from a StkRomaneioNfPagamento row with an Int32 key to its StkRomaneio.
        /// Context is read first so _context is set for LoadParent.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneio> GetStkRomaneioNfPagamento__StkRomaneio( System.Int32 key0,string navigation)
        {
            StkRomaneioNfPagamento temp = Context.GetStkRomaneioNfPagamentoByKey(key0);
            if (temp != null && navigation == "StkRomaneio")
            {
                temp.LoadParent(_context);
                return new StkRomaneio[] { temp.StkRomaneio }.AsQueryable();
            }
            else 
                return null;
        }

    }
}
