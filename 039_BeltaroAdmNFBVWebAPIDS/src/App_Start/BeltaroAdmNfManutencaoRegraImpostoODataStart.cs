using Beltaro.Adm.NF.BV.ManutencaoRegraImposto;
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
    public static class BeltaroAdmNfManutencaoRegraImpostoODataStart
    {
        /// <summary>
        /// This method adds a new OData route that is accessible at http://localhost/base-uri/BeltaroAdmNfManutencaoRegraImpostoOData
        /// </summary>
        /// <remarks>
        /// Invoke this method from the WebApiConfig.Register method before any existing routes and before
        /// any generic WebAPI routes like "api/{controller}/{id}".
        /// </remarks>
        public static void Start()
        {
            // The default conventions stay in the list so that plain requests keep routing.
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            // At index 0 the containment convention runs before the default ones.
            conventions.Insert(0, new Beltaro.DataService.ODataContainmentRoutingConvention("BeltaroAdmNfManutencaoRegraImpostoFeed"));

            // The route name has to be unique application-wide, or registration throws at startup.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                "BeltaroAdmNfManutencaoRegraImpostoODataRoute",
                "BeltaroAdmNfManutencaoRegraImpostoOData",
                GetEdmModel(),
                new DefaultODataPathHandler(),
                conventions);
        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            // Only one set is exposed, so the model for this prefix contains just this type and
            // the types it reaches.
            var builder = new ODataConventionModelBuilder();
            builder.EntitySet<LcfImpostoRegraAutoriza>("LcfImpostoRegraAutoriza");
            return builder.GetEdmModel();
        }
    }
}
