using Beltaro.Adm.NF.BV.MonitorEmissaoNotas;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.App_Start
{
    /// <summary>
    /// Classe para registrar modelo do banco de dados DS e suas respectivas rotas na WebAPIConfig
    /// </summary>
    public static class BeltaroAdmNfMonitorEmissaoNotasODataStart
    {
        /// <summary>
        /// This method adds a new OData route that is accessible at http://localhost/base-uri/BeltaroAdmNfMonitorEmissaoNotasOData
        /// </summary>
        /// <remarks>
        /// Invoke this method from the WebApiConfig.Register method before any existing routes and before
        /// any generic WebAPI routes like "api/{controller}/{id}".
        /// </remarks>
        public static void Start()
        {
            // The defaults are kept alongside the custom convention so that plain paths still
            // route.
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            // Inserted first so that containment paths are claimed before the default conventions
            // see them.
            conventions.Insert(0, new Beltaro.DataService.ODataContainmentRoutingConvention("BeltaroAdmNfMonitorEmissaoNotasFeed"));

            // The prefix and route name are specific to this area and must stay unique.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                "BeltaroAdmNfMonitorEmissaoNotasODataRoute",
                "BeltaroAdmNfMonitorEmissaoNotasOData",
                GetEdmModel(),
                new DefaultODataPathHandler(),
                conventions);
        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            // The lowercase xmlAssinado set name is case-sensitive in URLs and must match its
            // controller.
            var builder = new ODataConventionModelBuilder();
            builder.EntitySet<LnfNotaFiscalXml>("LnfNotaFiscalXml");
            builder.EntitySet<LnfNotaFiscalLog>("LnfNotaFiscalLog");
            builder.EntitySet<xmlAssinado>("xmlAssinado");
            return builder.GetEdmModel();
        }
    }
}
