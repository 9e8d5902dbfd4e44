/*
 * Exposes price history rows and their grouped records as OData feeds, with each action guarded by
 * the authorization attribute for this class. Every action goes through the domain service in
 * Context, which is created on first use, marked secure and then reused for the rest of the
 * controller's life. Key lookups wrap a single record in a one-element queryable. Search actions
 * decode a Base64 JSON search before querying. Navigation actions follow the link between a
 * grouped record and its history rows, and a missing record or an unknown navigation name yields
 * null.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using System.Net.Http;
using System.Linq.Expressions;

using Breeze.ContextProvider;
using Newtonsoft.Json.Linq;
using System.Web.Http.Controllers;
using Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData;
using Beltaro.Business.Tools;
using Beltaro.Tools;


namespace Beltaro.Operacional.ArtigoPreco.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoDataFeedController: ODataController
    {

        /// <summary>
        /// Backing field for Context. It stays null until the first read of Context.
        /// </summary>
        private ConsultaHistoricoPrecoDataDomainService _context;

        public ConsultaHistoricoPrecoDataDomainService Context
        {
            get
            {
                // The service is built only once, so all actions on this controller instance share
                // one service and its IsSecure setting.
                if (_context == null)
                {
                    _context = new ConsultaHistoricoPrecoDataDomainService();
                    _context.IsSecure = true; //Em todas as chamadas entidades de cadastro tem que aplicar essa linha
                }
                return _context;
            }
        }
        
        [BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoDataControllerAuthorize]
        public IQueryable<PrdSkuPrecoHistoricoAgrupado> GetPrdSkuPrecoHistoricoAgrupadoById([FromODataUri] int key0, [FromODataUri] int key1, [FromODataUri] int key2, [FromODataUri] long key3, [FromODataUri] int key4)
        {
            // Five key parts identify one grouped record. Wrapping it in an array lets the
            // single-record lookup still return IQueryable.
            var entity = Context.GetPrdSkuPrecoHistoricoAgrupadoByKey(key0, key1, key2, key3, key4);
            if(entity != null)
                return (new PrdSkuPrecoHistoricoAgrupado[] { entity }).AsQueryable();
            else
                return null;
        }
        
        [BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoDataControllerAuthorize]
        public IQueryable<PrdSkuPrecoHistoricoAgrupado> GetPrdSkuPrecoHistoricoAgrupadoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // If this check fails, nothing is queried and the method returns null.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The client sends the JSON search as Base64-encoded UTF-8. Input that is not
                // valid Base64 makes Convert.FromBase64String throw a FormatException.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The decoded text is parsed against the PrdSkuPrecoHistoricoAgrupado type, and
                // the service receives both the parsed search and the raw JSON.
                var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuPrecoHistoricoAgrupado), jEntitySearch, false, false, false);
                var entity = Context.GetPrdSkuPrecoHistoricoAgrupadoByEntitySearchNoAssociations(entitySearch, jEntitySearch);
                if (entity != null) 
                    return entity.AsQueryable();
            }
            return null;
        }

        [BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoDataControllerAuthorize]
        public IQueryable<PrdSkuPrecoHistoricoAgrupado> GetPrdSkuPrecoHistoricoAgrupado()
        {
            // Calls the same service query as the search action, but with no search object and
            // empty search text.
            var entity = Context.GetPrdSkuPrecoHistoricoAgrupadoByEntitySearchNoAssociations(null, "");
            return entity.AsQueryable();
        }

        [BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoDataControllerAuthorize]
        public IQueryable<PrdSkuPrecoHistorico> GetPrdSkuPrecoHistoricoAgrupado__PrdSkuPrecoHistorico(int key0, int key1, int key2, long key3, int key4, string navigation)
        {
            var parent = Context.GetPrdSkuPrecoHistoricoAgrupadoByKey(key0, key1, key2, key3, key4);
            // Only the PrdSkuPrecoHistoricoList navigation is served. Any other name, or a parent
            // that is not found, returns null.
            if (parent != null && navigation == "PrdSkuPrecoHistoricoList")
            {
                // Only the PrdSkuPrecoHistorico details are loaded before the list is read. The
                // call passes _context directly, which is set because the Context call above has
                // already created it.
                parent.FillDetails(_context, null, null, new string[] { "PrdSkuPrecoHistorico" });
                return parent.PrdSkuPrecoHistoricoList.AsQueryable();
            }
            return null;
        }

        [BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoDataControllerAuthorize]
        public IQueryable<PrdSkuPrecoHistorico> GetPrdSkuPrecoHistoricoById([FromODataUri] long key0)
        {
            // A price history row is identified by a single long key.
            var entity = Context.GetPrdSkuPrecoHistoricoByKey(key0);
            if(entity != null)
                return (new PrdSkuPrecoHistorico[] { entity }).AsQueryable();
            else
                return null;
        }
        
        [BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoDataControllerAuthorize]
        public IQueryable<PrdSkuPrecoHistorico> GetPrdSkuPrecoHistoricoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Follows the same decode and parse steps as the grouped search, typed to
                // PrdSkuPrecoHistorico.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuPrecoHistorico), jEntitySearch, false, false, false);
                var entity = Context.GetPrdSkuPrecoHistoricoByEntitySearchNoAssociations(entitySearch, jEntitySearch);
                if (entity != null) 
                    return entity.AsQueryable();
            }
            return null;
        }

        [BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoDataControllerAuthorize]
        public IQueryable<PrdSkuPrecoHistorico> GetPrdSkuPrecoHistorico()
        {
            var entity = Context.GetPrdSkuPrecoHistoricoByEntitySearchNoAssociations(null, "");
            return entity.AsQueryable();
        }

        [BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoDataControllerAuthorize]
        public IQueryable<PrdSkuPrecoHistoricoAgrupado> GetPrdSkuPrecoHistorico__PrdSkuPrecoHistoricoAgrupado(long key0, string navigation)
        {
            var parent = Context.GetPrdSkuPrecoHistoricoByKey(key0);
            // The singular navigation name leads from one history row up to its grouped parent.
            if (parent != null && navigation == "PrdSkuPrecoHistoricoAgrupado")
            {
                // LoadParent uses _context, which the Context call on the lookup above has already
                // created, and its result is read from PrdSkuPrecoHistoricoAgrupado.
                parent.LoadParent(_context);
                return (new PrdSkuPrecoHistoricoAgrupado[]{ parent.PrdSkuPrecoHistoricoAgrupado }).AsQueryable();
            }
            return null;
        }

    }
}
