/*
 * Registers a second OData endpoint, under the prefix
 * BeltaroOperacionalLojaCons01ConsResumoVendasUpsellOData. Its twenty-one entity sets carry the
 * same names as the ConsResumoVendas endpoint but are built from the ConsResumoVendasUpsell types.
 * Start prepares the conventions, gets the model from GetEdmModel and maps the route on the global
 * configuration in one call. The route name is fixed, so Start must run only once per
 * configuration, before requests reach this prefix.
 */
using Beltaro.DataService;
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Microsoft.Data.Edm;

namespace Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.App_Start
{
    /// <summary>
    /// Stateless; GetEdmModel is private, so Start is the only way its model is used.
    /// </summary>
    public static class BeltaroOperacionalLojaCons01ConsResumoVendasUpsellODataStart {
        public static void Start()                                     
        {
             // The default convention list is created fresh here, so the insertion below does not
             // change the conventions of any other route.
             var routingConventions = ODataRoutingConventions.CreateDefault();
             // Placed first so that this convention gets the first chance to choose a controller
             // for every path under this prefix; when it declines, the default conventions are
             // tried in their usual order.
             routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCons01ConsResumoVendasUpsellFeed"));
     
             // Route name and prefix both differ from the non-Upsell endpoint. Identical set names
             // therefore resolve to distinct URLs, for example
             // BeltaroOperacionalLojaCons01ConsResumoVendasUpsellOData/VResumoVendas_Sku.
             GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                     "BeltaroOperacionalLojaCons01ConsResumoVendasUpsellODataRoute",
                     "BeltaroOperacionalLojaCons01ConsResumoVendasUpsellOData",
                     GetEdmModel(),
                     new DefaultODataPathHandler(),
                     routingConventions);
        }
         
        private static IEdmModel GetEdmModel()
        {
             // The builder infers each entity type's structure and key from the CLR type,
             // including types reachable through its properties.
             var builder = new ODataConventionModelBuilder();
            // The set name, not the CLR type name, is what clients use in URLs and what the
            // default routing convention uses as the controller name.
            builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro>("VResumoVendasFiltro");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Loja>("VResumoVendas_Loja");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Data>("VResumoVendas_Data");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_FaixaHoraria>("VResumoVendas_FaixaHoraria");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Atributo01>("VResumoVendas_Atributo01");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Vendedor>("VResumoVendas_Vendedor");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Sku>("VResumoVendas_Sku");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Operador>("VResumoVendas_Operador");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Venda>("VResumoVendas_Venda");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Cancelamento>("VResumoVendas_Cancelamento");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Devolucao>("VResumoVendas_Devolucao");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_OperacaoVenda>("VResumoVendas_OperacaoVenda");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_TipoPagamento>("VResumoVendas_TipoPagamento");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_TipoPagamentoPorTerminal>("VResumoVendas_TipoPagamentoPorTerminal");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_TipoPagamentoDetalhado>("VResumoVendas_TipoPagamentoDetalhado");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_DevolucaoPorDia>("VResumoVendas_DevolucaoPorDia");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_DevolucaoPorTerminal>("VResumoVendas_DevolucaoPorTerminal");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_DevolucaoPorOperador>("VResumoVendas_DevolucaoPorOperador");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_MesAno>("VResumoVendas_MesAno");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Kit>("VResumoVendas_Kit");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_KitSku>("VResumoVendas_KitSku");
       
            // Throws at this point, during startup, if any registered type has no key the builder
            // can discover.
            return builder.GetEdmModel();
         }  
    }
}
