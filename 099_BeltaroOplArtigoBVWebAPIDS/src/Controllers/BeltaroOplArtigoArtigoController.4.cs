/*
 * Serves read-only HTTP GET endpoints that return queryable sets of lookup and article records.
 * Each action is a one-line call to the method of the same name on repository.Context. Most lookup
 * types come as a pair: a GetAll action that takes no arguments and returns the whole set, and a
 * ByEntitySearch action that turns the jEntitySearch query-string text into an EntitySearch and
 * passes it, with propertyName, to the context. The file ends with a metadata action that lists
 * entity properties and three actions over PrdArtigo. No action here keeps state between requests
 * or needs another to run first; the only thing they share is the controller's repository.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;


using Breeze.WebApi2;
using Newtonsoft.Json.Linq;

using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.DataService;

using Beltaro.Opl.Artigo.BV.Artigo;

namespace Beltaro.Opl.Artigo.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOplArtigoArtigoController : ApiController
    {

      /// <summary>
      /// Returns the full LookUpLcfAgrupadorRegraProduto set as an IQueryable, and the method never
      /// enumerates it. The Route attribute fixes the URL segment, so renaming the C# method leaves
      /// callers unaffected, but editing the route string changes the address they must use.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetAllLookUpLcfAgrupadorRegraProduto")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpLcfAgrupadorRegraProduto> GetAllLookUpLcfAgrupadorRegraProduto()
      {
         // No argument reaches the context, so two identical requests ask the context for the same
         // query, and an empty table yields an empty set rather than an error from this line.
         return repository.Context.GetAllLookUpLcfAgrupadorRegraProduto();
      }
      /// <summary>
      /// Both parameters are plain strings, so Web API binds them from the query string of the GET
      /// request. A call ending in ?propertyName=A with jEntitySearch holding the search text gives
      /// the action "A" and that text unchanged.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetLookUpLcfAgrupadorRegraProdutoByEntitySearch")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpLcfAgrupadorRegraProduto> GetLookUpLcfAgrupadorRegraProdutoByEntitySearch(string propertyName, string jEntitySearch)
      {
         // The text is parsed before the context is called, so the context receives an
         // EntitySearch object, not the raw string, while propertyName passes through as is.
         // Nothing here checks for null or empty text, so ParseFromJEntitySearch alone decides
         // what a missing or malformed jEntitySearch leads to.
         return repository.Context.GetLookUpLcfAgrupadorRegraProdutoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
      }
      /// <summary>
      /// Same shape as the pair above, for LookUpLcfClassificacaoFiscal. The element type is
      /// written with its full namespace even though that namespace is also imported, so it stays
      /// bound to the Artigo type if another imported namespace later declares the same name.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetAllLookUpLcfClassificacaoFiscal")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpLcfClassificacaoFiscal> GetAllLookUpLcfClassificacaoFiscal()
      {
         return repository.Context.GetAllLookUpLcfClassificacaoFiscal();
      }
      /// <summary>
      /// Every lookup search in the file passes the literal true as the parser's second argument.
      /// Changing it in one action makes that lookup parse differently from all the others.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetLookUpLcfClassificacaoFiscalByEntitySearch")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpLcfClassificacaoFiscal> GetLookUpLcfClassificacaoFiscalByEntitySearch(string propertyName, string jEntitySearch)
      {
         return repository.Context.GetLookUpLcfClassificacaoFiscalByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
      }
      /// <summary>
      /// Adding a lookup to this file takes two context methods whose names match these actions,
      /// because each body only forwards to Context under the same name.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetAllLookUpLcfFinalidade")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpLcfFinalidade> GetAllLookUpLcfFinalidade()
      {
         return repository.Context.GetAllLookUpLcfFinalidade();
      }
      /// <summary>
      /// LookUpLcfFinalidade, LookUpLcfFinalidade1 and LookUpLcfFinalidadeArtigo are three distinct
      /// element types, each with its own pair of routes. A client chooses among them only by
      /// route.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetLookUpLcfFinalidadeByEntitySearch")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpLcfFinalidade> GetLookUpLcfFinalidadeByEntitySearch(string propertyName, string jEntitySearch)
      {
         // The parsed search and propertyName go to the context in that order, matching the call
         // pattern used by every other lookup search here.
         return repository.Context.GetLookUpLcfFinalidadeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
      }
      /// <summary>
      /// Each route string equals its method name, and no two routes in this file repeat, so
      /// attribute routing never has to choose between two actions for one URL.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetAllLookUpLcfOrigemMercadoria")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpLcfOrigemMercadoria> GetAllLookUpLcfOrigemMercadoria()
      {
         return repository.Context.GetAllLookUpLcfOrigemMercadoria();
      }
      /// <summary>
      /// The search variant for LookUpLcfOrigemMercadoria. Its result is filtered by whatever the
      /// context makes of the parsed search, with nothing added or removed here.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetLookUpLcfOrigemMercadoriaByEntitySearch")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpLcfOrigemMercadoria> GetLookUpLcfOrigemMercadoriaByEntitySearch(string propertyName, string jEntitySearch)
      {
         return repository.Context.GetLookUpLcfOrigemMercadoriaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
      }
      /// <summary>
      /// The horizontal variant-value lookup and the four numbered ones after it are separate
      /// element types. Their actions have identical shapes, differing only in type and route.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetAllLookUpPrdArtigoVarianteValorHorizontal")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpPrdArtigoVarianteValorHorizontal> GetAllLookUpPrdArtigoVarianteValorHorizontal()
      {
         return repository.Context.GetAllLookUpPrdArtigoVarianteValorHorizontal();
      }
      /// <summary>
      /// The propertyName string is not checked against the element type here. Any check on it, or
      /// on its absence, happens inside the context method.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetLookUpPrdArtigoVarianteValorHorizontalByEntitySearch")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpPrdArtigoVarianteValorHorizontal> GetLookUpPrdArtigoVarianteValorHorizontalByEntitySearch(string propertyName, string jEntitySearch)
      {
         return repository.Context.GetLookUpPrdArtigoVarianteValorHorizontalByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
      }
      /// <summary>
      /// Full set for the first numbered variant-value lookup. As with the other GetAll actions,
      /// the query object goes back to the framework without being enumerated here.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetAllLookUpPrdArtigoVarianteValor1")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpPrdArtigoVarianteValor1> GetAllLookUpPrdArtigoVarianteValor1()
      {
         return repository.Context.GetAllLookUpPrdArtigoVarianteValor1();
      }
      /// <summary>
      /// Search form for LookUpPrdArtigoVarianteValor1. It is bound from the query string in the
      /// same way as the other search actions.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetLookUpPrdArtigoVarianteValor1ByEntitySearch")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpPrdArtigoVarianteValor1> GetLookUpPrdArtigoVarianteValor1ByEntitySearch(string propertyName, string jEntitySearch)
      {
         return repository.Context.GetLookUpPrdArtigoVarianteValor1ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
      }
      /// <summary>
      /// The second numbered variant-value lookup. It has its own route, so requests for it never
      /// reach the Valor1 or Valor3 actions.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetAllLookUpPrdArtigoVarianteValor2")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpPrdArtigoVarianteValor2> GetAllLookUpPrdArtigoVarianteValor2()
      {
         return repository.Context.GetAllLookUpPrdArtigoVarianteValor2();
      }
      /// <summary>
      /// Parses jEntitySearch with the same true flag used by the other lookup searches, then
      /// delegates.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetLookUpPrdArtigoVarianteValor2ByEntitySearch")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpPrdArtigoVarianteValor2> GetLookUpPrdArtigoVarianteValor2ByEntitySearch(string propertyName, string jEntitySearch)
      {
         return repository.Context.GetLookUpPrdArtigoVarianteValor2ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
      }
      /// <summary>
      /// Full set for the third numbered variant-value lookup, returned untouched from the context.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetAllLookUpPrdArtigoVarianteValor3")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpPrdArtigoVarianteValor3> GetAllLookUpPrdArtigoVarianteValor3()
      {
         return repository.Context.GetAllLookUpPrdArtigoVarianteValor3();
      }
      /// <summary>
      /// The search variant for Valor3. A malformed jEntitySearch is handled only by the parser
      /// call inside this body.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetLookUpPrdArtigoVarianteValor3ByEntitySearch")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpPrdArtigoVarianteValor3> GetLookUpPrdArtigoVarianteValor3ByEntitySearch(string propertyName, string jEntitySearch)
      {
         return repository.Context.GetLookUpPrdArtigoVarianteValor3ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
      }
      /// <summary>
      /// The fourth and last numbered variant-value lookup. Its pair follows the same GetAll and
      /// ByEntitySearch pattern.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetAllLookUpPrdArtigoVarianteValor4")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpPrdArtigoVarianteValor4> GetAllLookUpPrdArtigoVarianteValor4()
      {
         return repository.Context.GetAllLookUpPrdArtigoVarianteValor4();
      }
      /// <summary>
      /// Search form for Valor4. The raw jEntitySearch string is not forwarded to the context, only
      /// its parsed form.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetLookUpPrdArtigoVarianteValor4ByEntitySearch")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpPrdArtigoVarianteValor4> GetLookUpPrdArtigoVarianteValor4ByEntitySearch(string propertyName, string jEntitySearch)
      {
         return repository.Context.GetLookUpPrdArtigoVarianteValor4ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
      }
      /// <summary>
      /// The Artigo-suffixed lookups from here on are their own types and routes. They are not
      /// aliases of the like-named lookups above.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetAllLookUpLcfOrigemMercadoriaArtigo")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpLcfOrigemMercadoriaArtigo> GetAllLookUpLcfOrigemMercadoriaArtigo()
      {
         return repository.Context.GetAllLookUpLcfOrigemMercadoriaArtigo();
      }
      /// <summary>
      /// Parses and delegates in the same way as the LookUpLcfOrigemMercadoria search, but targets
      /// the Artigo-suffixed type.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetLookUpLcfOrigemMercadoriaArtigoByEntitySearch")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpLcfOrigemMercadoriaArtigo> GetLookUpLcfOrigemMercadoriaArtigoByEntitySearch(string propertyName, string jEntitySearch)
      {
         return repository.Context.GetLookUpLcfOrigemMercadoriaArtigoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
      }
      /// <summary>
      /// Full set of LookUpLcfAgrupadorRegraProdutoArtigo. This is separate from the first lookup
      /// in the file despite the shared name stem.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetAllLookUpLcfAgrupadorRegraProdutoArtigo")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpLcfAgrupadorRegraProdutoArtigo> GetAllLookUpLcfAgrupadorRegraProdutoArtigo()
      {
         return repository.Context.GetAllLookUpLcfAgrupadorRegraProdutoArtigo();
      }
      /// <summary>
      /// Search form for the Artigo-suffixed grouping lookup. It is bound and parsed in the same
      /// way as its neighbours.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetLookUpLcfAgrupadorRegraProdutoArtigoByEntitySearch")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpLcfAgrupadorRegraProdutoArtigo> GetLookUpLcfAgrupadorRegraProdutoArtigoByEntitySearch(string propertyName, string jEntitySearch)
      {
         return repository.Context.GetLookUpLcfAgrupadorRegraProdutoArtigoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
      }
      /// <summary>
      /// Full set of the Artigo-suffixed Finalidade lookup. Clients reach it only through this
      /// route string.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetAllLookUpLcfFinalidadeArtigo")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpLcfFinalidadeArtigo> GetAllLookUpLcfFinalidadeArtigo()
      {
         return repository.Context.GetAllLookUpLcfFinalidadeArtigo();
      }
      /// <summary>
      /// Search form for LookUpLcfFinalidadeArtigo. It follows the same parse-then-delegate order.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetLookUpLcfFinalidadeArtigoByEntitySearch")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpLcfFinalidadeArtigo> GetLookUpLcfFinalidadeArtigoByEntitySearch(string propertyName, string jEntitySearch)
      {
         return repository.Context.GetLookUpLcfFinalidadeArtigoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
      }
      /// <summary>
      /// Full set of the Artigo-suffixed fiscal classification lookup.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetAllLookUpLcfClassificacaoFiscalArtigo")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpLcfClassificacaoFiscalArtigo> GetAllLookUpLcfClassificacaoFiscalArtigo()
      {
         return repository.Context.GetAllLookUpLcfClassificacaoFiscalArtigo();
      }
      /// <summary>
      /// Search form for LookUpLcfClassificacaoFiscalArtigo. Changing its route string moves only
      /// this endpoint.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetLookUpLcfClassificacaoFiscalArtigoByEntitySearch")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpLcfClassificacaoFiscalArtigo> GetLookUpLcfClassificacaoFiscalArtigoByEntitySearch(string propertyName, string jEntitySearch)
      {
         return repository.Context.GetLookUpLcfClassificacaoFiscalArtigoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
      }
      /// <summary>
      /// LookUpLcfCodEspecificadorStArtigo, LookUpLcfCodEspecificadorSt1 and
      /// LookUpLcfCodEspecificadorSt are three distinct types, each exposed through its own pair of
      /// actions in this file.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetAllLookUpLcfCodEspecificadorStArtigo")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpLcfCodEspecificadorStArtigo> GetAllLookUpLcfCodEspecificadorStArtigo()
      {
         return repository.Context.GetAllLookUpLcfCodEspecificadorStArtigo();
      }
      /// <summary>
      /// Search form for the Artigo-suffixed CodEspecificadorSt lookup.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetLookUpLcfCodEspecificadorStArtigoByEntitySearch")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpLcfCodEspecificadorStArtigo> GetLookUpLcfCodEspecificadorStArtigoByEntitySearch(string propertyName, string jEntitySearch)
      {
         return repository.Context.GetLookUpLcfCodEspecificadorStArtigoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
      }
      /// <summary>
      /// Full set of LookUpTcsAtributoGrade, with no filtering applied in this method.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetAllLookUpTcsAtributoGrade")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpTcsAtributoGrade> GetAllLookUpTcsAtributoGrade()
      {
         return repository.Context.GetAllLookUpTcsAtributoGrade();
      }
      /// <summary>
      /// Search form for LookUpTcsAtributoGrade. propertyName and the parsed search are forwarded
      /// together.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetLookUpTcsAtributoGradeByEntitySearch")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpTcsAtributoGrade> GetLookUpTcsAtributoGradeByEntitySearch(string propertyName, string jEntitySearch)
      {
         return repository.Context.GetLookUpTcsAtributoGradeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
      }
      /// <summary>
      /// Full set of LookUpGeoUnidadeFederacao, returned as the context builds it.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetAllLookUpGeoUnidadeFederacao")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpGeoUnidadeFederacao> GetAllLookUpGeoUnidadeFederacao()
      {
         return repository.Context.GetAllLookUpGeoUnidadeFederacao();
      }
      /// <summary>
      /// Search form for LookUpGeoUnidadeFederacao. It follows the same binding and parsing steps
      /// as the other searches.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetLookUpGeoUnidadeFederacaoByEntitySearch")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacaoByEntitySearch(string propertyName, string jEntitySearch)
      {
         return repository.Context.GetLookUpGeoUnidadeFederacaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
      }
      /// <summary>
      /// Full set of the numbered CodEspecificadorSt lookup, which is a different type from the
      /// unnumbered one further down.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetAllLookUpLcfCodEspecificadorSt1")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpLcfCodEspecificadorSt1> GetAllLookUpLcfCodEspecificadorSt1()
      {
         return repository.Context.GetAllLookUpLcfCodEspecificadorSt1();
      }
      /// <summary>
      /// Search form for LookUpLcfCodEspecificadorSt1.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetLookUpLcfCodEspecificadorSt1ByEntitySearch")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpLcfCodEspecificadorSt1> GetLookUpLcfCodEspecificadorSt1ByEntitySearch(string propertyName, string jEntitySearch)
      {
         return repository.Context.GetLookUpLcfCodEspecificadorSt1ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
      }
      /// <summary>
      /// Full set of LookUpLcfFinalidade1, a separate type from LookUpLcfFinalidade.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetAllLookUpLcfFinalidade1")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpLcfFinalidade1> GetAllLookUpLcfFinalidade1()
      {
         return repository.Context.GetAllLookUpLcfFinalidade1();
      }
      /// <summary>
      /// Search form for LookUpLcfFinalidade1. Its parse flag matches the rest of the lookup
      /// searches.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetLookUpLcfFinalidade1ByEntitySearch")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpLcfFinalidade1> GetLookUpLcfFinalidade1ByEntitySearch(string propertyName, string jEntitySearch)
      {
         return repository.Context.GetLookUpLcfFinalidade1ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
      }
      /// <summary>
      /// Full set of LookUpLcfOperacao1, returned without enumeration.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetAllLookUpLcfOperacao1")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpLcfOperacao1> GetAllLookUpLcfOperacao1()
      {
         return repository.Context.GetAllLookUpLcfOperacao1();
      }
      /// <summary>
      /// Search form for LookUpLcfOperacao1.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetLookUpLcfOperacao1ByEntitySearch")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpLcfOperacao1> GetLookUpLcfOperacao1ByEntitySearch(string propertyName, string jEntitySearch)
      {
         return repository.Context.GetLookUpLcfOperacao1ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
      }
      /// <summary>
      /// Full set of LookUpTbcFornecedor. The two supplier-related lookups that follow have their
      /// own types and routes.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetAllLookUpTbcFornecedor")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpTbcFornecedor> GetAllLookUpTbcFornecedor()
      {
         return repository.Context.GetAllLookUpTbcFornecedor();
      }
      /// <summary>
      /// Search form for LookUpTbcFornecedor. Only the parsed search reaches the context.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetLookUpTbcFornecedorByEntitySearch")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpTbcFornecedor> GetLookUpTbcFornecedorByEntitySearch(string propertyName, string jEntitySearch)
      {
         return repository.Context.GetLookUpTbcFornecedorByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
      }
      /// <summary>
      /// Full set of LookUpTbcUnidadeMedidaFornecedor.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetAllLookUpTbcUnidadeMedidaFornecedor")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpTbcUnidadeMedidaFornecedor> GetAllLookUpTbcUnidadeMedidaFornecedor()
      {
         return repository.Context.GetAllLookUpTbcUnidadeMedidaFornecedor();
      }
      /// <summary>
      /// Search form for LookUpTbcUnidadeMedidaFornecedor. It follows the same parse-then-delegate
      /// order.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetLookUpTbcUnidadeMedidaFornecedorByEntitySearch")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpTbcUnidadeMedidaFornecedor> GetLookUpTbcUnidadeMedidaFornecedorByEntitySearch(string propertyName, string jEntitySearch)
      {
         return repository.Context.GetLookUpTbcUnidadeMedidaFornecedorByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
      }
      /// <summary>
      /// Full set of LookUpPrdSkuProduto. This differs by type and route from
      /// LookUpPrdArtigoSkuProduto below.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetAllLookUpPrdSkuProduto")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
      {
         return repository.Context.GetAllLookUpPrdSkuProduto();
      }
      /// <summary>
      /// Search form for LookUpPrdSkuProduto.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetLookUpPrdSkuProdutoByEntitySearch")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string jEntitySearch)
      {
         return repository.Context.GetLookUpPrdSkuProdutoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
      }
      /// <summary>
      /// Full set of LookUpPrdArtigoSkuProduto.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetAllLookUpPrdArtigoSkuProduto")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpPrdArtigoSkuProduto> GetAllLookUpPrdArtigoSkuProduto()
      {
         return repository.Context.GetAllLookUpPrdArtigoSkuProduto();
      }
      /// <summary>
      /// Search form for LookUpPrdArtigoSkuProduto. Its bindings match those of every other lookup
      /// search.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetLookUpPrdArtigoSkuProdutoByEntitySearch")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpPrdArtigoSkuProduto> GetLookUpPrdArtigoSkuProdutoByEntitySearch(string propertyName, string jEntitySearch)
      {
         return repository.Context.GetLookUpPrdArtigoSkuProdutoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
      }
      /// <summary>
      /// Full set of the unnumbered LookUpLcfCodEspecificadorSt type.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetAllLookUpLcfCodEspecificadorSt")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpLcfCodEspecificadorSt> GetAllLookUpLcfCodEspecificadorSt()
      {
         return repository.Context.GetAllLookUpLcfCodEspecificadorSt();
      }
      /// <summary>
      /// Search form for LookUpLcfCodEspecificadorSt.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetLookUpLcfCodEspecificadorStByEntitySearch")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpLcfCodEspecificadorSt> GetLookUpLcfCodEspecificadorStByEntitySearch(string propertyName, string jEntitySearch)
      {
         return repository.Context.GetLookUpLcfCodEspecificadorStByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
      }
      /// <summary>
      /// Full set of LookUpPrdArtigoCopia, returned as the context builds it.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetAllLookUpPrdArtigoCopia")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpPrdArtigoCopia> GetAllLookUpPrdArtigoCopia()
      {
         return repository.Context.GetAllLookUpPrdArtigoCopia();
      }
      /// <summary>
      /// Search form for LookUpPrdArtigoCopia.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetLookUpPrdArtigoCopiaByEntitySearch")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpPrdArtigoCopia> GetLookUpPrdArtigoCopiaByEntitySearch(string propertyName, string jEntitySearch)
      {
         return repository.Context.GetLookUpPrdArtigoCopiaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
      }
      /// <summary>
      /// Full set of LookUpTbcGrupoEconomicoFornecedor, the last lookup pair in the file.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetAllLookUpTbcGrupoEconomicoFornecedor")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpTbcGrupoEconomicoFornecedor> GetAllLookUpTbcGrupoEconomicoFornecedor()
      {
         return repository.Context.GetAllLookUpTbcGrupoEconomicoFornecedor();
      }
      /// <summary>
      /// Search form for LookUpTbcGrupoEconomicoFornecedor. It parses with the same true flag as
      /// the others.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetLookUpTbcGrupoEconomicoFornecedorByEntitySearch")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.LookUpTbcGrupoEconomicoFornecedor> GetLookUpTbcGrupoEconomicoFornecedorByEntitySearch(string propertyName, string jEntitySearch)
      {
         return repository.Context.GetLookUpTbcGrupoEconomicoFornecedorByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
      }

      /// <summary>
      /// Unlike every other action in the file, this one carries no
      /// BeltaroOplArtigoArtigoControllerAuthorize attribute. It returns a List rather than an
      /// IQueryable, so the full result exists when the method returns.
      /// </summary>
      [System.Web.Http.Route("GetBmEntityProperties")]
      [System.Web.Http.HttpGet]
      public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
      {
        // entityName and parentDataPath are forwarded unmodified. How an empty or unknown name is
        // treated is up to the context method.
        return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
      }

      /// <summary>
      /// Takes no arguments and returns the PrdArtigo query from the context unchanged.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetPrdArtigo")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo> GetPrdArtigo()
      {
         return repository.Context.GetPrdArtigo();
      }
      /// <summary>
      /// Also returns PrdArtigo rows, through a separate context method. Whatever differs between
      /// this result and GetPrdArtigo is decided inside those two context methods.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetPrdArtigoNoAssociations")]
      [System.Web.Http.HttpGet]
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo> GetPrdArtigoNoAssociations()
      {
         return repository.Context.GetPrdArtigoNoAssociations();
      }
      /// <summary>
      /// Unlike the lookup searches, this action takes no propertyName. It also parses with a
      /// different ParseFromJEntitySearch overload, one that receives the element type.
      /// </summary>
      [BeltaroOplArtigoArtigoControllerAuthorize]
      [System.Web.Http.Route("GetPrdArtigoByEntitySearch")]
      [System.Web.Http.HttpGet]      
      public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo> GetPrdArtigoByEntitySearch(string jEntitySearch)
      {
         // The parser is given typeof(PrdArtigo) and three false flags. The context then receives
         // both the parsed EntitySearch and the original jEntitySearch string, so it sees the raw
         // text alongside the parsed form.
         return repository.Context.GetPrdArtigoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigo), jEntitySearch, false, false, false), jEntitySearch);
      }
   }

}
