/*
 * Registers the BeltaroOperacionalLojaCons01FitlroOpAtendLojasOData endpoint, whose model has the
 * single entity set ListaLoja, using the same containment-first convention list as the other start
 * classes.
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
    public static class BeltaroOperacionalLojaCons01FitlroOpAtendLojasODataStart {
        public static void Start()                                     
        {
             var routingConventions = ODataRoutingConventions.CreateDefault();
             // Consulted before the default conventions for every path under this prefix.
             routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCons01FitlroOpAtendLojasFeed"));
     
             GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                     "BeltaroOperacionalLojaCons01FitlroOpAtendLojasODataRoute",
                     "BeltaroOperacionalLojaCons01FitlroOpAtendLojasOData",
                     GetEdmModel(),
                     new DefaultODataPathHandler(),
                     routingConventions);
        }
         
        private static IEdmModel GetEdmModel()
        {
             var builder = new ODataConventionModelBuilder();
            // ListaLoja is both the URL segment and the controller name the default conventions
            // resolve.
            builder.EntitySet<Beltaro.Operacional.Loja.Cons01.BV.FitlroOpAtendLojas.ListaLoja>("ListaLoja");
       
            return builder.GetEdmModel();
         }  
    }
}
