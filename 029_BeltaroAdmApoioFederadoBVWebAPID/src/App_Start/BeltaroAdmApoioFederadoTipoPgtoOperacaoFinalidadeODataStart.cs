/*
 * Exposes the LcfTipoPgtoOperacaoFinalidade entity set through an OData v3 route in the global Web
 * API configuration. Start creates the default routing conventions, inserts a containment
 * convention ahead of them, and maps a named route. The route gets a default path handler and the
 * model from GetEdmModel. The route name is fixed, so Start is expected to run once at startup.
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
  public static class BeltaroAdmApoioFederadoTipoPgtoOperacaoFinalidadeODataStart {
    public static void Start() {
      var conventions = ODataRoutingConventions.CreateDefault();
      // Index 0 makes this the first convention asked for each path. CreateDefault builds a new
      // list on each call, so other routes keep their own ordering.
      conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmApoioFederadoTipoPgtoOperacaoFinalidadeFeed"));
      // The model is built here, once, and stays attached to this route. Every URL below
      // BeltaroAdmApoioFederadoTipoPgtoOperacaoFinalidadeOData, including $metadata, is resolved
      // against it.
      GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroAdmApoioFederadoTipoPgtoOperacaoFinalidadeODataRoute",
        "BeltaroAdmApoioFederadoTipoPgtoOperacaoFinalidadeOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
    }

    static Microsoft.Data.Edm.IEdmModel GetEdmModel() {
      var builder = new ODataConventionModelBuilder();
      // The builder infers the entity type, its key and its navigation properties from
      // LcfTipoPgtoOperacaoFinalidade. A missing key makes GetEdmModel throw.
      builder.EntitySet<LcfTipoPgtoOperacaoFinalidade>("LcfTipoPgtoOperacaoFinalidade");
      return builder.GetEdmModel();
    }
  }
}
