using Beltaro.Adm.NF.BV.DeclaracaoImportacao;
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
    public static class BeltaroAdmNfDeclaracaoImportacaoODataStart
    {
        /// <summary>
        /// This method adds a new OData route that is accessible at http://localhost/base-uri/BeltaroAdmNfDeclaracaoImportacaoOData
        /// </summary>
        /// <remarks>
        /// Invoke this method from the WebApiConfig.Register method before any existing routes and before
        /// any generic WebAPI routes like "api/{controller}/{id}".
        /// </remarks>
        public static void Start()
        {
            // Begins with the default conventions so that standard OData paths keep working beside
            // the custom one.
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            // The containment convention goes first so it can claim nested paths before the
            // default conventions try them.
            conventions.Insert(0, new Beltaro.DataService.ODataContainmentRoutingConvention("BeltaroAdmNfDeclaracaoImportacaoFeed"));

            // Prefix and route name are distinct from every other start class; a clash with
            // another route name fails at registration.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                "BeltaroAdmNfDeclaracaoImportacaoODataRoute",
                "BeltaroAdmNfDeclaracaoImportacaoOData",
                GetEdmModel(),
                new DefaultODataPathHandler(),
                conventions);
        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            // Every type registered below is exposed as its own top-level set in one model served
            // under this prefix.
            var builder = new ODataConventionModelBuilder();
            builder.EntitySet<LnfDiDeclaracaoImportacao>("LnfDiDeclaracaoImportacao");
            builder.EntitySet<LnfDiAdicao>("LnfDiAdicao");
            // The parent composition sets are registered as ordinary entity sets next to the types
            // they relate to, so each one gets its own URL segment.
            builder.EntitySet<LnfDiAdicaoParentComposition>("LnfDiAdicaoParentComposition");
            builder.EntitySet<LnfDiAdicaoItem>("LnfDiAdicaoItem");
            // This type comes from the import declaration namespace but is named after incoming
            // invoice items; its set name must match its controller.
            builder.EntitySet<LnfNotaFiscalItemEntradaAdicaoItem>("LnfNotaFiscalItemEntradaAdicaoItem");
            builder.EntitySet<LnfDiAdicaoImposto>("LnfDiAdicaoImposto");
            builder.EntitySet<LnfDiAdicaoImpostoParentComposition>("LnfDiAdicaoImpostoParentComposition");
            return builder.GetEdmModel();
        }
    }
}
