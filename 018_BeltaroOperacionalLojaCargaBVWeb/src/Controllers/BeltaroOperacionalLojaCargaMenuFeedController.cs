/*
 * Serves four authorization entity sets as OData GET actions: module, module-menu, transaction and
 * transaction-menu, each readable by key, by an encoded search, or in full. All actions go through
 * the MenuDomainService held by Context, and each carries the menu authorize attribute, so the
 * permission checked comes from the action's name. Search actions take Base64-encoded UTF-8 JSON,
 * decode it, parse it into an EntitySearch for the entity type, and pass both the parsed filter
 * and the decoded text to the service. Key and search actions return null, not an empty sequence,
 * when nothing is found or the search is empty.
 */
using Beltaro.Operacional.Loja.Carga.BV.Menu;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Tools;
using System.Linq;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Security.Principal;
using System.Web.Http.OData;
using System;
using Breeze.ContextProvider;
using System.Text;
using System.Net.Http;
using Newtonsoft.Json;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers {
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalLojaCargaMenuFeedController : ODataController {
	
        /// <summary>
        /// Backing field for Context; reading it directly skips the lazy setup below and can see
        /// null.
        /// </summary>
        private MenuDomainService _context;
        public MenuDomainService Context {
             get {
                if(_context == null) {
                    _context = new MenuDomainService();
                    // IsSecure is set once, when the service is created and before it is returned,
                    // so every action in this controller instance uses the same configured
                    // service.
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        /// <summary>
        /// Renaming this action changes the permission key the attribute checks, because the key is
        /// built from the action name.
        /// </summary>
        [BeltaroOperacionalLojaCargaMenuControllerAuthorize]
        public IQueryable<TcsModuloAutorizacao> GetTcsModuloAutorizacaoById([FromODataUri] Int64 key0) {
            var result = Context.GetTcsModuloAutorizacaoByKey(key0);
            // A found entity is wrapped in a one-element array so the OData action can return
            // IQueryable; a missing one yields null.
            return result != null ? (new[] {result}).AsQueryable() : null;
        } 
        
		[BeltaroOperacionalLojaCargaMenuControllerAuthorize]
        public IQueryable<TcsModuloAutorizacao> GetTcsModuloAutorizacaoByEntitySearch([FromODataUri] String jEntitySearch ) {
            if(!jEntitySearch.IsNullOrEmpty()) {
                // The search arrives Base64-encoded; Convert.FromBase64String throws
                // FormatException on bad input, and nothing here catches it.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                EntitySearch jFiltro = EntitySearch.ParseFromJEntitySearch(typeof(TcsModuloAutorizacao), jEntitySearch);
                // Both the parsed filter and the decoded JSON text are handed to the service, so
                // the service gets the search in both forms.
                var result = Context.GetTcsModuloAutorizacaoByEntitySearchNoAssociations(jFiltro, jEntitySearch);
                if(result != null) {
                    return result.AsQueryable();
                }
            }
            // Reached when the search is null or empty, or when the service returns null.
            return null; 
        }

        [BeltaroOperacionalLojaCargaMenuControllerAuthorize]
        public IQueryable<TcsModuloAutorizacao> GetTcsModuloAutorizacao() {
            // The cast makes the call pick the overload whose first argument is a string, not an
            // EntitySearch; a null filter with empty text lists the whole set.
            return Context.GetTcsModuloAutorizacaoByEntitySearchNoAssociations((string)null, "").AsQueryable();
        } 

        [BeltaroOperacionalLojaCargaMenuControllerAuthorize]
        public IQueryable<TcsModuloMenuAutorizacao> GetTcsModuloMenuAutorizacaoById([FromODataUri] Int64 key0) {
            var result = Context.GetTcsModuloMenuAutorizacaoByKey(key0);
            return result != null ? (new[] {result}).AsQueryable() : null;
        } 
        
		/// <summary>
		/// Same decode, parse and query steps as the module search, typed for
		/// TcsModuloMenuAutorizacao.
		/// </summary>
		[BeltaroOperacionalLojaCargaMenuControllerAuthorize]
        public IQueryable<TcsModuloMenuAutorizacao> GetTcsModuloMenuAutorizacaoByEntitySearch([FromODataUri] String jEntitySearch ) {
            if(!jEntitySearch.IsNullOrEmpty()) {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                EntitySearch jFiltro = EntitySearch.ParseFromJEntitySearch(typeof(TcsModuloMenuAutorizacao), jEntitySearch);
                var result = Context.GetTcsModuloMenuAutorizacaoByEntitySearchNoAssociations(jFiltro, jEntitySearch);
                if(result != null) {
                    return result.AsQueryable();
                }
            }
            return null; 
        }

        [BeltaroOperacionalLojaCargaMenuControllerAuthorize]
        public IQueryable<TcsModuloMenuAutorizacao> GetTcsModuloMenuAutorizacao() {
            // Lists every module-menu row through the same null-filter, empty-text call.
            return Context.GetTcsModuloMenuAutorizacaoByEntitySearchNoAssociations((string)null, "").AsQueryable();
        } 

        [BeltaroOperacionalLojaCargaMenuControllerAuthorize]
        public IQueryable<TcsTransacaoAutorizacao> GetTcsTransacaoAutorizacaoById([FromODataUri] Int64 key0) {
            var result = Context.GetTcsTransacaoAutorizacaoByKey(key0);
            return result != null ? (new[] {result}).AsQueryable() : null;
        } 
        
		/// <summary>
		/// Follows the module search steps, typed for TcsTransacaoAutorizacao.
		/// </summary>
		[BeltaroOperacionalLojaCargaMenuControllerAuthorize]
        public IQueryable<TcsTransacaoAutorizacao> GetTcsTransacaoAutorizacaoByEntitySearch([FromODataUri] String jEntitySearch ) {
            if(!jEntitySearch.IsNullOrEmpty()) {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                EntitySearch jFiltro = EntitySearch.ParseFromJEntitySearch(typeof(TcsTransacaoAutorizacao), jEntitySearch);
                var result = Context.GetTcsTransacaoAutorizacaoByEntitySearchNoAssociations(jFiltro, jEntitySearch);
                if(result != null) {
                    return result.AsQueryable();
                }
            }
            return null; 
        }

        [BeltaroOperacionalLojaCargaMenuControllerAuthorize]
        public IQueryable<TcsTransacaoAutorizacao> GetTcsTransacaoAutorizacao() {
            return Context.GetTcsTransacaoAutorizacaoByEntitySearchNoAssociations((string)null, "").AsQueryable();
        } 

        /// <summary>
        /// The key here is Int32, while the other three sets take Int64 keys.
        /// </summary>
        [BeltaroOperacionalLojaCargaMenuControllerAuthorize]
        public IQueryable<TcsTransacaoMenuAutorizacao> GetTcsTransacaoMenuAutorizacaoById([FromODataUri] Int32 key0) {
            var result = Context.GetTcsTransacaoMenuAutorizacaoByKey(key0);
            return result != null ? (new[] {result}).AsQueryable() : null;
        } 
        
		/// <summary>
		/// Follows the module search steps, typed for TcsTransacaoMenuAutorizacao.
		/// </summary>
		[BeltaroOperacionalLojaCargaMenuControllerAuthorize]
        public IQueryable<TcsTransacaoMenuAutorizacao> GetTcsTransacaoMenuAutorizacaoByEntitySearch([FromODataUri] String jEntitySearch ) {
            if(!jEntitySearch.IsNullOrEmpty()) {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                EntitySearch jFiltro = EntitySearch.ParseFromJEntitySearch(typeof(TcsTransacaoMenuAutorizacao), jEntitySearch);
                var result = Context.GetTcsTransacaoMenuAutorizacaoByEntitySearchNoAssociations(jFiltro, jEntitySearch);
                if(result != null) {
                    return result.AsQueryable();
                }
            }
            return null; 
        }

        [BeltaroOperacionalLojaCargaMenuControllerAuthorize]
        public IQueryable<TcsTransacaoMenuAutorizacao> GetTcsTransacaoMenuAutorizacao() {
            // Lists every transaction-menu row with the null-filter overload, like the other list
            // actions.
            return Context.GetTcsTransacaoMenuAutorizacaoByEntitySearchNoAssociations((string)null, "").AsQueryable();
        } 
    }
}
