/*
 * Serves StkInventarioDome records and their StkInventarioDomeItem rows as OData feeds. Every
 * action reads through one domain service that the Context property creates on first use and then
 * reuses for the controller's lifetime. Records can be fetched by key, by a Base64-encoded search
 * text, or as a full listing, and one navigation runs in each direction between header and item.
 * Every action carries the authorization attribute declared at the bottom, which checks a
 * permission string built from the action name.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.WebAPI.DS.Controllers {
    using Beltaro.Business.Tools;
    using Beltaro.Opl.Estoque.Consulta.BV.ExportacaoInventarioDome;
    using Beltaro.Tools;
    using System;
    using System.Linq;
    using System.Text;
    using System.Web.Http;
    using System.Web.Http.OData;

    [ODataBasicAuthenticationFilter()]
    public class BeltaroOplEstoqueConsultaExportacaoInventarioDomeFeedController : ODataController {
        
        /// <summary>
        /// Stays null until Context is first read; the navigation actions use this field directly,
        /// which works only because they read Context first.
        /// </summary>
        private ExportacaoInventarioDomeDomainService _context;
        
        public ExportacaoInventarioDomeDomainService Context {
            get {
                if ((_context == null)) {
                    _context = new ExportacaoInventarioDomeDomainService();
                    // Set on every new instance before it is returned, so no action ever gets a
                    // service without IsSecure.
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        [BeltaroOplEstoqueConsultaExportacaoInventarioDomeControllerAuthorize()]
        public IQueryable<StkInventarioDome> GetStkInventarioDomeById([FromODataUri()] long key0) {
            StkInventarioDome stkInventarioDome = Context.GetStkInventarioDomeByKey(key0);
            if ((stkInventarioDome != null)) {
                // Wraps the single match in a one-element queryable so the action keeps its
                // collection return type; a key with no match yields null rather than an empty
                // set.
                return new StkInventarioDome[] {
                        stkInventarioDome}.AsQueryable();
            }
            else {
                return null;
            }
        }
        
        [BeltaroOplEstoqueConsultaExportacaoInventarioDomeControllerAuthorize()]
        public IQueryable<StkInventarioDome> GetStkInventarioDomeByEntitySearch([FromODataUri()] string jEntitySearch) {
            if (!jEntitySearch.IsNullOrEmpty()) {
                // The search text arrives Base64-encoded so it can travel in the URI; a value that
                // is not valid Base64 makes Convert.FromBase64String throw FormatException before
                // the service is called.
                byte[] data = Convert.FromBase64String(jEntitySearch);
                jEntitySearch = Encoding.UTF8.GetString(data);
                // The decoded text is both parsed against the StkInventarioDome type and passed on
                // raw to the service; a null or empty argument skips this block, and the action
                // returns null.
                var query = Context.GetStkInventarioDomeByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkInventarioDome), jEntitySearch, false, false, false), jEntitySearch);
                if (query != null) {
                    return query.AsQueryable();
                }
            }
            return null;
        }

        [BeltaroOplEstoqueConsultaExportacaoInventarioDomeControllerAuthorize()]
        public IQueryable<StkInventarioDome> GetStkInventarioDome() {
            // Calls the same service query as the search action, but with a null search object.
            return Context.GetStkInventarioDomeByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        [BeltaroOplEstoqueConsultaExportacaoInventarioDomeControllerAuthorize()]
        public IQueryable<StkInventarioDomeItem> GetStkInventarioDome__StkInventarioDomeItem(long key0, string navigation) {
            StkInventarioDome stkInventarioDome = Context.GetStkInventarioDomeByKey(key0);
            // Only the navigation name StkInventarioDomeItemList is served; any other name, like a
            // missing key, returns null.
            if (((stkInventarioDome != null) 
                        && (navigation == "StkInventarioDomeItemList"))) {
                // _context is already set here because reading Context on the line above created
                // it; FillDetails loads the item list that the next line returns.
                stkInventarioDome.FillDetails(_context, null, null, new string[] {
                            "StkInventarioDomeItem"}, 0);
                return stkInventarioDome.StkInventarioDomeItemList.AsQueryable();
            }
            else {
                return null;
            }
        }

        [BeltaroOplEstoqueConsultaExportacaoInventarioDomeControllerAuthorize()]
        public IQueryable<StkInventarioDomeItem> GetStkInventarioDomeItemById([FromODataUri()] long key0) {
            StkInventarioDomeItem stkInventarioDomeItem = Context.GetStkInventarioDomeItemByKey(key0);
            if ((stkInventarioDomeItem != null)) {
                return new StkInventarioDomeItem[] {
                        stkInventarioDomeItem}.AsQueryable();
            }
            else {
                return null;
            }
        }
        
        [BeltaroOplEstoqueConsultaExportacaoInventarioDomeControllerAuthorize()]
        public IQueryable<StkInventarioDomeItem> GetStkInventarioDomeItemByEntitySearch([FromODataUri()] string jEntitySearch) {
            if (!jEntitySearch.IsNullOrEmpty()) {
                byte[] data = Convert.FromBase64String(jEntitySearch);
                jEntitySearch = Encoding.UTF8.GetString(data);
                // Same decode-and-parse flow as the header search, typed against
                // StkInventarioDomeItem.
                var query = Context.GetStkInventarioDomeItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkInventarioDomeItem), jEntitySearch, false, false, false), jEntitySearch);
                if (query != null) {
                    return query.AsQueryable();
                }
            }
            return null;
        }

        [BeltaroOplEstoqueConsultaExportacaoInventarioDomeControllerAuthorize()]
        public IQueryable<StkInventarioDomeItem> GetStkInventarioDomeItem() {
            return Context.GetStkInventarioDomeItemByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        [BeltaroOplEstoqueConsultaExportacaoInventarioDomeControllerAuthorize()]
        public IQueryable<StkInventarioDome> GetStkInventarioDomeItem__StkInventarioDome(long key0, string navigation) {
            StkInventarioDomeItem stkInventarioDomeItem = Context.GetStkInventarioDomeItemByKey(key0);
            // Mirrors the header-to-items navigation: only the name StkInventarioDome is accepted,
            // and LoadParent fills the parent reference through the already-created _context
            // before it is wrapped in a one-element queryable.
            if (((stkInventarioDomeItem != null) 
                        && (navigation == "StkInventarioDome"))) {
                stkInventarioDomeItem.LoadParent(_context);
                return new StkInventarioDome[] {
                        stkInventarioDomeItem.StkInventarioDome}.AsQueryable();
            }
            else {
                return null;
            }
        }
    }
    
    public class BeltaroOplEstoqueConsultaExportacaoInventarioDomeControllerAuthorizeAttribute : AuthorizeAttribute {
        
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext) {
            // Builds the key from the module name, the feature name on both sides of the second
            // '#', and the action name; for GetStkInventarioDome it becomes
            // Beltaro.Opl.Estoque.Consulta.BV#BeltaroOplEstoqueConsultaExportacaoInventarioDome#BeltaroOplEstoqueConsultaExportacaoInventarioDome/GetStkInventarioDome.
            return BeltaroAutorization.CheckAuthorization(actionContext, String.Format("{0}#{1}#{1}/{2}", "Beltaro.Opl.Estoque.Consulta.BV", "BeltaroOplEstoqueConsultaExportacaoInventarioDome", actionContext.ActionDescriptor.ActionName));
        }
    }
}
