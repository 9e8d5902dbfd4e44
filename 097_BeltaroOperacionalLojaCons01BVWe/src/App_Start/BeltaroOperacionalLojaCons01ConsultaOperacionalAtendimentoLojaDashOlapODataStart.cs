/*
 * Registers the BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapOData
 * endpoint, with five entity sets from the ConsultaOperacionalAtendimentoLojaDashOlap types. Its
 * setup has the same shape as the other start classes: containment convention first, then the
 * model from GetEdmModel, then a single route mapping.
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
    public static class BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapODataStart {
        public static void Start()                                     
        {
             var routingConventions = ODataRoutingConventions.CreateDefault();
             // Inserted at index 0 so that it has the first chance to pick a controller before the
             // default conventions run.
             routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapFeed"));
     
             // Route name must be unique in the configuration, and the prefix forms the first URL
             // segment, as in LjvItem under this prefix.
             GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                     "BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapODataRoute",
                     "BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapOData",
                     GetEdmModel(),
                     new DefaultODataPathHandler(),
                     routingConventions);
        }
         
        private static IEdmModel GetEdmModel()
        {
             var builder = new ODataConventionModelBuilder();
            // Each set name is the URL segment and the controller name that the default
            // conventions look for.
            builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvAtendimentoFiltros>("LjvAtendimentoFiltros");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvAtendimento>("LjvAtendimento");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvItem>("LjvItem");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvPagamentoAtendimento>("LjvPagamentoAtendimento");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvDesconto>("LjvDesconto");
       
            return builder.GetEdmModel();
         }  
    }
}
