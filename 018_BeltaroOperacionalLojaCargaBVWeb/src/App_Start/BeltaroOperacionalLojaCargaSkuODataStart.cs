/*
 * Exposes product data over OData. Start places a containment convention first in a new list of
 * default conventions, and GetEdmModel describes seventeen entity sets, which MapODataServiceRoute
 * binds to one URL prefix on the global configuration. Two stock types are pulled in by alias from
 * the stock namespace rather than from the product namespace.
 */
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Carga.BV.Sku;
using StkSaldo = Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.StkSaldo;
using CatStkSaldo = Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.CatStkSaldo;
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.App_Start
{
    /// <summary>
    /// Registers the product load feed, covering barcodes, packaging, prices and tax rules, under
    /// the BeltaroOperacionalLojaCargaSkuOData prefix.
    /// </summary>
    public static class BeltaroOperacionalLojaCargaSkuODataStart
    {
        public static void Start()
        {
            // CreateDefault returns a new list on each call, so the insertion below affects only
            // this route.
            IList<IODataRoutingConvention> routingConventions = ODataRoutingConventions.CreateDefault();
            routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCargaSkuFeed"));

            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                "BeltaroOperacionalLojaCargaSkuODataRoute", "BeltaroOperacionalLojaCargaSkuOData",
                GetEdmModel(),new DefaultODataPathHandler(),
                 routingConventions);
        }

        static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            // The model is built once per Start call and held by the route for every later
            // request; nothing rebuilds it.
            var builder = new ODataConventionModelBuilder();

            builder.EntitySet<PrdSkuProduto>("PrdSkuProduto");
            builder.EntitySet<LjvLoja>("LjvLoja");
            builder.EntitySet<StkSaldo>("StkSaldo");
            builder.EntitySet<PrdSkuCodigoBarra>("PrdSkuCodigoBarra");
            builder.EntitySet<PrdSkuEmbalagem>("PrdSkuEmbalagem");
            builder.EntitySet<PrdSkuLookComposicao>("PrdSkuLookComposicao");
            builder.EntitySet<CatSkuCodigoBarra>("CatSkuCodigoBarra");
            builder.EntitySet<CatSku>("CatSku");
            builder.EntitySet<CatRegraFiscal>("CatRegraFiscal");
            builder.EntitySet<CatRegraFiscalImposto>("CatRegraFiscalImposto");
            builder.EntitySet<LjvLoteBancoLoja>("LjvLoteBancoLoja");
            builder.EntitySet<PrdSkuPreco>("PrdSkuPreco");
            builder.EntitySet<CatSkuEmbalagem>("CatSkuEmbalagem");
            builder.EntitySet<CatSkuLookComposicao>("CatSkuLookComposicao");
            builder.EntitySet<CatStkSaldo>("CatStkSaldo");
            builder.EntitySet<LjvOperacaoVenda>("LjvOperacaoVenda");
            builder.EntitySet<CatSkuPreco>("CatSkuPreco");

            return builder.GetEdmModel();
        }
    }
}
