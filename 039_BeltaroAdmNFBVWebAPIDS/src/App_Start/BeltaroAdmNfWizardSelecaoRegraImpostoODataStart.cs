/*
 * Exposes the three entity types of the WizardSelecaoRegraImposto namespace as an OData service
 * under the prefix BeltaroAdmNfWizardSelecaoRegraImpostoOData. Start places the containment
 * convention first, builds the model once through GetEdmModel and registers one route on the
 * global configuration, in the same way as the other start classes.
 */
using System.Web.Http.OData.Builder;
using System.Web.Http;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Microsoft.Data.Edm;
using Beltaro.DataService;
using Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.App_Start
{
    public static class BeltaroAdmNfWizardSelecaoRegraImpostoODataStart
    {
        public static void Start()
        {
            #region OData Route Construction

            var routingConventions = ODataRoutingConventions.CreateDefault();
            // Being first, this convention picks the controller and action before any default
            // convention.
            routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmNfWizardSelecaoRegraImpostoFeed"));
            // The prefix becomes the first URL segment, for example
            // BeltaroAdmNfWizardSelecaoRegraImpostoOData/LcfImpostoRegra.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                routeName: "BeltaroAdmNfWizardSelecaoRegraImpostoODataRoute",
                routePrefix: "BeltaroAdmNfWizardSelecaoRegraImpostoOData",
                model: GetEdmModel(),
                pathHandler: new DefaultODataPathHandler(),
                routingConventions: routingConventions
                );
            #endregion
        }

        private static IEdmModel GetEdmModel()
        {
            // These are the only sets of this service, and none has a ParentComposition companion.
            var builder = new ODataConventionModelBuilder();
			builder.EntitySet<Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegra>("LcfImpostoRegra");
			builder.EntitySet<Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegraResult>("LcfImpostoRegraResult");
			builder.EntitySet<Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegraAutoriza>("LcfImpostoRegraAutoriza");
            // A type the builder cannot map throws here, during Start.
            return builder.GetEdmModel();
        }
    }
}
