/*
 * Registers the BeltaroOperacionalLojaCons01ConsultaAtendimentoLojaVendedorOData endpoint, with a
 * model holding two entity sets, ConsultaAtendimentoLojaVendedorFiltro and
 * ConsultaAtendimentoLojaVendedor. The setup follows the same steps as the other start classes:
 * default conventions led by the containment convention, then one MapODataServiceRoute call.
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
    public static class BeltaroOperacionalLojaCons01ConsultaAtendimentoLojaVendedorODataStart {
        public static void Start()                                     
        {
             var routingConventions = ODataRoutingConventions.CreateDefault();
             // Runs ahead of the default conventions, so it can claim a path before them.
             routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCons01ConsultaAtendimentoLojaVendedorFeed"));
     
             GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                     "BeltaroOperacionalLojaCons01ConsultaAtendimentoLojaVendedorODataRoute",
                     "BeltaroOperacionalLojaCons01ConsultaAtendimentoLojaVendedorOData",
                     GetEdmModel(),
                     new DefaultODataPathHandler(),
                     routingConventions);
        }
         
        private static IEdmModel GetEdmModel()
        {
             var builder = new ODataConventionModelBuilder();
            // Each set name is both the URL segment and the controller name that the default
            // conventions look up.
            builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedorFiltro>("ConsultaAtendimentoLojaVendedorFiltro");
             builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedor>("ConsultaAtendimentoLojaVendedor");
       
            return builder.GetEdmModel();
         }  
    }
}
