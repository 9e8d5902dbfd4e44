using Beltaro.Adm.NF.BV.MercadoriaEmTransito;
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
    public static class BeltaroAdmNfMercadoriaEmTransitoODataStart
    {
        /// <summary>
        /// This method adds a new OData route that is accessible at http://localhost/base-uri/BeltaroAdmNfMercadoriaEmTransitoOData
        /// </summary>
        /// <remarks>
        /// Invoke this method from the WebApiConfig.Register method before any existing routes and before
        /// any generic WebAPI routes like "api/{controller}/{id}".
        /// </remarks>
        public static void Start()
        {
            // Keeps the default conventions so that standard entity set routing still works.
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            // Inserted first so that contained paths are resolved before the defaults.
            conventions.Insert(0, new Beltaro.DataService.ODataContainmentRoutingConvention("BeltaroAdmNfMercadoriaEmTransitoFeed"));

            // This route's own prefix keeps its model apart from others that also expose
            // LnfNotaFiscalEntrada.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                "BeltaroAdmNfMercadoriaEmTransitoODataRoute",
                "BeltaroAdmNfMercadoriaEmTransitoOData",
                GetEdmModel(),
                new DefaultODataPathHandler(),
                conventions);
        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            // The same entity type name is registered under several prefixes, each in its own
            // separate model.
            var builder = new ODataConventionModelBuilder();
            builder.EntitySet<LnfNotaFiscalEntrada>("LnfNotaFiscalEntrada");
            return builder.GetEdmModel();
        }
    }
}
