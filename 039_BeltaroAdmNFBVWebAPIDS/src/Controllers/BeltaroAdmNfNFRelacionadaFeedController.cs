/*
 * Serves the NFRelacionada domain service's LnfNotaFiscal and LnfNotaFiscalItem records as an
 * OData feed, and each action is guarded by an attribute that builds a permission key from the
 * action name. All actions read through one domain service that is created lazily for each
 * controller instance. A search arrives as Base64 text, is decoded to UTF-8 JSON, is parsed into
 * an EntitySearch, and is also passed on raw. The item-by-key action and the item-to-invoice
 * navigation action always return null.
 */
using System;
using System.Net.Http;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;
using System.Text;
using Breeze.WebApi2;
using Breeze.ContextProvider;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Newtonsoft.Json.Linq;

using Beltaro.Adm.NF.BV.NFRelacionada;
using Beltaro.Tools;
using Beltaro.Business.Tools;

//la namespace es concatenada con el nombre del modulo para evitar erro com objetos em comum entre modulos distintos
namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmNfNFRelacionadaFeedController : ODataController
    {

        /// <summary>
        /// Backing field for Context, which stays null until the property is first read.
        /// </summary>
        private NFRelacionadaDomainService _context;
        public NFRelacionadaDomainService Context
        {
            get
            {
                // The service is created once and marked secure before its first use, so every
                // later action on this controller shares that setting.
                if (_context == null) {
                    _context = new NFRelacionadaDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        [BeltaroAdmNfNFRelacionadaControllerAuthorize]
        public IQueryable<LnfNotaFiscal> GetLnfNotaFiscalById([FromODataUri] long key0)
        {
            LnfNotaFiscal item = Context.GetLnfNotaFiscalByKey(key0);
            // A key that is not found gives null instead of an empty sequence.
            if (item != null)
                return new LnfNotaFiscal[] { item }.AsQueryable();
            else
                return null;

        }

        [BeltaroAdmNfNFRelacionadaControllerAuthorize]
        public IQueryable<LnfNotaFiscal> GetLnfNotaFiscalByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The query value is Base64 text of UTF-8 JSON, so "e30=" becomes "{}". Input that
                // is not valid Base64 makes Convert throw a FormatException before the service is
                // called.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The parsed search and the decoded JSON text are both handed to the service, and
                // the three false flags are passed to the parser as they stand.
                var entities = Context.GetLnfNotaFiscalByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscal), jEntitySearch, false, false, false), jEntitySearch);
                if (entities != null)
                    return entities.AsQueryable();
            }
            // Reached when the search text is null or empty, or when the service returns null.
            return null;

        }

        [BeltaroAdmNfNFRelacionadaControllerAuthorize]
        public IQueryable<LnfNotaFiscal> GetLnfNotaFiscal()
        {
            // Runs the same service query as the search action, but with no parsed search and
            // empty raw text.
            return Context.GetLnfNotaFiscalByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        [BeltaroAdmNfNFRelacionadaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItem> GetLnfNotaFiscal__LnfNotaFiscalItem(long key0, string navigation)
        {
            LnfNotaFiscal item = Context.GetLnfNotaFiscalByKey(key0);
            // Only the navigation name "LnfNotaFiscalItemList" is answered, and any other name or
            // an unknown key gives null.
            if ((item != null) && (navigation == "LnfNotaFiscalItemList"))
            {
                // This uses the _context field directly, which is already set because reading
                // Context above created it. Without that earlier read the field would still be
                // null here.
                item.FillDetails(_context, null, null, new string[] { "LnfNotaFiscalItem" }, 0);
                return item.LnfNotaFiscalItemList.AsQueryable();
            }
            else
                return null;

        }

       [BeltaroAdmNfNFRelacionadaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItem> GetLnfNotaFiscalItemById([FromODataUri] Guid key0)
        { 
            // No lookup is done, so this action always yields null.
            return null;
        }
        
        [BeltaroAdmNfNFRelacionadaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItem> GetLnfNotaFiscalItemByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var entities = Context.GetLnfNotaFiscalItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItem), jEntitySearch, false, false, false), jEntitySearch);
                if (entities != null)
                    return entities.AsQueryable();
            }
            return null;

        }

        [BeltaroAdmNfNFRelacionadaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItem> GetLnfNotaFiscalItem()
        {
            return Context.GetLnfNotaFiscalItemByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        [BeltaroAdmNfNFRelacionadaControllerAuthorize]
        public IQueryable<LnfNotaFiscal> GetLnfNotaFiscalItem__LnfNotaFiscal(Guid key0, string navigation)
        {
           // Navigation from an item to its invoice is not served and always yields null.
           return null;
        }
      
    }
    
    // modelo de autenticacao reponsavel por verificar se o exao EDM possui premisao para execucao do comando
    // dependendo do comando e necessario verificar o permissionament qua a acao para nao gera um efeito colateral como salva dados
    // em uma determinada entidade
    public class BeltaroAdmNfNFRelacionadaControllerAuthorizeAttribute : AuthorizeAttribute
    {
      
    
        /// <summary>
        /// The result depends only on the module name, the feature name and the name of the action
        /// being invoked, so each action needs its own permission entry.
        /// </summary>
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // The permission key is "module#feature#feature/action", e.g.
            // "Beltaro.Adm.NF.BV#BeltaroAdmNfNFRelacionada#BeltaroAdmNfNFRelacionada/GetLnfNotaFiscal";
            // {1} is used twice on purpose, so renaming an action changes the permission it needs.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.NF.BV", "BeltaroAdmNfNFRelacionada", actionContext.ActionDescriptor.ActionName));
         }
    }

}
