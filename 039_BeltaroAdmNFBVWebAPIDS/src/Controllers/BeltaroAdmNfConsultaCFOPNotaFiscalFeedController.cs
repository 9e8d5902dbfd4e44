/*
 * Serves read-only OData feeds of fiscal notes (LnfNotaFiscal), their items and their consolidated
 * items, with every query going through one lazily created domain service. Search actions take a
 * Base64-encoded UTF-8 JSON search, decode it, parse it into an EntitySearch for the target type,
 * and hand both the parsed object and the decoded text to the service. Navigation actions load a
 * note by its Int64 key, fill the requested detail list on it and return that list. Every action
 * carries the authorization attribute defined below, whose permission key depends on the action
 * name, on top of the class-level basic authentication filter.
 */
using System;
using System.Linq;
using System.Security.Principal;
using System.Text;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.OData;
using System.Web.Http.OData.Extensions;
using System.Runtime.CompilerServices;

using Newtonsoft.Json;

using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Administrativo.BM;
using Beltaro.Financeiro.BM.Contracts;
using Beltaro.Operacional.BM;
using Beltaro.Adm.Configuracao.BM;
using Beltaro.Adm.NF.BV;
using Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmNfConsultaCFOPNotaFiscalFeedController : ODataController
    {
        /// <summary>
        /// Backing field for Context; the domain service is created on first access and reused for
        /// the rest of this controller instance.
        /// </summary>
        private ConsultaCFOPNotaFiscalDomainService _context;
        public ConsultaCFOPNotaFiscalDomainService Context
        {
            get 
            {
                if (this._context == null)
                {
                    // Creation and the IsSecure flag happen together, so every caller of Context
                    // gets a service with IsSecure already set to true.
                    this._context = new ConsultaCFOPNotaFiscalDomainService();
                    this._context.IsSecure = true;
                }
                return this._context;
            }
        }

        [BeltaroAdmNfConsultaCFOPNotaFiscalControllerAuthorize]
        public IQueryable<LnfNotaFiscal> GetLnfNotaFiscalById([FromODataUri] System.Int64 key0)
        {
            // A found note is wrapped in a one-element array to satisfy the IQueryable return
            // type; a missing key yields null rather than an empty sequence.
            var data = this.Context.GetLnfNotaFiscalByKey(key0);
            if (data != null)
                return (new LnfNotaFiscal[] {data}).AsQueryable();
            else
                return null;
        }
        [BeltaroAdmNfConsultaCFOPNotaFiscalControllerAuthorize]
        public IQueryable<LnfNotaFiscal> GetLnfNotaFiscalByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Convert.FromBase64String throws FormatException on malformed input, so a bad
                // parameter fails here before any parsing; for example "e30=" decodes to the JSON
                // text "{}".
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                EntitySearch entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscal), jEntitySearch, false, false, false);
    
                // Both the parsed EntitySearch and the decoded JSON string are passed on, so the
                // service receives the criteria in both forms.
                var data = this.Context.GetLnfNotaFiscalByEntitySearchNoAssociations(entitySearch,jEntitySearch);
                if (data != null)
                    return data.AsQueryable();
            }

            // A null or empty parameter, or a null result from the service, ends here with null.
            return null;
        }
        [BeltaroAdmNfConsultaCFOPNotaFiscalControllerAuthorize]
        public IQueryable<LnfNotaFiscal> GetLnfNotaFiscal()
        {
            // Passes no search object and an empty JSON string, so which notes come back rests
            // entirely on how the service treats absent criteria.
            return this.Context.GetLnfNotaFiscalByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [BeltaroAdmNfConsultaCFOPNotaFiscalControllerAuthorize]
        public IQueryable<LnfNotaFiscalItem> GetLnfNotaFiscal__LnfNotaFiscalItem(System.Int64 key0, string navigation)
        {
            var rootEntity = this.Context.GetLnfNotaFiscalByKey(key0);
    
            // The navigation name is compared exactly and case-sensitively; any other value, or an
            // unknown key, returns null.
            if (rootEntity != null && navigation == "LnfNotaFiscalItemList")
            {
                // This reads the _context field directly, which is non-null only because the
                // Context call just above created it; calling FillDetails before that lookup would
                // pass null.
                rootEntity.FillDetails(this._context,null, null, new string[] { "LnfNotaFiscalItem" },0);
                return rootEntity.LnfNotaFiscalItemList.AsQueryable();
            
            }
            return null;
        }

        [BeltaroAdmNfConsultaCFOPNotaFiscalControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemConsolidado> GetLnfNotaFiscal__LnfNotaFiscalItemConsolidado(System.Int64 key0, string navigation)
        {
            var rootEntity = this.Context.GetLnfNotaFiscalByKey(key0);
    
            // As with the item navigation, only the exact name "LnfNotaFiscalItemConsolidadoList"
            // is accepted, and a missing note gives null.
            if (rootEntity != null && navigation == "LnfNotaFiscalItemConsolidadoList")
            {
                // Depends on the preceding Context call having created _context, as in the item
                // navigation above.
                rootEntity.FillDetails(this._context,null, null, new string[] { "LnfNotaFiscalItemConsolidado" },0);
                return rootEntity.LnfNotaFiscalItemConsolidadoList.AsQueryable();
            
            }
            return null;
        }

        [BeltaroAdmNfConsultaCFOPNotaFiscalControllerAuthorize]
        public IQueryable<LnfNotaFiscalItem> GetLnfNotaFiscalItemById([FromODataUri] System.Guid key0)
        {

            return null;
        }
        [BeltaroAdmNfConsultaCFOPNotaFiscalControllerAuthorize]
        public IQueryable<LnfNotaFiscalItem> GetLnfNotaFiscalItemByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Same decode-then-parse sequence as the note search, with parsing done against
                // LnfNotaFiscalItem.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                EntitySearch entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItem), jEntitySearch, false, false, false);
    
                var data = this.Context.GetLnfNotaFiscalItemByEntitySearchNoAssociations(entitySearch,jEntitySearch);
                if (data != null)
                    return data.AsQueryable();
            }

            return null;
        }
        [BeltaroAdmNfConsultaCFOPNotaFiscalControllerAuthorize]
        public IQueryable<LnfNotaFiscalItem> GetLnfNotaFiscalItem()
        {
            // Same null-search, empty-JSON call as the unfiltered note feed, applied to items.
            return this.Context.GetLnfNotaFiscalItemByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [BeltaroAdmNfConsultaCFOPNotaFiscalControllerAuthorize]
        public IQueryable<LnfNotaFiscal> GetLnfNotaFiscalItem__LnfNotaFiscal(System.Guid key0, string navigation)
        {

            return null;
        }

        [BeltaroAdmNfConsultaCFOPNotaFiscalControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemConsolidado> GetLnfNotaFiscalItemConsolidadoById([FromODataUri] System.Guid key0)
        {

            return null;
        }
        [BeltaroAdmNfConsultaCFOPNotaFiscalControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemConsolidado> GetLnfNotaFiscalItemConsolidadoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Same decode-then-parse sequence, with parsing done against
                // LnfNotaFiscalItemConsolidado.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                EntitySearch entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemConsolidado), jEntitySearch, false, false, false);
    
                var data = this.Context.GetLnfNotaFiscalItemConsolidadoByEntitySearchNoAssociations(entitySearch,jEntitySearch);
                if (data != null)
                    return data.AsQueryable();
            }

            return null;
        }
        [BeltaroAdmNfConsultaCFOPNotaFiscalControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemConsolidado> GetLnfNotaFiscalItemConsolidado()
        {
            // Same null-search, empty-JSON call as the other unfiltered feeds, applied to
            // consolidated items.
            return this.Context.GetLnfNotaFiscalItemConsolidadoByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [BeltaroAdmNfConsultaCFOPNotaFiscalControllerAuthorize]
        public IQueryable<LnfNotaFiscal> GetLnfNotaFiscalItemConsolidado__LnfNotaFiscal(System.Guid key0, string navigation)
        {

            return null;
        }

    }
        
    
    /// <summary>
    /// Derives from the Web API AuthorizeAttribute, so a false result from IsAuthorized produces
    /// that base class's standard unauthorized response before the action runs.
    /// </summary>
    public class BeltaroAdmNfConsultaCFOPNotaFiscalControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // The permission key is
            // "Beltaro.Adm.NF.BV#BeltaroAdmNfConsultaCFOPNotaFiscal#BeltaroAdmNfConsultaCFOPNotaFiscal/"
            // plus the action name, so renaming an action method changes the permission it is
            // checked against.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.NF.BV", "BeltaroAdmNfConsultaCFOPNotaFiscal", actionContext.ActionDescriptor.ActionName));
        }
    }
}
