/*
 * Registers one OData endpoint under the prefix BeltaroOperacionalLojaCons01ConsResumoVendasOData
 * whose model exposes twenty-one entity sets taken from the ConsResumoVendas types: the
 * VResumoVendasFiltro set and twenty VResumoVendas_ sets. Start builds the routing convention
 * list, asks GetEdmModel for the model and hands both to MapODataServiceRoute on the global
 * configuration. Nothing is cached, so every call to Start rebuilds the model. The route name is
 * fixed, so a second call would add a name that is already in the route collection, and the
 * collection rejects that.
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
    /// Holds no state; all of its work happens inside Start.
    /// </summary>
    public static class BeltaroOperacionalLojaCons01ConsResumoVendasODataStart {
        public static void Start()                                     
        {
             // CreateDefault returns a new, mutable list of the standard OData conventions, so
             // inserting into it affects only this route.
             var routingConventions = ODataRoutingConventions.CreateDefault();
             // At index 0 the containment convention inspects each request path before any default
             // convention does. OData uses the first convention that selects a controller, so the
             // defaults are consulted only when this one declines. The Feed string is only passed
             // to its constructor.
             routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCons01ConsResumoVendasFeed"));
     
             // The prefix becomes the first URL segment, so the VResumoVendas_Loja set is reached
             // at BeltaroOperacionalLojaCons01ConsResumoVendasOData/VResumoVendas_Loja.
             // DefaultODataPathHandler then parses the rest of the path against the model.
             GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                     "BeltaroOperacionalLojaCons01ConsResumoVendasODataRoute",
                     "BeltaroOperacionalLojaCons01ConsResumoVendasOData",
                     GetEdmModel(),
                     new DefaultODataPathHandler(),
                     routingConventions);
        }
         
        private static IEdmModel GetEdmModel()
        {
             // The convention builder reflects over each registered CLR type to derive its
             // properties and key, and GetEdmModel throws if it cannot find a key for a type.
             var builder = new ODataConventionModelBuilder();
            // Each set name is both the URL segment and the controller name that the default
            // entity set convention looks for, so changing a string here changes the public URL
            // and the controller expected.
            builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro>("VResumoVendasFiltro");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Loja>("VResumoVendas_Loja");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Data>("VResumoVendas_Data");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_FaixaHoraria>("VResumoVendas_FaixaHoraria");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Atributo01>("VResumoVendas_Atributo01");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Vendedor>("VResumoVendas_Vendedor");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Sku>("VResumoVendas_Sku");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Operador>("VResumoVendas_Operador");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Venda>("VResumoVendas_Venda");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Cancelamento>("VResumoVendas_Cancelamento");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Devolucao>("VResumoVendas_Devolucao");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_OperacaoVenda>("VResumoVendas_OperacaoVenda");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamento>("VResumoVendas_TipoPagamento");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamentoPorTerminal>("VResumoVendas_TipoPagamentoPorTerminal");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamentoDetalhado>("VResumoVendas_TipoPagamentoDetalhado");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorDia>("VResumoVendas_DevolucaoPorDia");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorTerminal>("VResumoVendas_DevolucaoPorTerminal");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorOperador>("VResumoVendas_DevolucaoPorOperador");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_MesAno>("VResumoVendas_MesAno");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Kit>("VResumoVendas_Kit");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_KitSku>("VResumoVendas_KitSku");
       
            // Builds the immutable model once for this call, and the route keeps that model for
            // its lifetime.
            return builder.GetEdmModel();
         }  
    }
}
