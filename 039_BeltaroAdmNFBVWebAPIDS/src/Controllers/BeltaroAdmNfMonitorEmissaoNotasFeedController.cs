/*
 * Exposes three entity sets (LnfNotaFiscalXml, LnfNotaFiscalLog and xmlAssinado) as read-only
 * OData actions. Each set can be read by key, by an encoded search, or as a full list, and XML
 * records and their logs can be navigated in both directions. Every action uses one domain
 * service, created on first use and kept for the life of the controller instance. Every action
 * also carries the authorization attribute declared below, which builds the permission from the
 * action's name. When a key lookup finds nothing, or a search is empty, the action returns null
 * rather than an empty queryable.
 */
using Beltaro.Adm.NF.BV.MonitorEmissaoNotas;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.OData;


namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Serviços do domínio BeltaroAdmNfMonitorEmissaoNotas
    /// </summary>
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmNfMonitorEmissaoNotasFeedController : ODataController
    {


        #region Atributos

        /// <summary>
        /// Stays null until Context is first read, then holds the same service for all later calls
        /// on this controller instance.
        /// </summary>
        private MonitorEmissaoNotasDomainService _context;

        public MonitorEmissaoNotasDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new MonitorEmissaoNotasDomainService();
                    // IsSecure is set before the service is first returned, so every action gets a
                    // service with the flag already on.
                    _context.IsSecure = true;
                }

                return _context;
            }
        }

        #endregion
        #region LnfNotaFiscalXml


        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
        public IQueryable<LnfNotaFiscalXml> GetLnfNotaFiscalXmlById([FromODataUri]Int64 key0)
        {
            var _LnfNotaFiscalXml = Context.GetLnfNotaFiscalXmlByKey(key0);

            // The single entity goes into a one-element array so by-key actions return the same
            // IQueryable type as the search and list actions.
            if (_LnfNotaFiscalXml != null)
                return new[] { _LnfNotaFiscalXml }.AsQueryable();
            else
                return null;
        }

        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
        public IQueryable<LnfNotaFiscalXml> GetLnfNotaFiscalXmlByEntitySearch([FromODataUri]string jEntitySearch)
        {
            // A null or empty search returns null straight away; it does not fall back to the full
            // list.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The URI value must be valid Base64. Otherwise Convert.FromBase64String throws a
                // FormatException, which is not caught here.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The decoded text is passed twice: once parsed against the LnfNotaFiscalXml type,
                // and once as raw text.
                var _LnfNotaFiscalXml = Context.GetLnfNotaFiscalXmlByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalXml), jEntitySearch, false, false, false), jEntitySearch);
                if (_LnfNotaFiscalXml != null)
                    return _LnfNotaFiscalXml.AsQueryable();
            }

            return null;
        }

        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
        public IQueryable<LnfNotaFiscalXml> GetLnfNotaFiscalXml()
        {
            // The full list calls the same service method as the search, with a null search and
            // empty text, so both go through one query path.
            return Context.GetLnfNotaFiscalXmlByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
        public IQueryable<LnfNotaFiscalLog> GetLnfNotaFiscalXml__LnfNotaFiscalLog(long key0, string navigation)
        {
            var _LnfNotaFiscalXml = Context.GetLnfNotaFiscalXmlByKey(key0);

            // navigation must equal "LnfNotaFiscalLogList" exactly, since the match is ordinal and
            // case-sensitive. Any other value returns null even when the record exists.
            if (_LnfNotaFiscalXml != null && navigation == "LnfNotaFiscalLogList")
            {
                // This line uses the field _context, not the property. It relies on the Context
                // call above having created the service. Only the LnfNotaFiscalLog details are
                // loaded before the list is read.
                _LnfNotaFiscalXml.FillDetails(_context, null, null, new[] { "LnfNotaFiscalLog" });

                return _LnfNotaFiscalXml.LnfNotaFiscalLogList.AsQueryable();
            }
            else
                return null;
        }
        #endregion
        #region LnfNotaFiscalLog


        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
        public IQueryable<LnfNotaFiscalLog> GetLnfNotaFiscalLogById([FromODataUri]Int32 key0)
        {
            var _LnfNotaFiscalLog = Context.GetLnfNotaFiscalLogByKey(key0);

            if (_LnfNotaFiscalLog != null)
                return new[] { _LnfNotaFiscalLog }.AsQueryable();
            else
                return null;
        }

        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
        public IQueryable<LnfNotaFiscalLog> GetLnfNotaFiscalLogByEntitySearch([FromODataUri]string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var _LnfNotaFiscalLog = Context.GetLnfNotaFiscalLogByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalLog), jEntitySearch, false, false, false), jEntitySearch);
                if (_LnfNotaFiscalLog != null)
                    return _LnfNotaFiscalLog.AsQueryable();
            }

            return null;
        }

        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
        public IQueryable<LnfNotaFiscalLog> GetLnfNotaFiscalLog()
        {
            return Context.GetLnfNotaFiscalLogByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        /// <summary>
        /// The log key here is an int, while XML records use a 64-bit key.
        /// </summary>
        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
        public IQueryable<LnfNotaFiscalXml> GetLnfNotaFiscalLog__LnfNotaFiscalXml(int key0, string navigation)
        {
            var _LnfNotaFiscalLog = Context.GetLnfNotaFiscalLogByKey(key0);

            if (_LnfNotaFiscalLog != null && navigation == "LnfNotaFiscalXml")
            {
                // Like the log navigation above, this reads _context and depends on Context having
                // been read first. LoadParent fills LnfNotaFiscalXml from the same service.
                _LnfNotaFiscalLog.LoadParent(_context);

                return new[] { _LnfNotaFiscalLog.LnfNotaFiscalXml }.AsQueryable();
            }
            else
                return null;
        }
        #endregion
        #region xmlAssinado


        /// <summary>
        /// xmlAssinado is keyed by a string and has no navigation action.
        /// </summary>
        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
        public IQueryable<xmlAssinado> GetxmlAssinadoById([FromODataUri]String key0)
        {
            var _xmlAssinado = Context.GetxmlAssinadoByKey(key0);

            if (_xmlAssinado != null)
                return new[] { _xmlAssinado }.AsQueryable();
            else
                return null;
        }

        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
        public IQueryable<xmlAssinado> GetxmlAssinadoByEntitySearch([FromODataUri]string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var _xmlAssinado = Context.GetxmlAssinadoByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(xmlAssinado), jEntitySearch, false, false, false), jEntitySearch);
                if (_xmlAssinado != null)
                    return _xmlAssinado.AsQueryable();
            }

            return null;
        }

        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
        public IQueryable<xmlAssinado> GetxmlAssinado()
        {
            return Context.GetxmlAssinadoByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        #endregion


    }

    /// <summary>
    /// Atributo de Autorização de todos os serviços deste Controller
    /// </summary>
    public class BeltaroAdmNfMonitorEmissaoNotasControllerAuthorizeAttribute : AuthorizeAttribute
    {
        /// <summary>
        /// Each decorated action gets its own permission, and the allow-or-deny decision is made by
        /// BeltaroAutorization.CheckAuthorization.
        /// </summary>
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // Builds the permission key as module#domain#domain/action, for example
            // "Beltaro.Adm.NF.BV#BeltaroAdmNfMonitorEmissaoNotas#BeltaroAdmNfMonitorEmissaoNotas/GetxmlAssinado",
            // so renaming an action changes the permission it checks.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.NF.BV", "BeltaroAdmNfMonitorEmissaoNotas", actionContext.ActionDescriptor.ActionName));
        }
    }
}
