using Beltaro.Adm.NF.BV.ModalOperacaoFinalidade;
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
    public static class BeltaroAdmNfModalOperacaoFinalidadeODataStart
    {
        /// <summary>
        /// This method adds a new OData route that is accessible at http://localhost/base-uri/BeltaroAdmNfModalOperacaoFinalidadeOData
        /// </summary>
        /// <remarks>
        /// Invoke this method from the WebApiConfig.Register method before any existing routes and before
        /// any generic WebAPI routes like "api/{controller}/{id}".
        /// </remarks>
        public static void Start()
        {
            // Starts from the defaults so that standard OData paths resolve.
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            // Index 0 makes this the first convention consulted for this route.
            conventions.Insert(0, new Beltaro.DataService.ODataContainmentRoutingConvention("BeltaroAdmNfModalOperacaoFinalidadeFeed"));

            // A duplicate route name across the start classes would make startup fail.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                "BeltaroAdmNfModalOperacaoFinalidadeODataRoute",
                "BeltaroAdmNfModalOperacaoFinalidadeOData",
                GetEdmModel(),
                new DefaultODataPathHandler(),
                conventions);
        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            // The single set name doubles as the URL segment and the controller name.
            var builder = new ODataConventionModelBuilder();
            builder.EntitySet<LcfOperacaoFinalidade>("LcfOperacaoFinalidade");
            return builder.GetEdmModel();
        }
    }
}
