using Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe;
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
    public static class BeltaroAdmNfInutilizaSequencialNFCeNFeODataStart
    {
        /// <summary>
        /// This method adds a new OData route that is accessible at http://localhost/base-uri/BeltaroAdmNfInutilizaSequencialNFCeNFeOData
        /// </summary>
        /// <remarks>
        /// Invoke this method from the WebApiConfig.Register method before any existing routes and before
        /// any generic WebAPI routes like "api/{controller}/{id}".
        /// </remarks>
        public static void Start()
        {
            // The default conventions are kept so that ordinary OData paths still work.
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            // Inserted first so this feed's containment routing wins over the defaults.
            conventions.Insert(0, new Beltaro.DataService.ODataContainmentRoutingConvention("BeltaroAdmNfInutilizaSequencialNFCeNFeFeed"));

            // Route name and prefix must not collide with the other start classes.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                "BeltaroAdmNfInutilizaSequencialNFCeNFeODataRoute",
                "BeltaroAdmNfInutilizaSequencialNFCeNFeOData",
                GetEdmModel(),
                new DefaultODataPathHandler(),
                conventions);
        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            // Set names must match the controller names, because routing resolves controllers by
            // set name.
            var builder = new ODataConventionModelBuilder();
            builder.EntitySet<LnfInutilizacao>("LnfInutilizacao");
            builder.EntitySet<LnfInutilizacaoNf>("LnfInutilizacaoNf");
            // The parent composition type gets its own set, so it is reachable independently of
            // LnfInutilizacaoNf.
            builder.EntitySet<LnfInutilizacaoNfParentComposition>("LnfInutilizacaoNfParentComposition");
            return builder.GetEdmModel();
        }
    }
}
