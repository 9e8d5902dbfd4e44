using Beltaro.Adm.NF.BV.NFRelacionada;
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
    public static class BeltaroAdmNfNFRelacionadaODataStart
    {
        /// <summary>
        /// This method adds a new OData route that is accessible at http://localhost/base-uri/BeltaroAdmNfNFRelacionadaOData
        /// </summary>
        /// <remarks>
        /// Invoke this method from the WebApiConfig.Register method before any existing routes and before
        /// any generic WebAPI routes like "api/{controller}/{id}".
        /// </remarks>
        public static void Start()
        {
            // The default conventions are kept so that ordinary paths still resolve.
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            // Placed first so that nested paths go to the containment convention.
            conventions.Insert(0, new Beltaro.DataService.ODataContainmentRoutingConvention("BeltaroAdmNfNFRelacionadaFeed"));

            // The route name must not duplicate any other, or mapping throws at startup.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                "BeltaroAdmNfNFRelacionadaODataRoute",
                "BeltaroAdmNfNFRelacionadaOData",
                GetEdmModel(),
                new DefaultODataPathHandler(),
                conventions);
        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            // The header and item sets share one model, which allows navigation between them under
            // this prefix.
            var builder = new ODataConventionModelBuilder();
            builder.EntitySet<LnfNotaFiscal>("LnfNotaFiscal");
            builder.EntitySet<LnfNotaFiscalItem>("LnfNotaFiscalItem");
            return builder.GetEdmModel();
        }
    }
}
