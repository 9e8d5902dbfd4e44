using Breeze.WebApi2;
using Beltaro.Adm.NF.BV;
using Beltaro.Adm.NF.BV.MonitorRecebimentoNF;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using System;
using System.Linq;
using System.Web;
using System.Web.Http;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroAdmNfMonitorRecebimentoNFController : ApiController
    {
        /// <summary>
        /// Obter a metadata da consulta GetLnfNotaFiscalItemEntradaSemItemFiscal resultando em uma lista de objetos do tipo LnfNotaFiscalItemEntradaSemItemFiscal.
        /// </summary>
        /// <remarks>
        /// Dados da exração de itens de NFs de entradas para aquelas notas que não possuem itens fiscais relacionados.
        ///
        /// </remarks>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalItemEntradaSemItemFiscal")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemEntradaSemItemFiscal> GetSampleLnfNotaFiscalItemEntradaSemItemFiscal(string details)
        {
            //Query lazy onde os 100 registros seguintes já estarão em memória para quando o cliente solicitar.
            var oSample = this.repository.Context.GetLnfNotaFiscalItemEntradaSemItemFiscalByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // ToList already materialized at most 100 rows, so AsQueryable here queries an
            // in-memory list. Any further OData options run in memory over those rows only. The
            // details argument is never read.
            return oSample.AsQueryable();
        }
        /// <summary>
        /// Obter a metadata da consulta GetLnfNotaFiscalEntradaPorFornecedor resultando em uma lista de objetos do tipo LnfNotaFiscalEntradaPorFornecedor.
        /// </summary>
        /// <remarks>
        /// Dados da extração de uma NF de entrada geradas pelos fornecedores.
        ///
        /// </remarks>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetLnfNotaFiscalEntradaPorFornecedor")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalEntradaPorFornecedor> GetLnfNotaFiscalEntradaPorFornecedor()
        {
            // The result is returned unmaterialized, so OData options from the request are applied
            // on top of it.
            return this.repository.Context.GetLnfNotaFiscalEntradaPorFornecedor().AsQueryable();
        }
        /// <summary>
        /// Obter os registros da consulta GetLnfNotaFiscalEntradaPorFornecedor sem associação de navegação.
        /// </summary>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetLnfNotaFiscalEntradaPorFornecedorNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalEntradaPorFornecedor> GetLnfNotaFiscalEntradaPorFornecedorNoAssociations()
        {
            // Navigation properties are not loaded here, so an $expand from the client has nothing
            // to follow.
            return this.repository.Context.GetLnfNotaFiscalEntradaPorFornecedorNoAssociations().AsQueryable();
        }
        /// <summary>
        /// Captura os registros da consulta GetLnfNotaFiscalEntradaPorFornecedor.
        /// </summary>
        /// <remarks>
        /// Dados da extração de uma NF de entrada geradas pelos fornecedores.
        ///
        /// The expansions: GetSampleLnfNotaFiscalEntradaPorFornecedor: $expand=UnidadeOperacional,TipoEnvioNfEntrada,ChaveEntradaStatusNfeBeltaro,EmpresaNavigation,ClienteFornecedorNavigation,SerieNavigation;

        ///
        ///Exemplo de filtro: {"Filters":[{"Property":"PropName1", "Value":1, "Operator":6, "LogicalOperator":0}]}
        ///Exemplo de ordenação: &$orderby=PropName1 asc, PropName2 desc,...
        ///
        ///The operators for filters at "$filter":
        ///1-Different ("ne" to OData); 2-CaseSensitiveEqual; 3-CaseSensitiveDifferent; 4-StringContains; 5-CaseSensitiveStringContains; 6-Equals ("eq" to OData);
        ///7-MajorThan("gt" to OData); 8-MinorThan("lt" to OData); 9-MajorOrEqual("ge" to OData); 10-MinorOrEqual("le" to OData);"
        ///
        ///The logicals operators for filters at "$filter":
        ///0-AND;
        ///1-OR;
        ///
        /// </remarks>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetLnfNotaFiscalEntradaPorFornecedorByEntitySearch")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalEntradaPorFornecedor> GetLnfNotaFiscalEntradaPorFornecedorByEntitySearch(string jEntitySearch)
        {
            // The search JSON is both parsed into a filter string for this entity type and
            // forwarded raw, and both go to the context query.
            return this.repository.Context.GetLnfNotaFiscalEntradaPorFornecedorByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalEntradaPorFornecedor), jEntitySearch), jEntitySearch).AsQueryable();
        }
        /// <summary>
        /// Captura os registros da consulta GetLnfNotaFiscalEntradaPorFornecedor sem associação de navegação.
        /// </summary>
        /// <remarks>
        /// Dados da extração de uma NF de entrada geradas pelos fornecedores.
        ///
        /// The expansions: GetSampleLnfNotaFiscalEntradaPorFornecedor: $expand=UnidadeOperacional,TipoEnvioNfEntrada,ChaveEntradaStatusNfeBeltaro,EmpresaNavigation,ClienteFornecedorNavigation,SerieNavigation;

        ///
        ///Exemplo de filtro: {"Filters":[{"Property":"PropName1", "Value":1, "Operator":6, "LogicalOperator":0}]}
        ///Exemplo de ordenação: &$orderby=PropName1 asc, PropName2 desc,...
        ///
        ///The operators for filters at "$filter":
        ///1-Different ("ne" to OData); 2-CaseSensitiveEqual; 3-CaseSensitiveDifferent; 4-StringContains; 5-CaseSensitiveStringContains; 6-Equals ("eq" to OData);
        ///7-MajorThan("gt" to OData); 8-MinorThan("lt" to OData); 9-MajorOrEqual("ge" to OData); 10-MinorOrEqual("le" to OData);"
        ///
        ///The logicals operators for filters at "$filter":
        ///0-AND;
        ///1-OR;
        ///
        /// </remarks>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetLnfNotaFiscalEntradaPorFornecedorByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalEntradaPorFornecedor> GetLnfNotaFiscalEntradaPorFornecedorByEntitySearchNoAssociations(string jEntitySearch)
        {
            // This takes the same parsing path as the search with associations, but the navigation
            // properties are left unloaded.
            return this.repository.Context.GetLnfNotaFiscalEntradaPorFornecedorByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalEntradaPorFornecedor), jEntitySearch), jEntitySearch).AsQueryable();
        }
        /// <summary>
        /// Obter a metadata da consulta GetLnfNotaFiscalEntradaPorFornecedor com total de registros para a paginação. O valor monetário é retornado
        /// na moeda do utilizador informado.
        /// </summary>
        /// <param name="parameters">Conjuntos de informações complexas codificadas em JSON e separadas por ",". posição 0:JEntitySearch, posição 1:JExpressionTranslated, posição 2:JInformationAttributes.
        ///  Se o header idModeda não for definido, os dados vão ser retornados na moeda default do utilizador.
        /// </param>
        /// <remarks>
        /// Dados da extração de uma NF de entrada geradas pelos fornecedores.
        ///
        /// The expansions: GetSampleLnfNotaFiscalEntradaPorFornecedor: $expand=UnidadeOperacional,TipoEnvioNfEntrada,ChaveEntradaStatusNfeBeltaro,EmpresaNavigation,ClienteFornecedorNavigation,SerieNavigation;

        ///
        ///Exemplo de filtro: {"Filters":[{"Property":"PropName1", "Value":1, "Operator":6, "LogicalOperator":0}]}
        ///Em caso de datetime deve-se informar no Value a data no modelo ISO -> "2016-10-30T21:15:03.646Z"
        ///Exemplo de ordenação: &$orderby=PropName1 asc, PropName2 desc,...
        ///
        ///The operators for filters at "$filter":
        ///1-Different; 2-CaseSensitiveEqual; 3-CaseSensitiveDifferent; 4-StringContains; 5-CaseSensitiveStringContains; 6-Equals;
        ///7-MajorThan; 8-MinorThan; 9-MajorOrEqual; 10-MinorOrEqual;
        ///
        ///The logicals operators for filters at "$filter":
        ///0-AND;
        ///1-OR;
        ///
        /// </remarks>
        [HttpPost]
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetLnfNotaFiscalEntradaPorFornecedorToExcel")]
        public string GetLnfNotaFiscalEntradaPorFornecedorToExcel(string[] parameters)
        {
            // The parameters array is read by fixed position: 0 is the entity search JSON, 1 the
            // translated expression and 2 the column attributes. An array with fewer than three
            // elements throws IndexOutOfRangeException before any query runs.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var sJPropertiesAttributes = parameters[2];
            var aConvert = sJPropertiesAttributes.ConvertToDictionary();

            // The search JSON is parsed against the entity type, so property names in its filters
            // must exist on LnfNotaFiscalEntradaPorFornecedor. The raw JSON is also passed along
            // with the parsed filter.
            string sEntityFilters = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalEntradaPorFornecedor), jEntitySearch);
            // Sorting by the key gives the exported rows a fixed order. The report path below does
            // not sort.
            var oData = this.repository.Context.GetLnfNotaFiscalEntradaPorFornecedorByEntitySearchNoAssociations(sEntityFilters, jEntitySearch).OrderBy("IdNotaFiscalEntrada asc");
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntradaPorFornecedor");
            #region UpdateMeta
            if (aConvert.Count > 0)
            {
                // This block only runs when the caller sent at least one column attribute. With an
                // empty dictionary, the metadata keeps its own visibility, captions and order. A
                // non-empty dictionary instead hides every property whose name is not a key.
                foreach (var oItem in metadata[0].Properties)
                {
                    // Visibility is decided by exact key membership, so a property name spelled
                    // differently in the attribute JSON hides that column.
                    oItem.IsBrowsable = aConvert.ContainsKey(oItem.Name);
                    // A caption is replaced only when the attribute value is non-empty. A key with
                    // an empty value keeps the column visible under its metadata caption.
                    if (oItem.IsBrowsable && !aConvert[oItem.Name].IsNullOrEmpty())
                        oItem.Caption = aConvert[oItem.Name];
                    // Column order follows the key order of the attribute dictionary, and hidden
                    // columns get -1. For example, with keys {B, A}, B gets 0, A gets 1 and every
                    // other property gets -1. The keys are copied to an array once per property,
                    // so the cost grows with properties times keys.
                    oItem.Order = oItem.IsBrowsable ? Array.IndexOf(aConvert.Keys.ToArray(), oItem.Name) : -1;
                }
            }
            #endregion
            string arquivo = null;
            // The export strategy depends on the cell count, which is rows times visible columns,
            // not on rows alone. For example, 500 rows with 8 browsable columns gives 4000 cells.
            // Below maxObjectExcelReturned the workbook is built in memory and its bytes are
            // returned as Base64. At or above the limit, the paginated exporter is used and its
            // returned string is passed through unchanged. Count() runs the query once here, and
            // the export enumerates it again.
            if (oData.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                arquivo = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport {Entities = oData, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated}
                }));
            else
                arquivo = ExcelExportPagination<LnfNotaFiscalEntradaPorFornecedor>.CreateExcelDocumentFileMapPath("LnfNotaFiscalEntradaPorFornecedor", new ExcelExportPagination<LnfNotaFiscalEntradaPorFornecedor>.EntitiesToExport[]
                {
                    new ExcelExportPagination<LnfNotaFiscalEntradaPorFornecedor>.EntitiesToExport {Entities = oData, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated}
                });
            // The string is either Base64 workbook bytes or the paginated exporter's result,
            // depending on the cell count above.
            return arquivo;
        }

        /// <summary>
        /// Obter o pacote em Zip informando o XML que representa o relatório feito pelo repotGenerator GetLnfNotaFiscalEntradaPorFornecedorToReportXml
        /// com uma data source que representa GetLnfNotaFiscalEntradaPorFornecedor.
        /// </summary>
        /// <param name="parameters">Conjuntos de informações complexas codificadas em JSON e separadas por ",". posição 0:Nome do report, posição 1:JEntitySearch, posição 2:JExpressionTranslated, posição 3:JInformationAttributes, posição 4:URL do ServiceBus, posição 5:Indica se o relatório possui media
        ///  Se o header idModeda não for definido, os dados vão ser retornados na moeda default do utilizador.
        /// </param>
        /// <remarks>
        /// The expansions: GetSampleLnfNotaFiscalEntradaPorFornecedor: $expand=UnidadeOperacional,TipoEnvioNfEntrada,ChaveEntradaStatusNfeBeltaro,EmpresaNavigation,ClienteFornecedorNavigation,SerieNavigation;

        ///
        ///Exemplo de filtro: {"Filters":[{"Property":"PropName1", "Value":1, "Operator":6, "LogicalOperator":0}]}
        ///Exemplo de ordenação: &$orderby=PropName1 asc, PropName2 desc,...
        ///
        ///The operators for filters at "$filter":
        ///1-Different ("ne" to OData); 2-CaseSensitiveEqual; 3-CaseSensitiveDifferent; 4-StringContains; 5-CaseSensitiveStringContains; 6-Equals ("eq" to OData);
        ///7-MajorThan("gt" to OData); 8-MinorThan("lt" to OData); 9-MajorOrEqual("ge" to OData); 10-MinorOrEqual("le" to OData);"
        ///
        ///The logicals operators for filters at "$filter":
        ///0-AND;
        ///1-OR;
        ///
        /// </remarks>
        [HttpPost]
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetLnfNotaFiscalEntradaPorFornecedorToReportXml")]
        public string GetLnfNotaFiscalEntradaPorFornecedorToReportXml(string[] parameters)
        {
            // The parameters array is read by fixed position: 0 report name, 1 entity search, 2
            // translated expression, 3 column attributes, 4 service bus URL and 5 the media flag.
            // Fewer than six elements throws IndexOutOfRangeException.
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var sJPropertiesAttributes = parameters[3];
            var serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any letter case and treats null as
            // false. Any other text throws FormatException.
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var aConvert = sJPropertiesAttributes.ConvertToDictionary();

            // The filter is parsed against LnfNotaFiscalEntradaPorFornecedor, so filter property
            // names must belong to that type.
            var sEntityFilters = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalEntradaPorFornecedor), jEntitySearch);
            // The report receives the filter JSON as its query expression, and this query is not
            // enumerated here. It only serves as the same filter the report data source will
            // apply.
            var oData = this.repository.Context.GetLnfNotaFiscalEntradaPorFornecedorByEntitySearchNoAssociations(sEntityFilters, jEntitySearch);
            // This call passes true as a second argument, unlike the Excel path, so the metadata
            // used for reports may differ from the export metadata.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntradaPorFornecedor", true);
            #region UpdateMeta
            if (aConvert.Count > 0)
            {
                foreach (var oItem in metadata[0].Properties)
                {
                    oItem.IsBrowsable = aConvert.ContainsKey(oItem.Name);
                    if (oItem.IsBrowsable && !aConvert[oItem.Name].IsNullOrEmpty())
                        oItem.Caption = aConvert[oItem.Name];
                    oItem.Order = oItem.IsBrowsable ? Array.IndexOf(aConvert.Keys.ToArray(), oItem.Name) : -1;
                }
            }
            #endregion
            BeltaroZip beltaroZip = new BeltaroZip();
            // The report definition is stored under the report name with a .trdx extension. The
            // data source assembly, type and object names written into it must match the
            // assemblies packed below, or the report cannot bind its data.
            beltaroZip.AddStringContent(reportName + ".trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                {
                    ReportName = reportName,
                    Metadata = metadata.First(),
                    DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                    DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.MonitorRecebimentoNFDataSource",
                    DataSourceObject = "GetLnfNotaFiscalEntradaPorFornecedor",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jEntitySearch,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));
            // Both assemblies are read from the site's bin folder through HttpContext.Current.
            // That context is only available inside a request, so this method cannot run outside
            // the web pipeline.
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            // The whole package is returned as a Base64 string, so the response is about four
            // thirds the size of the zip.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Obter a metadata da consulta GetSampleLnfNotaFiscalEntradaPorFornecedor resultando em uma lista de objetos do tipo LnfNotaFiscalEntradaPorFornecedor.
        /// </summary>
        /// <remarks>
        /// Dados da exração de uma NF de entrada para consolidação dos totalizadores.
        ///
        /// </remarks>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalEntradaPorFornecedor")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalEntradaPorFornecedor> GetSampleLnfNotaFiscalEntradaPorFornecedor(string details)
        {
            //Query lazy onde os 100 registros seguintes já estarão em memória para quando o cliente solicitar.
            var oSample = this.repository.Context.GetLnfNotaFiscalEntradaPorFornecedorByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // The sample is capped at 100 rows and loaded before returning, with a null filter and
            // an empty search JSON. Client query options apply only to those rows. The details
            // argument is never read.
            return oSample.AsQueryable();
        }
        /// <summary>
        /// Obter a metadata da consulta GetCfopNaoRelacionado resultando em uma lista de objetos do tipo CfopNaoRelacionado.
        /// </summary>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetCfopNaoRelacionado")]
        [HttpGet]
        public IQueryable<CfopNaoRelacionado> GetCfopNaoRelacionado()
        {
            // This is returned as a query, so request options compose onto it before it runs.
            return this.repository.Context.GetCfopNaoRelacionado().AsQueryable();
        }
        /// <summary>
        /// Obter os registros da consulta GetCfopNaoRelacionado sem associação de navegação.
        /// </summary>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetCfopNaoRelacionadoNoAssociations")]
        [HttpGet]
        public IQueryable<CfopNaoRelacionado> GetCfopNaoRelacionadoNoAssociations()
        {
            // This variant does not load navigation properties.
            return this.repository.Context.GetCfopNaoRelacionadoNoAssociations().AsQueryable();
        }
        /// <summary>
        /// Captura os registros da consulta GetCfopNaoRelacionado.
        /// </summary>
        /// <remarks>
        ///Exemplo de filtro: {"Filters":[{"Property":"PropName1", "Value":1, "Operator":6, "LogicalOperator":0}]}
        ///Exemplo de ordenação: &$orderby=PropName1 asc, PropName2 desc,...
        ///
        ///The operators for filters at "$filter":
        ///1-Different ("ne" to OData); 2-CaseSensitiveEqual; 3-CaseSensitiveDifferent; 4-StringContains; 5-CaseSensitiveStringContains; 6-Equals ("eq" to OData);
        ///7-MajorThan("gt" to OData); 8-MinorThan("lt" to OData); 9-MajorOrEqual("ge" to OData); 10-MinorOrEqual("le" to OData);"
        ///
        ///The logicals operators for filters at "$filter":
        ///0-AND;
        ///1-OR;
        ///
        /// </remarks>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetCfopNaoRelacionadoByEntitySearch")]
        [HttpGet]
        public IQueryable<CfopNaoRelacionado> GetCfopNaoRelacionadoByEntitySearch(string jEntitySearch)
        {
            // The JSON filter is parsed for CfopNaoRelacionado, and the raw text is passed along
            // with it.
            return this.repository.Context.GetCfopNaoRelacionadoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(CfopNaoRelacionado), jEntitySearch), jEntitySearch).AsQueryable();
        }
        /// <summary>
        /// Captura os registros da consulta GetCfopNaoRelacionado sem associação de navegação.
        /// </summary>
        /// <remarks>
        ///Exemplo de filtro: {"Filters":[{"Property":"PropName1", "Value":1, "Operator":6, "LogicalOperator":0}]}
        ///Exemplo de ordenação: &$orderby=PropName1 asc, PropName2 desc,...
        ///
        ///The operators for filters at "$filter":
        ///1-Different ("ne" to OData); 2-CaseSensitiveEqual; 3-CaseSensitiveDifferent; 4-StringContains; 5-CaseSensitiveStringContains; 6-Equals ("eq" to OData);
        ///7-MajorThan("gt" to OData); 8-MinorThan("lt" to OData); 9-MajorOrEqual("ge" to OData); 10-MinorOrEqual("le" to OData);"
        ///
        ///The logicals operators for filters at "$filter":
        ///0-AND;
        ///1-OR;
        ///
        /// </remarks>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetCfopNaoRelacionadoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<CfopNaoRelacionado> GetCfopNaoRelacionadoByEntitySearchNoAssociations(string jEntitySearch)
        {
            // This uses the same filter parsing as the search with associations, without
            // navigation properties.
            return this.repository.Context.GetCfopNaoRelacionadoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(CfopNaoRelacionado), jEntitySearch), jEntitySearch).AsQueryable();
        }
        /// <summary>
        /// Obter a metadata da consulta GetCfopNaoRelacionado com total de registros para a paginação. O valor monetário é retornado
        /// na moeda do utilizador informado.
        /// </summary>
        /// <param name="parameters">Conjuntos de informações complexas codificadas em JSON e separadas por ",". posição 0:JEntitySearch, posição 1:JExpressionTranslated, posição 2:JInformationAttributes.
        ///  Se o header idModeda não for definido, os dados vão ser retornados na moeda default do utilizador.
        /// </param>
        /// <remarks>
        ///Exemplo de filtro: {"Filters":[{"Property":"PropName1", "Value":1, "Operator":6, "LogicalOperator":0}]}
        ///Em caso de datetime deve-se informar no Value a data no modelo ISO -> "2016-10-30T21:15:03.646Z"
        ///Exemplo de ordenação: &$orderby=PropName1 asc, PropName2 desc,...
        ///
        ///The operators for filters at "$filter":
        ///1-Different; 2-CaseSensitiveEqual; 3-CaseSensitiveDifferent; 4-StringContains; 5-CaseSensitiveStringContains; 6-Equals;
        ///7-MajorThan; 8-MinorThan; 9-MajorOrEqual; 10-MinorOrEqual;
        ///
        ///The logicals operators for filters at "$filter":
        ///0-AND;
        ///1-OR;
        ///
        /// </remarks>
        [HttpPost]
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetCfopNaoRelacionadoToExcel")]
        public string GetCfopNaoRelacionadoToExcel(string[] parameters)
        {
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var sJPropertiesAttributes = parameters[2];
            var aConvert = sJPropertiesAttributes.ConvertToDictionary();

            // Filter properties are resolved against CfopNaoRelacionado, and the raw JSON is
            // passed alongside the parsed filter string.
            string sEntityFilters = EntitySearch.ParseFromJEntitySearch(typeof(CfopNaoRelacionado), jEntitySearch);
            // Sorting on CfopSaidaRecebimento gives the exported rows a fixed order. Rows sharing
            // that value have no defined order among themselves.
            var oData = this.repository.Context.GetCfopNaoRelacionadoByEntitySearchNoAssociations(sEntityFilters, jEntitySearch).AsQueryable().OrderBy("CfopSaidaRecebimento asc");
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.CfopNaoRelacionado");
            #region UpdateMeta
            if (aConvert.Count > 0)
            {
                foreach (var oItem in metadata[0].Properties)
                {
                    oItem.IsBrowsable = aConvert.ContainsKey(oItem.Name);
                    if (oItem.IsBrowsable && !aConvert[oItem.Name].IsNullOrEmpty())
                        oItem.Caption = aConvert[oItem.Name];
                    oItem.Order = oItem.IsBrowsable ? Array.IndexOf(aConvert.Keys.ToArray(), oItem.Name) : -1;
                }
            }
            #endregion
            string arquivo = null;
            // The cell count is rows times browsable columns and is compared against
            // maxObjectExcelReturned. Under the limit, the file bytes come back as Base64.
            // Otherwise, the result of the paginated exporter is returned as is. Both Count() and
            // the export execute the query, so the data is read twice.
            if (oData.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                arquivo = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport {Entities = oData, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated}
                }));
            else
                arquivo = ExcelExportPagination<CfopNaoRelacionado>.CreateExcelDocumentFileMapPath("CfopNaoRelacionado", new ExcelExportPagination<CfopNaoRelacionado>.EntitiesToExport[]
                {
                    new ExcelExportPagination<CfopNaoRelacionado>.EntitiesToExport {Entities = oData, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated}
                });
            // The returned string is either Base64 file bytes or the result of the paginated
            // exporter.
            return arquivo;
        }

        /// <summary>
        /// Obter o pacote em Zip informando o XML que representa o relatório feito pelo repotGenerator GetCfopNaoRelacionadoToReportXml
        /// com uma data source que representa GetCfopNaoRelacionado.
        /// </summary>
        /// <param name="parameters">Conjuntos de informações complexas codificadas em JSON e separadas por ",". posição 0:Nome do report, posição 1:JEntitySearch, posição 2:JExpressionTranslated, posição 3:JInformationAttributes, posição 4:URL do ServiceBus, posição 5:Indica se o relatório possui media
        ///  Se o header idModeda não for definido, os dados vão ser retornados na moeda default do utilizador.
        /// </param>
        /// <remarks>
        ///Exemplo de filtro: {"Filters":[{"Property":"PropName1", "Value":1, "Operator":6, "LogicalOperator":0}]}
        ///Exemplo de ordenação: &$orderby=PropName1 asc, PropName2 desc,...
        ///
        ///The operators for filters at "$filter":
        ///1-Different ("ne" to OData); 2-CaseSensitiveEqual; 3-CaseSensitiveDifferent; 4-StringContains; 5-CaseSensitiveStringContains; 6-Equals ("eq" to OData);
        ///7-MajorThan("gt" to OData); 8-MinorThan("lt" to OData); 9-MajorOrEqual("ge" to OData); 10-MinorOrEqual("le" to OData);"
        ///
        ///The logicals operators for filters at "$filter":
        ///0-AND;
        ///1-OR;
        ///
        /// </remarks>
        [HttpPost]
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetCfopNaoRelacionadoToReportXml")]
        public string GetCfopNaoRelacionadoToReportXml(string[] parameters)
        {
            // Positions 0 to 5 are required: report name, entity search, translated expression,
            // column attributes, service bus URL and media flag. A shorter array throws
            // IndexOutOfRangeException.
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var sJPropertiesAttributes = parameters[3];
            var serviceBusUrl = parameters[4];
            // The media flag must be "true" or "false" in any letter case, or null, which reads as
            // false. Other text throws FormatException.
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var aConvert = sJPropertiesAttributes.ConvertToDictionary();

            var sEntityFilters = EntitySearch.ParseFromJEntitySearch(typeof(CfopNaoRelacionado), jEntitySearch);
            // This query is not enumerated in this method. The report carries the same entity
            // search JSON and applies it through its own data source.
            var oData = this.repository.Context.GetCfopNaoRelacionadoByEntitySearchNoAssociations(sEntityFilters, jEntitySearch);
            // Unlike the Excel export, this call passes true as a second argument when loading
            // metadata for the report.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.CfopNaoRelacionado", true);
            #region UpdateMeta
            if (aConvert.Count > 0)
            {
                foreach (var oItem in metadata[0].Properties)
                {
                    oItem.IsBrowsable = aConvert.ContainsKey(oItem.Name);
                    if (oItem.IsBrowsable && !aConvert[oItem.Name].IsNullOrEmpty())
                        oItem.Caption = aConvert[oItem.Name];
                    oItem.Order = oItem.IsBrowsable ? Array.IndexOf(aConvert.Keys.ToArray(), oItem.Name) : -1;
                }
            }
            #endregion
            BeltaroZip beltaroZip = new BeltaroZip();
            beltaroZip.AddStringContent(reportName + ".trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                {
                    ReportName = reportName,
                    Metadata = metadata.First(),
                    DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                    DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.MonitorRecebimentoNFDataSource",
                    DataSourceObject = "GetCfopNaoRelacionado",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jEntitySearch,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));
            // The reports assembly and the business assembly go into the same package as the .trdx
            // file, so the data source named in the report travels with it. HttpContext.Current
            // must be available for MapPath to resolve.
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            // The zip is returned Base64 encoded, which makes the response about four thirds the
            // size of the raw bytes.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Obter a metadata da consulta GetSampleCfopNaoRelacionado resultando em uma lista de objetos do tipo CfopNaoRelacionado.
        /// </summary>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetSampleCfopNaoRelacionado")]
        [HttpGet]
        public IQueryable<CfopNaoRelacionado> GetSampleCfopNaoRelacionado(string details)
        {
            //Query lazy onde os 100 registros seguintes já estarão em memória para quando o cliente solicitar.
            var oSample = this.repository.Context.GetCfopNaoRelacionadoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // At most 100 rows are loaded with no filter. Later query options operate on that
            // in-memory list, and the details argument is never read.
            return oSample.AsQueryable();
        }
        /// <summary>
        /// Obter a metadata da consulta GetLnfNotaFiscalItemEntradaFinalidadeRepetida resultando em uma lista de objetos do tipo LnfNotaFiscalItemEntradaFinalidadeRepetida.
        /// </summary>
        /// <remarks>
        /// Dados da exração de itens de NF que não se repetem de acordo com a estrutura finalidade conjugada CFOP x est_Codigo x est_ModeloDocFiscal x situação tributária x alíquota de ICMS.
        ///
        /// </remarks>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetLnfNotaFiscalItemEntradaFinalidadeRepetida")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemEntradaFinalidadeRepetida> GetLnfNotaFiscalItemEntradaFinalidadeRepetida()
        {
            // This is returned unexecuted so that request query options can be composed onto it.
            return this.repository.Context.GetLnfNotaFiscalItemEntradaFinalidadeRepetida().AsQueryable();
        }
        /// <summary>
        /// Obter os registros da consulta GetLnfNotaFiscalItemEntradaFinalidadeRepetida sem associação de navegação.
        /// </summary>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetLnfNotaFiscalItemEntradaFinalidadeRepetidaNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemEntradaFinalidadeRepetida> GetLnfNotaFiscalItemEntradaFinalidadeRepetidaNoAssociations()
        {
            // This variant does not load navigation properties, so expansions are not available.
            return this.repository.Context.GetLnfNotaFiscalItemEntradaFinalidadeRepetidaNoAssociations().AsQueryable();
        }
        /// <summary>
        /// Captura os registros da consulta GetLnfNotaFiscalItemEntradaFinalidadeRepetida.
        /// </summary>
        /// <remarks>
        /// Dados da exração de itens de NF que não se repetem de acordo com a estrutura finalidade conjugada CFOP x est_Codigo x est_ModeloDocFiscal x situação tributária x alíquota de ICMS.
        ///
        ///Exemplo de filtro: {"Filters":[{"Property":"PropName1", "Value":1, "Operator":6, "LogicalOperator":0}]}
        ///Exemplo de ordenação: &$orderby=PropName1 asc, PropName2 desc,...
        ///
        ///The operators for filters at "$filter":
        ///1-Different ("ne" to OData); 2-CaseSensitiveEqual; 3-CaseSensitiveDifferent; 4-StringContains; 5-CaseSensitiveStringContains; 6-Equals ("eq" to OData);
        ///7-MajorThan("gt" to OData); 8-MinorThan("lt" to OData); 9-MajorOrEqual("ge" to OData); 10-MinorOrEqual("le" to OData);"
        ///
        ///The logicals operators for filters at "$filter":
        ///0-AND;
        ///1-OR;
        ///
        /// </remarks>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetLnfNotaFiscalItemEntradaFinalidadeRepetidaByEntitySearch")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemEntradaFinalidadeRepetida> GetLnfNotaFiscalItemEntradaFinalidadeRepetidaByEntitySearch(string jEntitySearch)
        {
            // Filter property names in the JSON must exist on
            // LnfNotaFiscalItemEntradaFinalidadeRepetida for parsing to resolve them.
            return this.repository.Context.GetLnfNotaFiscalItemEntradaFinalidadeRepetidaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaFinalidadeRepetida), jEntitySearch), jEntitySearch).AsQueryable();
        }
        /// <summary>
        /// Captura os registros da consulta GetLnfNotaFiscalItemEntradaFinalidadeRepetida sem associação de navegação.
        /// </summary>
        /// <remarks>
        /// Dados da exração de itens de NF que não se repetem de acordo com a estrutura finalidade conjugada CFOP x est_Codigo x est_ModeloDocFiscal x situação tributária x alíquota de ICMS.
        ///
        ///Exemplo de filtro: {"Filters":[{"Property":"PropName1", "Value":1, "Operator":6, "LogicalOperator":0}]}
        ///Exemplo de ordenação: &$orderby=PropName1 asc, PropName2 desc,...
        ///
        ///The operators for filters at "$filter":
        ///1-Different ("ne" to OData); 2-CaseSensitiveEqual; 3-CaseSensitiveDifferent; 4-StringContains; 5-CaseSensitiveStringContains; 6-Equals ("eq" to OData);
        ///7-MajorThan("gt" to OData); 8-MinorThan("lt" to OData); 9-MajorOrEqual("ge" to OData); 10-MinorOrEqual("le" to OData);"
        ///
        ///The logicals operators for filters at "$filter":
        ///0-AND;
        ///1-OR;
        ///
        /// </remarks>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetLnfNotaFiscalItemEntradaFinalidadeRepetidaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemEntradaFinalidadeRepetida> GetLnfNotaFiscalItemEntradaFinalidadeRepetidaByEntitySearchNoAssociations(string jEntitySearch)
        {
            // The parsed filter and the raw JSON both go to the query, which does not load
            // navigation properties.
            return this.repository.Context.GetLnfNotaFiscalItemEntradaFinalidadeRepetidaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaFinalidadeRepetida), jEntitySearch), jEntitySearch).AsQueryable();
        }
    }
}
