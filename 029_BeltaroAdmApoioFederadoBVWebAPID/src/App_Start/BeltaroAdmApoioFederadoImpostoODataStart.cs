/*
 * Publishes five related entity sets through a single OData v3 route in the shared Web API
 * configuration. Start puts a containment convention before the defaults from CreateDefault. It
 * then maps the route with a default path handler and the model that GetEdmModel builds from the
 * five sets. Keeping all five in one model lets the convention builder link their types by
 * navigation properties. Start should be called only once, during startup.
 */
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Principal;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;
using System.Web.Http.ModelBinding;
using System.Web.Http.OData;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Formatter;
using System.Web.Http.OData.Query;
using System.Web.Http.OData.Query.Validators;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using System.Web.Http.Routing;

using Breeze.ContextProvider;

using Beltaro.DataService;

using Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms;
using Beltaro.Adm.Apoio.Federado.BV.Cfop;
using Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal;
using Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico;
using Beltaro.Adm.Apoio.Federado.BV.Finalidade;
using Beltaro.Adm.Apoio.Federado.BV.Imposto;
using Beltaro.Adm.Apoio.Federado.BV.IndicadorFiscalPfj;
using Beltaro.Adm.Apoio.Federado.BV.ModeloFiscal;
using Beltaro.Adm.Apoio.Federado.BV.NCMUnidMedidaExportacao;
using Beltaro.Adm.Apoio.Federado.BV.OrigemMercadoria;
using Beltaro.Adm.Apoio.Federado.BV.RegimeTributario;
using Beltaro.Adm.Apoio.Federado.BV.TextoLegal;
using Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade;

namespace Beltaro.Adm.Apoio.Federado.BV.WebAPI.DS.App_Start {
  public static class BeltaroAdmApoioFederadoImpostoODataStart {
    public static void Start() {
      var conventions = ODataRoutingConventions.CreateDefault();
      conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmApoioFederadoImpostoFeed"));
      // DefaultODataPathHandler parses each URL below BeltaroAdmApoioFederadoImpostoOData against
      // the model. A segment that names no set in the model does not parse as an OData path.
      GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroAdmApoioFederadoImpostoODataRoute",
        "BeltaroAdmApoioFederadoImpostoOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
    }

    static Microsoft.Data.Edm.IEdmModel GetEdmModel() {
      var builder = new ODataConventionModelBuilder();
      builder.EntitySet<LcfImposto>("LcfImposto");
      builder.EntitySet<LcfImpostoCst>("LcfImpostoCst");
      builder.EntitySet<LcfImpostoCstParentComposition>("LcfImpostoCstParentComposition");
      // Each EntitySet call returns the set's configuration, which is discarded here, so every
      // property and key is set purely by convention.
      builder.EntitySet<LcfImpostoModalidadeBase>("LcfImpostoModalidadeBase");
      builder.EntitySet<LcfImpostoModalidadeBaseParentComposition>("LcfImpostoModalidadeBaseParentComposition");
      return builder.GetEdmModel();
    }
  }
}
