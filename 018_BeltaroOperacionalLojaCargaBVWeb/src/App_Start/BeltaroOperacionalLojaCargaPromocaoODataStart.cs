/*
 * Wires promotion data into Web API OData at startup. Start builds a routing convention list
 * headed by a containment convention, takes a seventeen-set entity data model from GetEdmModel,
 * and maps both under one route on the global configuration. The route is added to the shared
 * route table, so Start has to run once, before any request for this prefix arrives.
 */
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Carga.BV.Promocao;
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.App_Start
{
    /// <summary>
    /// Registers the promotion load feed as a Web API OData endpoint under the
    /// BeltaroOperacionalLojaCargaPromocaoOData prefix.
    /// </summary>
    public static class BeltaroOperacionalLojaCargaPromocaoODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> routingConventions = ODataRoutingConventions.CreateDefault();
            // Inserting at index 0 puts this convention ahead of the defaults, which are tried in
            // list order, so it gets the first chance to choose a controller and action for every
            // request under this prefix.
            routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCargaPromocaoFeed"));

            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                "BeltaroOperacionalLojaCargaPromocaoODataRoute", "BeltaroOperacionalLojaCargaPromocaoOData",
                GetEdmModel(),new DefaultODataPathHandler(),
                 routingConventions);
        }

        static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            // The convention builder infers each type's properties, key and navigation links from
            // its CLR class. Each set name becomes a URL segment and, under the default
            // conventions, the controller name, so PrmPromocao is served at
            // BeltaroOperacionalLojaCargaPromocaoOData/PrmPromocao by PrmPromocaoController.
            var builder = new ODataConventionModelBuilder();
            builder.EntitySet<PrmPromocao>("PrmPromocao");
            builder.EntitySet<DocMultimidiaPromocao>("DocMultimidiaPromocao");
            builder.EntitySet<PrmPromocaoArtigoBrinde>("PrmPromocaoArtigoBrinde");
            builder.EntitySet<PrmPromocaoBrindeTerceiro>("PrmPromocaoBrindeTerceiro");
            builder.EntitySet<PrmPromocaoEscalaValores>("PrmPromocaoEscalaValores");
            builder.EntitySet<PrmPromocaoFiltroOperacaoVenda>("PrmPromocaoFiltroOperacaoVenda");
            builder.EntitySet<PrmPromocaoFiltroProduto>("PrmPromocaoFiltroProduto");
            builder.EntitySet<PrmPromocaoFiltroTipoPgto>("PrmPromocaoFiltroTipoPgto");
            builder.EntitySet<PrmPromocaoGrupo>("PrmPromocaoGrupo");
            builder.EntitySet<PrmPromocaoTag>("PrmPromocaoTag");
            builder.EntitySet<PrmPromocaoFiltroCep>("PrmPromocaoFiltroCep");
            builder.EntitySet<PrmPromocaoFiltroLoja>("PrmPromocaoFiltroLoja");
            builder.EntitySet<PrmPromocaoHierarquia>("PrmPromocaoHierarquia");
            builder.EntitySet<PrmPromocaoHorario>("PrmPromocaoHorario");
            builder.EntitySet<PrmPromocaoTipoOferta>("PrmPromocaoTipoOferta");
            builder.EntitySet<PrmPromocaoView>("PrmPromocaoView");
            builder.EntitySet<LjvLoteBancoLoja>("LjvLoteBancoLoja");
            return builder.GetEdmModel();
        }
    }
}
