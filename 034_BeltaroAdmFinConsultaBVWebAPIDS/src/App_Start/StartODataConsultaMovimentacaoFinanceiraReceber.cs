/*
 * Registers nine OData endpoints on the global Web API configuration, one per static class, so
 * each query area gets its own URL prefix and its own entity model. Each class works the same way:
 * Start builds a routing-convention list, maps a named route under a distinct prefix, and calls
 * its private GetEdmModel to describe which entity sets that route exposes. Because every class
 * has its own model, the same entity-set name (such as TbcFilial) can appear under several
 * prefixes without clashing. Each Start is meant to run once during application startup, before
 * requests arrive, because it adds to the shared route collection.
 */
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.Adm.Fin.Consulta.BV;
using Beltaro.DataService;

namespace Beltaro.Adm.Fin.Consulta.BV.WebAPI.DS.App_Start
{    
    /// <summary>
    /// Exposes FinMovimentacaoFinanceiraReceber under the prefix
    /// BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceberOData; the doubled "Consulta" in
    /// the name and prefix is part of the URL clients must use.
    /// </summary>
    public static class BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceberODataStart
    {
        /// <summary>
        /// Calling this a second time would try to add a route with the same name to the global
        /// route collection, which Web API does not accept, so registration belongs in one-time
        /// startup code.
        /// </summary>
        public static void Start()
        {
            // Starts from the standard OData conventions so ordinary entity-set, entity and
            // property URLs still resolve after the custom convention is added.
            var conventions = ODataRoutingConventions.CreateDefault();
            // Conventions are tried in list order and the first one that selects a controller
            // wins, so inserting at index 0 gives the containment convention first say over every
            // default convention.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceberFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                routeName: "BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceberODataRoute",
                routePrefix: "BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceberOData",
                model: GetEdmModel(),
                pathHandler: new DefaultODataPathHandler(),
                routingConventions: conventions);
        }
                
