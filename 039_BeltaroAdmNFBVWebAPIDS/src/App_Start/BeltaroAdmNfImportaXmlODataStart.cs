using Beltaro.Adm.NF.BV.ImportaXml;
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
    public static class BeltaroAdmNfImportaXmlODataStart
    {
        /// <summary>
        /// This method adds a new OData route that is accessible at http://localhost/base-uri/BeltaroAdmNfImportaXmlOData
        /// </summary>
        /// <remarks>
        /// Invoke this method from the WebApiConfig.Register method before any existing routes and before
        /// any generic WebAPI routes like "api/{controller}/{id}".
        /// </remarks>
        public static void Start()
        {
            // Starts from the default routing conventions so that standard paths keep resolving.
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            // At index 0 the containment convention is consulted before any default convention.
            conventions.Insert(0, new Beltaro.DataService.ODataContainmentRoutingConvention("BeltaroAdmNfImportaXmlFeed"));

            // Route name and prefix are unique to this area; a duplicate name throws during
            // registration.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                "BeltaroAdmNfImportaXmlODataRoute",
                "BeltaroAdmNfImportaXmlOData",
                GetEdmModel(),
                new DefaultODataPathHandler(),
                conventions);
        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            // Both sets are in one model, so navigation between them can be expressed within this
            // route.
            var builder = new ODataConventionModelBuilder();
            builder.EntitySet<LnfNotaFiscalXmlImpDireta>("LnfNotaFiscalXmlImpDireta");
            // The log set is exposed separately and can be queried on its own under this prefix.
            builder.EntitySet<LnfNotaFiscalXmlImpDiretaLog>("LnfNotaFiscalXmlImpDiretaLog");
            return builder.GetEdmModel();
        }
    }
}
