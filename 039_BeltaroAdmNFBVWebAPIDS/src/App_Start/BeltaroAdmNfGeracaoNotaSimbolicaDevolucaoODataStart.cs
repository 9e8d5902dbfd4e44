using Beltaro.Adm.NF.BV.GeracaoNotaSimbolicaDevolucao;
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
    public static class BeltaroAdmNfGeracaoNotaSimbolicaDevolucaoODataStart
    {
        /// <summary>
        /// This method adds a new OData route that is accessible at http://localhost/base-uri/BeltaroAdmNfGeracaoNotaSimbolicaDevolucaoOData
        /// </summary>
        /// <remarks>
        /// Invoke this method from the WebApiConfig.Register method before any existing routes and before
        /// any generic WebAPI routes like "api/{controller}/{id}".
        /// </remarks>
        public static void Start()
        {
            // The default conventions are kept so that plain entity set and key requests still
            // route.
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            // Placed at index 0 so the containment convention takes precedence over the defaults.
            conventions.Insert(0, new Beltaro.DataService.ODataContainmentRoutingConvention("BeltaroAdmNfGeracaoNotaSimbolicaDevolucaoFeed"));

            // The route name must be unique across the application, otherwise the mapping fails at
            // startup.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                "BeltaroAdmNfGeracaoNotaSimbolicaDevolucaoODataRoute",
                "BeltaroAdmNfGeracaoNotaSimbolicaDevolucaoOData",
                GetEdmModel(),
                new DefaultODataPathHandler(),
                conventions);
        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            // Each set name below is also the URL segment and the expected controller name.
            var builder = new ODataConventionModelBuilder();
            // The filter type is published as an entity set, so the convention builder must find a
            // key on it or model building fails.
            builder.EntitySet<FiltroNotaSimbolica>("FiltroNotaSimbolica");
            builder.EntitySet<NotaFiscalDevolucaoPedido>("NotaFiscalDevolucaoPedido");
            builder.EntitySet<NotasFiscais>("NotasFiscais");
            return builder.GetEdmModel();
        }
    }
}
