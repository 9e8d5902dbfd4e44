/*
 * Exposes four entity types of the NotaFiscalXml namespace as an OData service under the prefix
 * BeltaroAdmNfNotaFiscalXmlOData. Start builds the route with the containment convention ahead of
 * the defaults and a model built once by GetEdmModel, in the same way as the other start classes.
 */
using System.Web.Http.OData.Builder;
using System.Web.Http;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Microsoft.Data.Edm;
using Beltaro.DataService;
using Beltaro.Adm.NF.BV.NotaFiscalXml;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.App_Start
{
    public static class BeltaroAdmNfNotaFiscalXmlODataStart
    {
        public static void Start()
        {
            #region OData Route Construction

            var routingConventions = ODataRoutingConventions.CreateDefault();
            // Because it is inserted at index 0, this convention is consulted before every default
            // convention.
            routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmNfNotaFiscalXmlFeed"));
            // The route name must be unique, so Start should be called only once.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                routeName: "BeltaroAdmNfNotaFiscalXmlODataRoute",
                routePrefix: "BeltaroAdmNfNotaFiscalXmlOData",
                model: GetEdmModel(),
                pathHandler: new DefaultODataPathHandler(),
                routingConventions: routingConventions
                );
            #endregion
        }

        private static IEdmModel GetEdmModel()
        {
            // Each name below becomes the URL segment after BeltaroAdmNfNotaFiscalXmlOData. Unlike
            // the other services, none of these sets has a ParentComposition companion.
            var builder = new ODataConventionModelBuilder();
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml>("LnfNotaFiscalXml");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalItem>("LnfNotaFiscalItem");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalItemSku>("LnfNotaFiscalItemSku");
			builder.EntitySet<Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalItemImposto>("LnfNotaFiscalItemImposto");
            // Any mapping error surfaces from Start, because the model is built before the route
            // is mapped.
            return builder.GetEdmModel();
        }
    }
}
