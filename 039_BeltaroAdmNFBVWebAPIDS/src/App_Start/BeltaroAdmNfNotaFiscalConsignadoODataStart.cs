using Beltaro.Adm.NF.BV.NotaFiscalConsignado;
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
    public static class BeltaroAdmNfNotaFiscalConsignadoODataStart
    {
        /// <summary>
        /// This method adds a new OData route that is accessible at http://localhost/base-uri/BeltaroAdmNfNotaFiscalConsignadoOData
        /// </summary>
        /// <remarks>
        /// Invoke this method from the WebApiConfig.Register method before any existing routes and before
        /// any generic WebAPI routes like "api/{controller}/{id}".
        /// </remarks>
        public static void Start()
        {
            // Begins with the defaults so that standard entity set routing is preserved.
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            // At index 0 the containment convention overrides the defaults where both match.
            conventions.Insert(0, new Beltaro.DataService.ODataContainmentRoutingConvention("BeltaroAdmNfNotaFiscalConsignadoFeed"));

            // The prefix and route name are unique to this area.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                "BeltaroAdmNfNotaFiscalConsignadoODataRoute",
                "BeltaroAdmNfNotaFiscalConsignadoOData",
                GetEdmModel(),
                new DefaultODataPathHandler(),
                conventions);
        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            // Filter, totals and list types are registered as entity sets, so each one must have a
            // key the builder can find.
            var builder = new ODataConventionModelBuilder();
            builder.EntitySet<LnfNotaFiscalItemEntradaFiltro>("LnfNotaFiscalItemEntradaFiltro");
            builder.EntitySet<LnfNotaFiscalItemEntrada>("LnfNotaFiscalItemEntrada");
            builder.EntitySet<ListaNotasEmitidas>("ListaNotasEmitidas");
            builder.EntitySet<LnfNotaFiscalItemEntradaTotais>("LnfNotaFiscalItemEntradaTotais");
            builder.EntitySet<ListaNotasOrigem>("ListaNotasOrigem");
            return builder.GetEdmModel();
        }
    }
}
