using Beltaro.Adm.NF.BV.MonitorRecebimentoNF;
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
    public static class BeltaroAdmNfMonitorRecebimentoNFODataStart
    {
        /// <summary>
        /// This method adds a new OData route that is accessible at http://localhost/base-uri/BeltaroAdmNfMonitorRecebimentoNFOData
        /// </summary>
        /// <remarks>
        /// Invoke this method from the WebApiConfig.Register method before any existing routes and before
        /// any generic WebAPI routes like "api/{controller}/{id}".
        /// </remarks>
        public static void Start()
        {
            // Starts with the default conventions so that standard requests keep working.
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            // At index 0 this convention is asked before all the defaults.
            conventions.Insert(0, new Beltaro.DataService.ODataContainmentRoutingConvention("BeltaroAdmNfMonitorRecebimentoNFFeed"));

            // This model shares type names with other prefixes but is built and routed
            // independently.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                "BeltaroAdmNfMonitorRecebimentoNFODataRoute",
                "BeltaroAdmNfMonitorRecebimentoNFOData",
                GetEdmModel(),
                new DefaultODataPathHandler(),
                conventions);
        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            // This model registers the most sets of any start class; each set needs a matching
            // controller and a key the builder can infer.
            var builder = new ODataConventionModelBuilder();
            builder.EntitySet<LnfNotaFiscalEntrada>("LnfNotaFiscalEntrada");
            builder.EntitySet<LnfNotaFiscalItemEntrada>("LnfNotaFiscalItemEntrada");
            builder.EntitySet<LnfNotaFiscalLog>("LnfNotaFiscalLog");
            // The supplier set is in the same model, so the invoice types can navigate to it
            // within this route.
            builder.EntitySet<TbcFornecedor>("TbcFornecedor");
            builder.EntitySet<LnfNotaFiscalItemEntradaRomaneio>("LnfNotaFiscalItemEntradaRomaneio");
            builder.EntitySet<LnfNotaFiscalItemEntradaSemItemFiscal>("LnfNotaFiscalItemEntradaSemItemFiscal");
            builder.EntitySet<LnfNotaFiscalEntradaPorFornecedor>("LnfNotaFiscalEntradaPorFornecedor");
            // Derived or report types are also published as entity sets, so each one must expose a
            // key property.
            builder.EntitySet<CfopNaoRelacionado>("CfopNaoRelacionado");
            builder.EntitySet<LnfNotaFiscalItemEntradaFinalidadeRepetida>("LnfNotaFiscalItemEntradaFinalidadeRepetida");
            return builder.GetEdmModel();
        }
    }
}
