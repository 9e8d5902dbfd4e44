/*
 * An OData Web API controller serving read-only queries over LjvPedido records and four kinds of
 * detail records: LjvPedidoItem, LjvPedidoEntrega, LjvPedidoLog and LjvPedidoPgto. Each action
 * reaches the data through the lazily created Context domain service and returns an IQueryable, or
 * null when nothing matches. Each entity type has three actions: lookup by key, search by a
 * Base64-encoded search text, and an unfiltered listing. LjvPedido also has navigation actions to
 * its four detail lists. Each detail type adds its parent-composition listing and search, plus
 * navigation back to its parent LjvPedido. The navigation actions read Context first and then use
 * the _context field directly, so the order of those two steps matters.
 */
namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Controllers {
    using System;
    using System.Linq;
    using System.Web.Http;
    using System.Web.Http.OData;
    using System.Net.Http;
    using System.Security;
    using System.Security.Cryptography;
    using System.ServiceModel;
    using System.Text;
    using System.Web;
    using Beltaro.Business.Tools;
    using Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra;
	using EntitySearch = Beltaro.Tools.EntitySearch;
	using ObjectExtension = Beltaro.Tools.ObjectExtension;
    
    /// <summary>
    /// This filter applies to the whole class, and each action also carries its own authorize
    /// attribute, so every request meets both.
    /// </summary>
    [ODataBasicAuthenticationFilter()]
    public class BeltaroOperacionalPedidoLojaConsultaPedidoCompraFeedController : System.Web.Http.OData.ODataController {
        #region Private Fields
        
        /// <summary>
        /// Backing field for Context. It stays null until Context is first read. The navigation
        /// actions use it directly only after Context has been read earlier in the same call.
        /// </summary>
        private Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.ConsultaPedidoCompraDomainService _context;

        #endregion
        
        #region Properties
        
        /// <summary>
        /// Creates the domain service on first read and caches it in _context, so all actions on
        /// one controller instance share a single service object. Web API builds a new controller
        /// for each request, so the cached service lasts for one request.
        /// </summary>
        public Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.ConsultaPedidoCompraDomainService Context {
            get {
                if ((_context == null)) {
                    _context = new Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.ConsultaPedidoCompraDomainService();
                    // IsSecure is set once, at creation and before the instance is returned, so no
                    // caller ever receives the service with the flag unset.
                    _context.IsSecure = true;
                }
                return _context;
            }
        }
        
        #endregion
        
        #region LjvPedido
        
        /// <summary>
        /// Looks up one LjvPedido by key and wraps it in a one-element array, so this action
        /// returns an IQueryable like the list actions. A key with no match gives null, not an
        /// empty sequence.
        /// </summary>
        [BeltaroOperacionalPedidoLojaConsultaPedidoCompraControllerAuthorize]
        public System.Linq.IQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedido> GetLjvPedidoById([FromODataUri()] long key0) {
            Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedido entity = Context.GetLjvPedidoByKey(key0);
            if ((entity != null)) return new Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedido[] {entity}.AsQueryable();
            else return null;
        }
        
        [BeltaroOperacionalPedidoLojaConsultaPedidoCompraControllerAuthorize]
        public System.Linq.IQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedido> GetLjvPedidoByEntitySearch([FromODataUri()] string jEntitySearch) {
            // The search text arrives Base64-encoded. Null or empty input skips decoding and
            // returns null; it does not list everything, which is what GetLjvPedido does.
            if (!ObjectExtension.IsNullOrEmpty(jEntitySearch)) {
                // Decodes the Base64 text into bytes and reads them as UTF-8. For example, a
                // 12-character Base64 string yields 9 bytes. Input that is not valid Base64 makes
                // Convert.FromBase64String throw FormatException, and nothing here catches it.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                // The decoded text is used twice. It is parsed by
                // EntitySearch.ParseFromJEntitySearch against the LjvPedido type with three false
                // flags, and it is also passed raw to the domain service beside the parsed search.
                System.Linq.IQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedido> result = Context.GetLjvPedidoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedido), jEntitySearch, false, false, false), jEntitySearch);
                // A null result from the service falls through to the final return null. Otherwise
                // the sequence is returned as an IQueryable.
                if (result != null) return result.AsQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedido>();
            }
            return null;
        }

        [BeltaroOperacionalPedidoLojaConsultaPedidoCompraControllerAuthorize]
        public System.Linq.IQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedido> GetLjvPedido() {
            // Passes a null search and an empty text to the same service method the search action
            // uses, which gives the listing with no filter. Unlike the search action, this one
            // does not check the result for null before calling AsQueryable.
            return Context.GetLjvPedidoByEntitySearchNoAssociations(null, "").AsQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedido>();
        }
        
        /// <summary>
        /// Serves the item list of one LjvPedido. The parent is loaded by key first. The list is
        /// filled and returned only when navigation equals "LjvPedidoItemList" exactly, compared
        /// case-sensitively. Any other name, or a key with no parent, gives null.
        /// </summary>
        [BeltaroOperacionalPedidoLojaConsultaPedidoCompraControllerAuthorize]
        public System.Linq.IQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoItem> GetLjvPedido__LjvPedidoItem(long key0, string navigation) {
            Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedido entity = Context.GetLjvPedidoByKey(key0);
            if ((entity != null) 
                        && (navigation == "LjvPedidoItemList")) {
                // Uses _context directly. It is already set because Context was read when the
                // parent was loaded just above. FillDetails receives the single detail name
                // "LjvPedidoItem", and the list is read only after this call has run.
                entity.FillDetails(_context, null, null, new string[] {
                                "LjvPedidoItem"}, 0);
                return entity.LjvPedidoItemList.AsQueryable();
            }
            else return null;
        }
        
        /// <summary>
        /// Same pattern as the item navigation, for LjvPedidoEntrega. Navigation must be
        /// "LjvPedidoEntregaList", and FillDetails receives "LjvPedidoEntrega". The two strings
        /// differ only by the "List" suffix, so renaming one means renaming the other.
        /// </summary>
        [BeltaroOperacionalPedidoLojaConsultaPedidoCompraControllerAuthorize]
        public System.Linq.IQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoEntrega> GetLjvPedido__LjvPedidoEntrega(long key0, string navigation) {
            Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedido entity = Context.GetLjvPedidoByKey(key0);
            if ((entity != null) 
                        && (navigation == "LjvPedidoEntregaList")) {
                // _context is non-null here only because Context was read one statement earlier.
                // Moving this call above the key lookup would hand FillDetails a null service on a
                // fresh controller.
                entity.FillDetails(_context, null, null, new string[] {
                                "LjvPedidoEntrega"}, 0);
                return entity.LjvPedidoEntregaList.AsQueryable();
            }
            else return null;
        }
        
        /// <summary>
        /// Same pattern for the log list. Navigation must be "LjvPedidoLogList", and FillDetails
        /// receives "LjvPedidoLog" before LjvPedidoLogList is read.
        /// </summary>
        [BeltaroOperacionalPedidoLojaConsultaPedidoCompraControllerAuthorize]
        public System.Linq.IQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoLog> GetLjvPedido__LjvPedidoLog(long key0, string navigation) {
            Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedido entity = Context.GetLjvPedidoByKey(key0);
            if ((entity != null) 
                        && (navigation == "LjvPedidoLogList")) {
                entity.FillDetails(_context, null, null, new string[] {
                                "LjvPedidoLog"}, 0);
                return entity.LjvPedidoLogList.AsQueryable();
            }
            else return null;
        }
        
        /// <summary>
        /// Same pattern for the payment list. Navigation must be "LjvPedidoPgtoList", and
        /// FillDetails receives "LjvPedidoPgto" before LjvPedidoPgtoList is read.
        /// </summary>
        [BeltaroOperacionalPedidoLojaConsultaPedidoCompraControllerAuthorize]
        public System.Linq.IQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoPgto> GetLjvPedido__LjvPedidoPgto(long key0, string navigation) {
            Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedido entity = Context.GetLjvPedidoByKey(key0);
            if ((entity != null) 
                        && (navigation == "LjvPedidoPgtoList")) {
                entity.FillDetails(_context, null, null, new string[] {
                                "LjvPedidoPgto"}, 0);
                return entity.LjvPedidoPgtoList.AsQueryable();
            }
            else return null;
        }
        #endregion
        
        #region LjvPedidoItem
        
        /// <summary>
        /// Single-record lookup for LjvPedidoItem. It wraps the found record in a one-element array
        /// and returns null when the key has no match.
        /// </summary>
        [BeltaroOperacionalPedidoLojaConsultaPedidoCompraControllerAuthorize]
        public System.Linq.IQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoItem> GetLjvPedidoItemById([FromODataUri()] long key0) {
            Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoItem entity = Context.GetLjvPedidoItemByKey(key0);
            if ((entity != null)) return new Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoItem[] {entity}.AsQueryable();
            else return null;
        }
        
        [BeltaroOperacionalPedidoLojaConsultaPedidoCompraControllerAuthorize]
        public System.Linq.IQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoItem> GetLjvPedidoItemByEntitySearch([FromODataUri()] string jEntitySearch) {
            // Same decode, parse and query sequence as the LjvPedido search. The type given to the
            // parser is LjvPedidoItem, the same entity type the service method returns.
            if (!ObjectExtension.IsNullOrEmpty(jEntitySearch)) {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                System.Linq.IQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoItem> result = Context.GetLjvPedidoItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoItem), jEntitySearch, false, false, false), jEntitySearch);
                if (result != null) return result.AsQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoItem>();
            }
            return null;
        }

        [BeltaroOperacionalPedidoLojaConsultaPedidoCompraControllerAuthorize]
        public System.Linq.IQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoItem> GetLjvPedidoItem() {
            // Unfiltered item listing: a null search with an empty text. The result is not checked
            // for null.
            return Context.GetLjvPedidoItemByEntitySearchNoAssociations(null, "").AsQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoItem>();
        }
        
        [BeltaroOperacionalPedidoLojaConsultaPedidoCompraControllerAuthorize]
        public System.Linq.IQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoItemParentComposition> GetLjvPedidoItemParentComposition() {
            // Lists LjvPedidoItemParentComposition rows with no filter, through the service's
            // parent-composition search with a null search and an empty text.
            return Context.GetLjvPedidoItemParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoItemParentComposition>();
        }

        #region Parent Composition
        [BeltaroOperacionalPedidoLojaConsultaPedidoCompraControllerAuthorize]
        public System.Linq.IQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoItemParentComposition> GetLjvPedidoItemParentCompositionByEntitySearch([FromODataUri()] string jEntitySearch) {
            if (!ObjectExtension.IsNullOrEmpty(jEntitySearch)) {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                // Before parsing, entity names in the decoded text are rewritten, so a search
                // written against LjvPedidoItem or LjvPedido is parsed as one against
                // LjvPedidoItemParentComposition. For example, "LjvPedido{...}" becomes
                // "LjvPedidoItemParentComposition{...}".
                jEntitySearch = jEntitySearch.Replace("LjvPedidoItem{", "LjvPedidoItemParentComposition{");
                // The two replacements do not interfere. "LjvPedidoItem{" does not contain
                // "LjvPedido{", and the rewritten name does not contain "LjvPedido{" either, so
                // swapping their order gives the same text. Only names followed directly by an
                // opening brace are rewritten.
                jEntitySearch = jEntitySearch.Replace("LjvPedido{", "LjvPedidoItemParentComposition{");
                // The rewritten text, not the decoded original, is both parsed and passed raw to
                // the service.
                System.Linq.IQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoItemParentComposition> result = Context.GetLjvPedidoItemParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoItemParentComposition), jEntitySearch, false, false, false), jEntitySearch);
                if (result != null) return result.AsQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoItemParentComposition>();
            }
            return null;
        }
        #endregion
        #region Navigation LjvPedido
        [BeltaroOperacionalPedidoLojaConsultaPedidoCompraControllerAuthorize]
        public System.Linq.IQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedido> GetLjvPedidoItem__LjvPedido(long key0, string navigation) {
            Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoItem entity = Context.GetLjvPedidoItemByKey(key0);
            if ((entity != null) 
                        && (navigation == "LjvPedido")) {
                // LoadParent receives the cached service, which is set because Context was read
                // just above. It runs before entity.LjvPedido is read, and that property is what
                // gets returned.
                entity.LoadParent(_context);
                // Wraps the single parent in a one-element array so it can be returned as an
                // IQueryable.
                return new Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedido[] {entity.LjvPedido}.AsQueryable();
            }
            else return null;
        }
        #endregion
        #endregion
        
        #region LjvPedidoEntrega
        
        [BeltaroOperacionalPedidoLojaConsultaPedidoCompraControllerAuthorize]
        public System.Linq.IQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoEntrega> GetLjvPedidoEntregaById([FromODataUri()] long key0) {
            // Single-record lookup for LjvPedidoEntrega, with the same one-element wrapping and
            // the same null result for an unknown key.
            Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoEntrega entity = Context.GetLjvPedidoEntregaByKey(key0);
            if ((entity != null)) return new Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoEntrega[] {entity}.AsQueryable();
            else return null;
        }
        
        [BeltaroOperacionalPedidoLojaConsultaPedidoCompraControllerAuthorize]
        public System.Linq.IQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoEntrega> GetLjvPedidoEntregaByEntitySearch([FromODataUri()] string jEntitySearch) {
            // Empty or null search text returns null. Otherwise the text is decoded from Base64
            // and UTF-8, then parsed against LjvPedidoEntrega.
            if (!ObjectExtension.IsNullOrEmpty(jEntitySearch)) {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                System.Linq.IQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoEntrega> result = Context.GetLjvPedidoEntregaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoEntrega), jEntitySearch, false, false, false), jEntitySearch);
                if (result != null) return result.AsQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoEntrega>();
            }
            return null;
        }

        [BeltaroOperacionalPedidoLojaConsultaPedidoCompraControllerAuthorize]
        public System.Linq.IQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoEntrega> GetLjvPedidoEntrega() {
            // Unfiltered delivery listing: a null search with an empty text.
            return Context.GetLjvPedidoEntregaByEntitySearchNoAssociations(null, "").AsQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoEntrega>();
        }
        
        [BeltaroOperacionalPedidoLojaConsultaPedidoCompraControllerAuthorize]
        public System.Linq.IQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoEntregaParentComposition> GetLjvPedidoEntregaParentComposition() {
            // Unfiltered listing of LjvPedidoEntregaParentComposition rows through the matching
            // service method.
            return Context.GetLjvPedidoEntregaParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoEntregaParentComposition>();
        }

        #region Parent Composition
        [BeltaroOperacionalPedidoLojaConsultaPedidoCompraControllerAuthorize]
        public System.Linq.IQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoEntregaParentComposition> GetLjvPedidoEntregaParentCompositionByEntitySearch([FromODataUri()] string jEntitySearch) {
            if (!ObjectExtension.IsNullOrEmpty(jEntitySearch)) {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                // Rewrites "LjvPedidoEntrega{" and then "LjvPedido{" to
                // "LjvPedidoEntregaParentComposition{", so searches aimed at either the delivery
                // or its parent parse against the composition type. As with the item version, the
                // order of the two replacements does not change the result.
                jEntitySearch = jEntitySearch.Replace("LjvPedidoEntrega{", "LjvPedidoEntregaParentComposition{");
                jEntitySearch = jEntitySearch.Replace("LjvPedido{", "LjvPedidoEntregaParentComposition{");
                // The parser type and the service method both use
                // LjvPedidoEntregaParentComposition, which matches the name the text was rewritten
                // to.
                System.Linq.IQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoEntregaParentComposition> result = Context.GetLjvPedidoEntregaParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoEntregaParentComposition), jEntitySearch, false, false, false), jEntitySearch);
                if (result != null) return result.AsQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoEntregaParentComposition>();
            }
            return null;
        }
        #endregion
        #region Navigation LjvPedido
        [BeltaroOperacionalPedidoLojaConsultaPedidoCompraControllerAuthorize]
        public System.Linq.IQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedido> GetLjvPedidoEntrega__LjvPedido(long key0, string navigation) {
            Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoEntrega entity = Context.GetLjvPedidoEntregaByKey(key0);
            if ((entity != null) 
                        && (navigation == "LjvPedido")) {
                // LoadParent uses _context, which was set by the Context read in the key lookup
                // above, and fills entity.LjvPedido before it is wrapped.
                entity.LoadParent(_context);
                return new Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedido[] {entity.LjvPedido}.AsQueryable();
            }
            else return null;
        }
        #endregion
        #endregion
        
        #region LjvPedidoLog
        
        [BeltaroOperacionalPedidoLojaConsultaPedidoCompraControllerAuthorize]
        public System.Linq.IQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoLog> GetLjvPedidoLogById([FromODataUri()] long key0) {
            // Single-record lookup for LjvPedidoLog, returning a one-element sequence or null.
            Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoLog entity = Context.GetLjvPedidoLogByKey(key0);
            if ((entity != null)) return new Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoLog[] {entity}.AsQueryable();
            else return null;
        }
        
        [BeltaroOperacionalPedidoLojaConsultaPedidoCompraControllerAuthorize]
        public System.Linq.IQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoLog> GetLjvPedidoLogByEntitySearch([FromODataUri()] string jEntitySearch) {
            // Same decode, parse and query sequence, targeting LjvPedidoLog. Null or empty text,
            // or a null service result, returns null.
            if (!ObjectExtension.IsNullOrEmpty(jEntitySearch)) {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                System.Linq.IQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoLog> result = Context.GetLjvPedidoLogByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoLog), jEntitySearch, false, false, false), jEntitySearch);
                if (result != null) return result.AsQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoLog>();
            }
            return null;
        }

        [BeltaroOperacionalPedidoLojaConsultaPedidoCompraControllerAuthorize]
        public System.Linq.IQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoLog> GetLjvPedidoLog() {
            // Unfiltered log listing: a null search with an empty text.
            return Context.GetLjvPedidoLogByEntitySearchNoAssociations(null, "").AsQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoLog>();
        }
        
        [BeltaroOperacionalPedidoLojaConsultaPedidoCompraControllerAuthorize]
        public System.Linq.IQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoLogParentComposition> GetLjvPedidoLogParentComposition() {
            // Unfiltered listing of LjvPedidoLogParentComposition rows.
            return Context.GetLjvPedidoLogParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoLogParentComposition>();
        }

        #region Parent Composition
        [BeltaroOperacionalPedidoLojaConsultaPedidoCompraControllerAuthorize]
        public System.Linq.IQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoLogParentComposition> GetLjvPedidoLogParentCompositionByEntitySearch([FromODataUri()] string jEntitySearch) {
            if (!ObjectExtension.IsNullOrEmpty(jEntitySearch)) {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                // Rewrites "LjvPedidoLog{" and "LjvPedido{" to "LjvPedidoLogParentComposition{"
                // before parsing. A name written with a space before the brace, such as "LjvPedido
                // {", would not match and is left unchanged.
                jEntitySearch = jEntitySearch.Replace("LjvPedidoLog{", "LjvPedidoLogParentComposition{");
                jEntitySearch = jEntitySearch.Replace("LjvPedido{", "LjvPedidoLogParentComposition{");
                System.Linq.IQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoLogParentComposition> result = Context.GetLjvPedidoLogParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoLogParentComposition), jEntitySearch, false, false, false), jEntitySearch);
                if (result != null) return result.AsQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoLogParentComposition>();
            }
            return null;
        }
        #endregion
        #region Navigation LjvPedido
        /// <summary>
        /// Navigation from a log record back to its parent LjvPedido. It has the same null results
        /// for an unknown key or a different navigation name.
        /// </summary>
        [BeltaroOperacionalPedidoLojaConsultaPedidoCompraControllerAuthorize]
        public System.Linq.IQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedido> GetLjvPedidoLog__LjvPedido(long key0, string navigation) {
            Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoLog entity = Context.GetLjvPedidoLogByKey(key0);
            if ((entity != null) 
                        && (navigation == "LjvPedido")) {
                // The key lookup just above read Context, so _context is set when LoadParent
                // receives it.
                entity.LoadParent(_context);
                return new Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedido[] {entity.LjvPedido}.AsQueryable();
            }
            else return null;
        }
        #endregion
        #endregion
        
        #region LjvPedidoPgto
        
        [BeltaroOperacionalPedidoLojaConsultaPedidoCompraControllerAuthorize]
        public System.Linq.IQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoPgto> GetLjvPedidoPgtoById([FromODataUri()] long key0) {
            // Single-record lookup for LjvPedidoPgto, returning a one-element sequence or null.
            Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoPgto entity = Context.GetLjvPedidoPgtoByKey(key0);
            if ((entity != null)) return new Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoPgto[] {entity}.AsQueryable();
            else return null;
        }
        
        [BeltaroOperacionalPedidoLojaConsultaPedidoCompraControllerAuthorize]
        public System.Linq.IQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoPgto> GetLjvPedidoPgtoByEntitySearch([FromODataUri()] string jEntitySearch) {
            // Same decode, parse and query sequence, targeting LjvPedidoPgto. Invalid Base64
            // throws from the decode step before the service is called.
            if (!ObjectExtension.IsNullOrEmpty(jEntitySearch)) {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                System.Linq.IQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoPgto> result = Context.GetLjvPedidoPgtoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoPgto), jEntitySearch, false, false, false), jEntitySearch);
                if (result != null) return result.AsQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoPgto>();
            }
            return null;
        }

        [BeltaroOperacionalPedidoLojaConsultaPedidoCompraControllerAuthorize]
        public System.Linq.IQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoPgto> GetLjvPedidoPgto() {
            // Unfiltered payment listing: a null search with an empty text.
            return Context.GetLjvPedidoPgtoByEntitySearchNoAssociations(null, "").AsQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoPgto>();
        }
        
        [BeltaroOperacionalPedidoLojaConsultaPedidoCompraControllerAuthorize]
        public System.Linq.IQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoPgtoParentComposition> GetLjvPedidoPgtoParentComposition() {
            // Unfiltered listing of LjvPedidoPgtoParentComposition rows.
            return Context.GetLjvPedidoPgtoParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoPgtoParentComposition>();
        }

        #region Parent Composition
        [BeltaroOperacionalPedidoLojaConsultaPedidoCompraControllerAuthorize]
        public System.Linq.IQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoPgtoParentComposition> GetLjvPedidoPgtoParentCompositionByEntitySearch([FromODataUri()] string jEntitySearch) {
            if (!ObjectExtension.IsNullOrEmpty(jEntitySearch)) {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                // Rewrites "LjvPedidoPgto{" and "LjvPedido{" to "LjvPedidoPgtoParentComposition{"
                // so the parser resolves names against the composition type. For example,
                // "LjvPedidoPgto{...}" becomes "LjvPedidoPgtoParentComposition{...}".
                jEntitySearch = jEntitySearch.Replace("LjvPedidoPgto{", "LjvPedidoPgtoParentComposition{");
                jEntitySearch = jEntitySearch.Replace("LjvPedido{", "LjvPedidoPgtoParentComposition{");
                System.Linq.IQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoPgtoParentComposition> result = Context.GetLjvPedidoPgtoParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoPgtoParentComposition), jEntitySearch, false, false, false), jEntitySearch);
                if (result != null) return result.AsQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoPgtoParentComposition>();
            }
            return null;
        }
        #endregion
        #region Navigation LjvPedido
        [BeltaroOperacionalPedidoLojaConsultaPedidoCompraControllerAuthorize]
        public System.Linq.IQueryable<Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedido> GetLjvPedidoPgto__LjvPedido(long key0, string navigation) {
            Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoPgto entity = Context.GetLjvPedidoPgtoByKey(key0);
            if ((entity != null) 
                        && (navigation == "LjvPedido")) {
                // LoadParent receives the service cached by the Context read above and sets
                // entity.LjvPedido, which the next statement wraps and returns.
                entity.LoadParent(_context);
                return new Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedido[] {entity.LjvPedido}.AsQueryable();
            }
            else return null;
        }
        #endregion
        #endregion
    }
}