        /// <summary>
        /// The convention builder reflects over the entity type to infer its properties and key; a
        /// type without a key it can infer makes GetEdmModel fail at startup rather than at request
        /// time.
        /// </summary>
        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            // The string is the entity-set name and becomes the URL segment after the prefix, e.g.
            // .../BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceberOData/FinMovimentacaoFinanceiraReceber.
            builder.EntitySet<ConsultaMovimentacaoFinanceiraReceber.FinMovimentacaoFinanceiraReceber>("FinMovimentacaoFinanceiraReceber");
            return builder.GetEdmModel();  
        }
    }    
    /// <summary>
    /// Same registration pattern as above, but its model holds only the DashboardConferenciaDeCaixa
    /// variant of TbcFilial.
    /// </summary>
    public static class BeltaroAdmFinConsultaDashboardConferenciaDeCaixaODataStart
    {
        public static void Start()
        {
            var conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmFinConsultaDashboardConferenciaDeCaixaFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                routeName: "BeltaroAdmFinConsultaDashboardConferenciaDeCaixaODataRoute",
                routePrefix: "BeltaroAdmFinConsultaDashboardConferenciaDeCaixaOData",
                model: GetEdmModel(),
                pathHandler: new DefaultODataPathHandler(),
                routingConventions: conventions);
        }
                
        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            // This TbcFilial is the type nested in DashboardConferenciaDeCaixa, distinct from the
            // TbcFilial types used by the financeiro and tesouraria models even though the set
            // name is identical.
            builder.EntitySet<DashboardConferenciaDeCaixa.TbcFilial>("TbcFilial");
            return builder.GetEdmModel();  
        }
    }    
    /// <summary>
    /// Exposes the DashboardContaPagar payables view as a single entity set under its own prefix.
    /// </summary>
    public static class BeltaroAdmFinConsultaDashboardContaPagarODataStart
    {
        public static void Start()
        {
            var conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmFinConsultaDashboardContaPagarFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                routeName: "BeltaroAdmFinConsultaDashboardContaPagarODataRoute",
                routePrefix: "BeltaroAdmFinConsultaDashboardContaPagarOData",
                model: GetEdmModel(),
                pathHandler: new DefaultODataPathHandler(),
                routingConventions: conventions);
        }
                
        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            builder.EntitySet<DashboardContaPagar.FinPagarAnalitico>("FinPagarAnalitico");
            return builder.GetEdmModel();  
        }
    }    
    /// <summary>
    /// Like the caixa dashboard, this model exposes only a TbcFilial set, taken from the
    /// DashboardFinanceiro scope.
    /// </summary>
    public static class BeltaroAdmFinConsultaDashboardFinanceiroODataStart
    {
        public static void Start()
        {
            var conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmFinConsultaDashboardFinanceiroFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                routeName: "BeltaroAdmFinConsultaDashboardFinanceiroODataRoute",
                routePrefix: "BeltaroAdmFinConsultaDashboardFinanceiroOData",
                model: GetEdmModel(),
                pathHandler: new DefaultODataPathHandler(),
                routingConventions: conventions);
        }
                
        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            builder.EntitySet<DashboardFinanceiro.TbcFilial>("TbcFilial");
            return builder.GetEdmModel();  
        }
    }    
    /// <summary>
    /// Exposes DashboardMetas.WFinMetas as the only set of this route.
    /// </summary>
    public static class BeltaroAdmFinConsultaDashboardMetasODataStart
    {
        public static void Start()
        {
            var conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmFinConsultaDashboardMetasFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                routeName: "BeltaroAdmFinConsultaDashboardMetasODataRoute",
                routePrefix: "BeltaroAdmFinConsultaDashboardMetasOData",
                model: GetEdmModel(),
                pathHandler: new DefaultODataPathHandler(),
                routingConventions: conventions);
        }
                
        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            builder.EntitySet<DashboardMetas.WFinMetas>("WFinMetas");
            return builder.GetEdmModel();  
        }
    }    
    /// <summary>
    /// Its prefix BeltaroAdmFinConsultaDashboardOData is a leading substring of the other dashboard
    /// prefixes, but each prefix is matched as a whole URL segment, so the routes stay separate.
    /// </summary>
    public static class BeltaroAdmFinConsultaDashboardODataStart
    {
        public static void Start()
        {
            var conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmFinConsultaDashboardFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                routeName: "BeltaroAdmFinConsultaDashboardODataRoute",
                routePrefix: "BeltaroAdmFinConsultaDashboardOData",
                model: GetEdmModel(),
                pathHandler: new DefaultODataPathHandler(),
                routingConventions: conventions);
        }
                
        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            // The set comes from the Dashboard scope and is named FinReceberAnalitico, so clients
            // of this route query receivables even though the route name says only Dashboard.
            builder.EntitySet<Dashboard.FinReceberAnalitico>("FinReceberAnalitico");
            return builder.GetEdmModel();  
        }
    }    
    /// <summary>
    /// Unlike most routes here, this model holds several sets, so one prefix serves the branch list
    /// and all tesouraria summaries.
    /// </summary>
    public static class BeltaroAdmFinConsultaDashboardTesourariaODataStart
    {
        public static void Start()
        {
            var conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmFinConsultaDashboardTesourariaFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                routeName: "BeltaroAdmFinConsultaDashboardTesourariaODataRoute",
                routePrefix: "BeltaroAdmFinConsultaDashboardTesourariaOData",
                model: GetEdmModel(),
                pathHandler: new DefaultODataPathHandler(),
                routingConventions: conventions);
        }
                
        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            // All four sets share one model, so the builder can infer navigation properties
            // between these types if they reference each other; splitting them across routes would
            // lose those links.
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            // Listed first like in the other dashboards; the order of EntitySet calls does not
            // change the URLs, only the order in which sets appear in the service document.
            builder.EntitySet<DashboardTesouraria.TbcFilial>("TbcFilial");
            builder.EntitySet<DashboardTesouraria.TesourariaTotais>("TesourariaTotais");
            builder.EntitySet<DashboardTesouraria.TesourariaContaCorrenteCaixa>("TesourariaContaCorrenteCaixa");
            builder.EntitySet<DashboardTesouraria.TesourariaReceitaDespesa>("TesourariaReceitaDespesa");
            return builder.GetEdmModel();  
        }
    }    
    /// <summary>
    /// Serves a document and its related parts (installments, allocations, history, movements)
    /// through one route and one model.
    /// </summary>
    public static class BeltaroAdmFinConsultaDocumentoDetalheODataStart
    {
        public static void Start()
        {
            var conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmFinConsultaDocumentoDetalheFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                routeName: "BeltaroAdmFinConsultaDocumentoDetalheODataRoute",
                routePrefix: "BeltaroAdmFinConsultaDocumentoDetalheOData",
                model: GetEdmModel(),
                pathHandler: new DefaultODataPathHandler(),
                routingConventions: conventions);
        }
                
        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            // The set and the type nested in DocumentoDetalhe share the name DocumentoDetalhe, so
            // the URL segment is .../BeltaroAdmFinConsultaDocumentoDetalheOData/DocumentoDetalhe.
            builder.EntitySet<DocumentoDetalhe.DocumentoDetalhe>("DocumentoDetalhe");
            builder.EntitySet<DocumentoDetalhe.DocumentoDetalheParcela>("DocumentoDetalheParcela");
            builder.EntitySet<DocumentoDetalhe.DocumentoRateio>("DocumentoRateio");
            builder.EntitySet<DocumentoDetalhe.DocumentoHistorico>("DocumentoHistorico");
            builder.EntitySet<DocumentoDetalhe.DocumentoMov>("DocumentoMov");
            return builder.GetEdmModel();  
        }
    }    
    /// <summary>
    /// Exposes store-level financial movements as a single set named FinMovimentoLoja.
    /// </summary>
    public static class BeltaroAdmFinConsultaExtratoMovimentacaoFinanceiraLojaODataStart
    {
        public static void Start()
        {
            var conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmFinConsultaExtratoMovimentacaoFinanceiraLojaFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                routeName: "BeltaroAdmFinConsultaExtratoMovimentacaoFinanceiraLojaODataRoute",
                routePrefix: "BeltaroAdmFinConsultaExtratoMovimentacaoFinanceiraLojaOData",
                model: GetEdmModel(),
                pathHandler: new DefaultODataPathHandler(),
                routingConventions: conventions);
        }
                
        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            // Like every set here, the name must match what the controllers behind the containment
            // and default conventions expect, since a mismatched name resolves to no controller.
            builder.EntitySet<ExtratoMovimentacaoFinanceiraLoja.FinMovimentoLoja>("FinMovimentoLoja");
            return builder.GetEdmModel();  
        }
    }
}
