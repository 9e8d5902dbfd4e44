using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.Adm.NF.BV.ControlePrazoNFe;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.App_Start
{
    /// <summary>
    /// Classe para registrar modelo do banco de dados DS e suas respectivas rotas na WebAPIConfig
    /// </summary>
    public static class BeltaroAdmNfControlePrazoNFeODataStart
    {
        /// <summary>
        /// This method adds a new OData route that is accessible at http://localhost/base-uri/BeltaroAdmNfControlePrazoNFeOData
        /// </summary>
        /// <remarks>
        /// Invoke this method from the WebApiConfig.Register method before any existing routes and before
        /// any generic WebAPI routes like "api/{controller}/{id}".
        /// </remarks>
        public static void Start()
        {
            // Starts from the stock OData routing conventions so that ordinary entity set, key and
            // navigation paths still resolve after the custom convention is added.
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            // Inserted at index 0 so the containment convention is asked first; conventions are
            // tried in list order and the first one to pick a controller wins.
            conventions.Insert(0, new Beltaro.DataService.ODataContainmentRoutingConvention("BeltaroAdmNfControlePrazoNFeFeed"));

            // Route name and prefix must stay unique across all OData start classes, since two
            // routes with the same name make the mapping throw when the app starts.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                "BeltaroAdmNfControlePrazoNFeODataRoute",
                "BeltaroAdmNfControlePrazoNFeOData",
                GetEdmModel(),
                new DefaultODataPathHandler(),
                conventions);
        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            // The convention builder infers keys and properties from the entity classes, so
            // renaming a property changes the published model.
            var builder = new ODataConventionModelBuilder();
            // The set name becomes the URL segment and must match the controller name that the
            // routing conventions look for.
            builder.EntitySet<LnfControlePrazoNfe>("LnfControlePrazoNfe");
            return builder.GetEdmModel();
        }
    }
}
