/*
 * Registers the BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOData endpoint
 * with sixteen entity sets from the ConsultaOperacionalAtendimentoLojaDash types. Start inserts
 * the containment convention ahead of the defaults, builds the model and maps the route once on
 * the global configuration. Because the route name is fixed, calling Start twice would add a
 * duplicate route name to the collection.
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
    /// Stateless; a new model is built on every Start call.
    /// </summary>
    public static class BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashODataStart {
        public static void Start()                                     
        {
             // Creates a fresh list each time, so this insertion does not affect other endpoints.
             var routingConventions = ODataRoutingConventions.CreateDefault();
             // Consulted first; if it selects a controller, the standard entity set, entity and
             // navigation conventions are never tried for that request.
             routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashFeed"));
     
             // The prefix separates these sets from the other endpoints. A short set name such as
             // Loja becomes
             // BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOData/Loja.
             GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                     "BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashODataRoute",
                     "BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOData",
                     GetEdmModel(),
                     new DefaultODataPathHandler(),
                     routingConventions);
        }
         
        private static IEdmModel GetEdmModel()
        {
             // The builder derives each entity type's properties and key by reflection, and types
             // referenced by those properties enter the model as well.
             var builder = new ODataConventionModelBuilder();
            // Set names double as URL segments and, under the default entity set convention, as
            // the controller names looked up.
            builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash>("LjvAtendimentoDash");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LojaData>("LojaData");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.Loja>("Loja");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.TipoPagamento>("TipoPagamento");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.TipoPagamentoDetalhado>("TipoPagamentoDetalhado");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.TipoPagamentoTerminal>("TipoPagamentoTerminal");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.OperacaoVenda>("OperacaoVenda");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.Item>("Item");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.ItemMercadologico>("ItemMercadologico");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.OperadorCaixa>("OperadorCaixa");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.Cancelamento>("Cancelamento");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.Devolucao>("Devolucao");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.AtendimentoVendedor>("AtendimentoVendedor");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvMovimentoTrocaW>("LjvMovimentoTrocaW");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.Atendimento>("Atendimento");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.FaixaHora>("FaixaHora");
       
            // Fails here, at startup, if a registered type has no key the convention builder can
            // find.
            return builder.GetEdmModel();
         }  
    }
}
