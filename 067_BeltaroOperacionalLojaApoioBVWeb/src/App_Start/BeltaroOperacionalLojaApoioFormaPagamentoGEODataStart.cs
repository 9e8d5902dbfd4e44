/*
 * Publishes LjvCondicaoPagamentoLimiteLoja from the FormaPagamentoGE namespace as its own OData
 * service. Start puts the custom convention ahead of the defaults and maps the route with
 * GetEdmModel's model. It is called once, since route names must be unique.
 */
using Beltaro.DataService;
using System.Web.Http;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using System.Collections.Generic;
using Microsoft.Data.Edm;
using System.Web.Http.OData.Builder;
using Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE;

namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalLojaApoioFormaPagamentoGEODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            // Index 0 lets this convention take precedence when an action is selected.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaApoioFormaPagamentoGEFeed"));

            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalLojaApoioFormaPagamentoGEODataRoute", "BeltaroOperacionalLojaApoioFormaPagamentoGEOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            // The CondicaoPagamento module also has a set with this name, backed by a different
            // CLR type and route.
            builder.EntitySet<FormaPagamentoGE.LjvCondicaoPagamentoLimiteLoja>("LjvCondicaoPagamentoLimiteLoja");

            return builder.GetEdmModel();
        }
    }
}
