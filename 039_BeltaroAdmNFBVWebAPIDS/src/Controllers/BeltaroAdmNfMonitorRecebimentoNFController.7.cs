/*
 * Exposes nota fiscal de entrada data, lookup lists, metadata, report bundles and Excel exports
 * over HTTP GET and POST routes. Nearly every action forwards to the `Context` of one shared
 * `repository`, which wraps `MonitorRecebimentoNFDomainService`, or to static helpers such as
 * `DomainHelper`, `EntitySearch`, `BeltaroZip` and `ExcelExport`. Search actions receive the
 * filter as a JSON-like `jEntitySearch` string and turn it into an `EntitySearch` object before
 * querying. The Excel action chains parsing, querying, reshaping column metadata and then choosing
 * one of two export paths based on the size of the result.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using System.Collections.Generic;
using Breeze.WebApi2;
using Newtonsoft.Json.Linq;

using Beltaro.Data;
using Beltaro.Business.Common;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Adm.Configuracao.BM;
using Beltaro.Administrativo.BM;
using Beltaro.Operacional.BM;
using Beltaro.Financeiro.BM.Contracts;
using Linq = System.Linq.Enumerable;
using Beltaro.Adm.NF.BV;
using Beltaro.Adm.NF.BV.Domains;
using Beltaro.Adm.NF.BV.MonitorRecebimentoNF;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroAdmNfMonitorRecebimentoNFController : ApiController
    {

        /// <summary>
        /// Built once per controller instance and typed to `LnfNotaFiscalEntrada`. Every action
        /// that reads `repository.Context` goes through this single instance, so all of them share
        /// the same domain service and model.
        /// </summary>
        DataServiceRepository<MonitorRecebimentoNFDomainService> repository { get; } = new DataServiceRepository<MonitorRecebimentoNFDomainService>(typeof(LnfNotaFiscalEntrada));

        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Returns an anonymous object with three assembly full names: this controller's, the
            // domain service's, and the model assembly name reported by the context. Comparing
            // them shows which builds are loaded together.
            return new
            {
                controllerAssemblyName = typeof(BeltaroAdmNfMonitorRecebimentoNFController).Assembly.FullName,
                domainServiceAssemblyName = typeof(MonitorRecebimentoNFDomainService).Assembly.FullName,
                databaseDomainServiceAssemblyName = repository.Context.GetModelAssemblyName()
            };
        }

        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            // The `erp` flag is passed straight through and defaults to false when the query
            // string omits it. The same pattern holds for `GetClientService`, `GetClientFactory`
            // and `GetClientFactoryCustomEvents`.
            var clientDomainNames = repository.Context.GetClientDomains(erp);
            return clientDomainNames;
        }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            var clientService = repository.Context.GetClientService(erp);
            return clientService;
        }

        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            // `entityName` is handed to the context unchanged, so the caller must send the name
            // the context expects, and `erp` is passed by name.
            var clientFactory = repository.Context.GetClientFactory(entityName, erp: erp);
            return clientFactory;
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            var clientFactory = repository.Context.GetClientFactoryCustomEvents(entityName, erp: erp);
            return clientFactory;
        }

        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The bare entity name is prefixed with the `Beltaro.Adm.NF.BV.MonitorRecebimentoNF.`
            // namespace before the lookup, so callers send only the class name, for example
            // `LnfNotaFiscalEntrada`.
            List<BeltaroEntityReferenceInfo> entityReferenceInfos = repository.Context.GetMetaDataObject($"Beltaro.Adm.NF.BV.MonitorRecebimentoNF.{ entityName}", false, true);
            // With `allComposition` false, only entries whose `ClassName` equals the requested
            // name are kept. The context may return metadata for related types as well, and those
            // are dropped unless the caller asks for the whole composition.
            return (allComposition ? entityReferenceInfos : entityReferenceInfos.Where(e => e.ClassName == entityName).ToList());
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // A fixed list of names: the module, this controller's name, and that name followed by
            // an `ActionName` path segment. No state or input affects the result.
            return new string[] { "Beltaro.Adm.NF.BV", "BeltaroAdmNfMonitorRecebimentoNF", "BeltaroAdmNfMonitorRecebimentoNF/ActionName" };
        }

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // This endpoint has no data to return and always throws, so any client that calls it
            // receives an error response instead of an entity list.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Bundles the resolved template file with the two report and business DLLs into one
            // zip and returns it base64-encoded. The client then receives a template together with
            // the assemblies its data types come from.
            BeltaroZip beltaroZip = new BeltaroZip();
            beltaroZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            // `Server.MapPath` reads `HttpContext.Current`, so this action only works inside a
            // live ASP.NET request, not from a unit test or a background thread.
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // Same bundle as `GetTemplateReport` minus the template, which leaves only the
            // assemblies that describe the report data source.
            BeltaroZip beltaroZip = new BeltaroZip();
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        #region [ Domains ]

        /// <summary>
        /// `domainNames` is passed to `DomainHelper` as a single string, so any splitting of
        /// several names is left to that helper.
        /// </summary>
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        /// <summary>
        /// Returns the value-to-text pairs of one domain as a dictionary.
        /// </summary>
        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }

        #endregion [ Domains ]

        #region [ LookUp Get Methods ]

        /// <summary>
        /// Each lookup has two actions: `GetAll...` returns the whole `IQueryable` from the
        /// context, and `...ByEntitySearch` first parses `jEntitySearch` and then passes it with
        /// `propertyName` to the matching context method.
        /// </summary>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetAllLookUpTbcFilial")]
        [HttpGet]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            return this.repository.Context.GetAllLookUpTbcFilial();
        }

        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetLookUpTbcFilialByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Unlike the main entity searches below, this overload of `ParseFromJEntitySearch`
            // receives no target type. The string is parsed on its own and `propertyName` tells
            // the context which lookup field the search applies to.
            return this.repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }

        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetAllLookUpEmissor")]
        [HttpGet]
        public IQueryable<LookUpEmissor> GetAllLookUpEmissor()
        {
            return this.repository.Context.GetAllLookUpEmissor();
        }

        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetLookUpEmissorByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpEmissor> GetLookUpEmissorByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpEmissorByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }

        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetAllLookUpLcfOperacaoFinalidade")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
            return this.repository.Context.GetAllLookUpLcfOperacaoFinalidade();
        }

        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetLookUpLcfOperacaoFinalidadeByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Same two-step pattern: the context method receives the parsed `EntitySearch` object,
            // not the raw string.
            return this.repository.Context.GetLookUpLcfOperacaoFinalidadeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }

        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetAllLookUpGeoMunicipio")]
        [HttpGet]
        public IQueryable<LookUpGeoMunicipio> GetAllLookUpGeoMunicipio()
        {
            return this.repository.Context.GetAllLookUpGeoMunicipio();
        }

        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetLookUpGeoMunicipioByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpGeoMunicipio> GetLookUpGeoMunicipioByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpGeoMunicipioByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }

        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetAllLookUpGeoCep")]
        [HttpGet]
        public IQueryable<LookUpGeoCep> GetAllLookUpGeoCep()
        {
            return this.repository.Context.GetAllLookUpGeoCep();
        }

        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetLookUpGeoCepByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpGeoCep> GetLookUpGeoCepByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpGeoCepByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }

        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetAllLookUpPrdItemFiscalSku")]
        [HttpGet]
        public IQueryable<LookUpPrdItemFiscalSku> GetAllLookUpPrdItemFiscalSku()
        {
            return this.repository.Context.GetAllLookUpPrdItemFiscalSku();
        }

        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetLookUpPrdItemFiscalSkuByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdItemFiscalSku> GetLookUpPrdItemFiscalSkuByEntitySearch(string propertyName, string jEntitySearch)
        {
            // The return type is still `IQueryable`, so nothing in this action forces evaluation
            // of the query.
            return this.repository.Context.GetLookUpPrdItemFiscalSkuByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }

        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetAllLookUpPedidoItem")]
        [HttpGet]
        public IQueryable<LookUpPedidoItem> GetAllLookUpPedidoItem()
        {
            return this.repository.Context.GetAllLookUpPedidoItem();
        }

        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetLookUpPedidoItemByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPedidoItem> GetLookUpPedidoItemByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpPedidoItemByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }

        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetAllLookUpLnfNotaFiscalEntradaRomaneio")]
        [HttpGet]
        public IQueryable<LookUpLnfNotaFiscalEntradaRomaneio> GetAllLookUpLnfNotaFiscalEntradaRomaneio()
        {
            return this.repository.Context.GetAllLookUpLnfNotaFiscalEntradaRomaneio();
        }

        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetLookUpLnfNotaFiscalEntradaRomaneioByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLnfNotaFiscalEntradaRomaneio> GetLookUpLnfNotaFiscalEntradaRomaneioByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpLnfNotaFiscalEntradaRomaneioByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }

        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetAllLookUpPrdItemFiscalEntidadeSemItemFiscal")]
        [HttpGet]
        public IQueryable<LookUpPrdItemFiscalEntidadeSemItemFiscal> GetAllLookUpPrdItemFiscalEntidadeSemItemFiscal()
        {
            return this.repository.Context.GetAllLookUpPrdItemFiscalEntidadeSemItemFiscal();
        }

        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetLookUpPrdItemFiscalEntidadeSemItemFiscalByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdItemFiscalEntidadeSemItemFiscal> GetLookUpPrdItemFiscalEntidadeSemItemFiscalByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpPrdItemFiscalEntidadeSemItemFiscalByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }

        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetAllLookUpTbcFornecedor")]
        [HttpGet]
        public IQueryable<LookUpTbcFornecedor> GetAllLookUpTbcFornecedor()
        {
            return this.repository.Context.GetAllLookUpTbcFornecedor();
        }

        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetLookUpTbcFornecedorByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcFornecedor> GetLookUpTbcFornecedorByEntitySearch(string propertyName, string jEntitySearch)
        {
            // The supplier lookup follows the same parse-then-delegate pattern as the lookups
            // above.
            return this.repository.Context.GetLookUpTbcFornecedorByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }

        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetAllLookUpLcfCfopOperacaoEntrada")]
        [HttpGet]
        public IQueryable<LookUpLcfCfopOperacaoEntrada> GetAllLookUpLcfCfopOperacaoEntrada()
        {
            return this.repository.Context.GetAllLookUpLcfCfopOperacaoEntrada();
        }

        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetLookUpLcfCfopOperacaoEntradaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfCfopOperacaoEntrada> GetLookUpLcfCfopOperacaoEntradaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpLcfCfopOperacaoEntradaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }

        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetAllLookUpLnfCondicaoPagamento")]
        [HttpGet]
        public IQueryable<LookUpLnfCondicaoPagamento> GetAllLookUpLnfCondicaoPagamento()
        {
            return this.repository.Context.GetAllLookUpLnfCondicaoPagamento();
        }

        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetLookUpLnfCondicaoPagamentoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamentoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpLnfCondicaoPagamentoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }

        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetAllLookUpLjvLoja")]
        [HttpGet]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return this.repository.Context.GetAllLookUpLjvLoja();
        }

        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetLookUpLjvLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Any parse failure in `ParseFromJEntitySearch` happens before the context is reached.
            return this.repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }

        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetAllLookUpPrdItemFiscal")]
        [HttpGet]
        public IQueryable<LookUpPrdItemFiscal> GetAllLookUpPrdItemFiscal()
        {
            return this.repository.Context.GetAllLookUpPrdItemFiscal();
        }

        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetLookUpPrdItemFiscalByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdItemFiscal> GetLookUpPrdItemFiscalByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpPrdItemFiscalByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }

        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetAllLookUpTbcUnidadeMedida")]
        [HttpGet]
        public IQueryable<LookUpTbcUnidadeMedida> GetAllLookUpTbcUnidadeMedida()
        {
            return this.repository.Context.GetAllLookUpTbcUnidadeMedida();
        }

        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetLookUpTbcUnidadeMedidaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcUnidadeMedida> GetLookUpTbcUnidadeMedidaByEntitySearch(string propertyName, string jEntitySearch)
        {
            // This is the last lookup pair in the region. New lookups follow this shape: an
            // authorized `GetAll` action plus a `ByEntitySearch` action that parses the string and
            // then delegates.
            return this.repository.Context.GetLookUpTbcUnidadeMedidaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }

        /// <summary>
        /// Returns property metadata for `entityName` relative to `parentDataPath`, and carries
        /// only the route and verb attributes.
        /// </summary>
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return this.repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }
        #endregion

        #region [ Get Methods ]

        /// <summary>
        /// Returns the main entity query as the context builds it, with its associations.
        /// </summary>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetLnfNotaFiscalEntrada")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntrada()
        {
            return repository.Context.GetLnfNotaFiscalEntrada();
        }

        /// <summary>
        /// The `NoAssociations` variant is the one the Excel export reuses, so changes to its shape
        /// also change exported rows.
        /// </summary>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetLnfNotaFiscalEntradaNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaNoAssociations()
        {
            return repository.Context.GetLnfNotaFiscalEntradaNoAssociations();
        }

        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetLnfNotaFiscalEntradaByEntitySearch")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaByEntitySearch(string jEntitySearch)
        {
            // Parses the search against `LnfNotaFiscalEntrada` so property names resolve on that
            // type. The raw `jEntitySearch` string is passed alongside the parsed object, giving
            // the context both forms.
            return repository.Context.GetLnfNotaFiscalEntradaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalEntrada), jEntitySearch), jEntitySearch);
        }

        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetLnfNotaFiscalEntradaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same inputs as the action above but targets the query without associations.
            return repository.Context.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalEntrada), jEntitySearch), jEntitySearch);
        }

        [Route("GetLnfNotaFiscalEntradaToExcel")]
        [HttpPost]
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public string GetLnfNotaFiscalEntradaToExcel([FromBody] string[] parameters)
        {
            // The body must hold at least three strings, by position: the search expression, its
            // readable translation that is handed on to the export, and the column list. Fewer
            // than three items raises an index error before any query runs.
            var jExpression = parameters[0];
            var jExpressionTranslated = parameters[1];
            var objPropertiesNames = parameters[2];
            // Splits the column list using the four delimiters into a name-to-caption dictionary.
            // The loop below reads each key as a property name and each value as an optional
            // caption.
            var dictPropertiesNames = objPropertiesNames.ConvertToDictionary(",", "[", ":", "]");
            // The third argument `false` selects a different parsing overload from the plain
            // search actions, while the type is still `LnfNotaFiscalEntrada`.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(
                typeof(LnfNotaFiscalEntrada),
                jExpression,
                false);
            // Orders by `IdNotaFiscalEntrada` with a dynamic LINQ string so both export paths see
            // the rows in a fixed sequence. Renaming that property breaks this line only at run
            // time.
            var xLnfNotaFiscalEntrada = repository.Context.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(
                entitySearch,
                jExpression).OrderBy("IdNotaFiscalEntrada asc");
            // Only the first entry, `metaData[0]`, is used below. The loop changes its property
            // definitions in place, and those changes then decide which columns the exporters
            // write.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada");

            // An empty column list leaves the metadata defaults untouched, so the export falls
            // back to whatever columns the metadata already marks as browsable.
            if (dictPropertiesNames.Count > 0)
            {
                #region New Order for columns

                // Shows only the properties named in the dictionary and orders them by their
                // position in it. For example, with keys [Numero, Serie], `Serie` gets Order 1 and
                // an unlisted `Valor` gets IsBrowsable false and Order -1.
                foreach (PropertyDefinitions prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = dictPropertiesNames.ContainsKey(prop.Name);
                    // A listed property with an empty caption keeps its metadata caption, so a
                    // caller can choose and reorder columns without renaming them.
                    if (prop.IsBrowsable && !dictPropertiesNames[prop.Name].IsNullOrEmpty())
                        prop.Caption = dictPropertiesNames[prop.Name];
                    // The index comes from `Keys.ToArray()`, which is rebuilt for each property.
                    // The column order therefore follows the order in which the dictionary
                    // enumerates its keys.
                    prop.Order = (prop.IsBrowsable ? Array.IndexOf(dictPropertiesNames.Keys.ToArray(), prop.Name) : -1);
                }
                #endregion New Order for columns
            }

            // The size test counts cells: rows, from a `Count()` that runs the query, times the
            // visible columns after the reshaping above. For example, 2,000 rows with 15 visible
            // columns gives 30,000 cells, which is compared with `maxObjectExcelReturned`.
            if (xLnfNotaFiscalEntrada.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {
                // Small results are built in one pass and returned as base64 file content. The
                // paged branch instead returns the string from `CreateExcelDocumentFileMapPath`
                // as-is, without any base64 conversion, so the client must handle the two kinds of
                // response differently.
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport()
                {
                    Entities = xLnfNotaFiscalEntrada,
                    Metadata = metaData.First(),
                    JExpressionTranslated = jExpressionTranslated
                }));
            }
            else
            {
                //Para modo de esgitações com mais registros para exportar é feita a estratégia de paginar a consulta
                return ExcelExportPagination<LnfNotaFiscalEntrada>.CreateExcelDocumentFileMapPath(
                    "LnfNotaFiscalEntrada",
                    new ExcelExportPagination<LnfNotaFiscalEntrada>.EntitiesToExport()
                    {
                        Entities = xLnfNotaFiscalEntrada,
                        Metadata = metaData.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                );
            }
        }
        #endregion [ Get Methods ]
    }
}
