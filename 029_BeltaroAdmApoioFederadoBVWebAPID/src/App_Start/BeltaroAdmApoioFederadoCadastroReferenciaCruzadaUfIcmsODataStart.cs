/*
 * Exposes three entity sets through one OData v3 endpoint in the global Web API configuration.
 * Start takes the default routing conventions and puts a containment convention ahead of them. It
 * then maps a named route whose URL prefix is served by the model that GetEdmModel builds. Run
 * Start once during application startup, before requests arrive, because a route name can be added
 * to the route table only once.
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
  public static class BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcmsODataStart {
    public static void Start() {
      var conventions = ODataRoutingConventions.CreateDefault();
      // Index 0 makes this convention the first one asked to pick a controller and action for each
      // parsed path. The defaults from CreateDefault are tried only when it finds no match.
      conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcmsFeed"));
      GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcmsODataRoute",
        "BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcmsOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
    }

    static Microsoft.Data.Edm.IEdmModel GetEdmModel() {
      var builder = new ODataConventionModelBuilder();
      builder.EntitySet<GeoUnidadeFederacao>("GeoUnidadeFederacao");
      builder.EntitySet<LcfIcmsInterestadual>("LcfIcmsInterestadual");
      // Each set name becomes a URL segment under the prefix, for example
      // BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcmsOData/LcfIcmsInterestadualParentComposition.
      // Types reachable through navigation properties are pulled into the model as well.
      builder.EntitySet<LcfIcmsInterestadualParentComposition>("LcfIcmsInterestadualParentComposition");
      return builder.GetEdmModel();
    }
  }
}
