/*
 * Serves read-only Web API actions for three entity types, LogPedidoMovimentacao,
 * SimulacaoCondicaoPamentoParcelas and SimulacaoCondicaoPagamento, plus a sample of
 * LogPedidoItemMovimentacao, all drawn from the repository's context. GET actions return the
 * context's query either with or without associations, optionally narrowed by a JSON entity search
 * that is parsed against the entity type and also passed on unchanged. For the first two types,
 * POST actions take a positional string array, filter the data, then rewrite the metadata's
 * property visibility, captions and order from an export-property list. They then return either an
 * Excel export or a base64 zip holding a report definition and two assemblies. Every action
 * carries the controller's own authorization attribute.
 */
using System.Collections.Generic;
using System.Web.Http;
using System.Linq;
using Breeze.WebApi2;

using Beltaro.Operacional.Compra.BV;
using Beltaro.DataService;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

using System;
using Beltaro.LinqExtensions.Dynamic;
using System.Web;

/// <summary>
/// Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
/// </summary>
namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalCompraPedidoCompraProdutoController : ApiController
    {
        #region Methods

        /// <summary>
        /// Returns at most 100 LogPedidoItemMovimentacao rows, a different type from the other Log
        /// actions here. The search gets a null parsed query and an empty raw search, and
        /// Take(100).ToList() runs it at once. So the rows are loaded before the response is built,
        /// and any later query options apply to this in-memory list, not to the database.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetSampleLogPedidoItemMovimentacao")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoItemMovimentacao> GetSampleLogPedidoItemMovimentacao(string details)
        {
            //List of 100
            List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoItemMovimentacao> Lret = repository.Context.GetLogPedidoItemMovimentacaoByEntitySearchNoAssociations(null, "").Take(100).ToList();

            // AsQueryable wraps the materialized list so the action keeps the IQueryable signature
            // of its siblings; nothing further reaches the data store.
            return Lret.AsQueryable();
        }
        
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetLogPedidoMovimentacao")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoMovimentacao> GetLogPedidoMovimentacao()
        {
            // Returns the context's query unexecuted, so filtering or paging composed onto it
            // later is still applied before it is enumerated for the response.
            return repository.Context.GetLogPedidoMovimentacao();
        }

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetLogPedidoMovimentacaoNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoMovimentacao> GetLogPedidoMovimentacaoNoAssociations()
        {
            // Same entity as the full query, but through the context's NoAssociations variant,
            // which the Excel and report exports below also use.
            return repository.Context.GetLogPedidoMovimentacaoNoAssociations();
        }

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetLogPedidoMovimentacaoByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoMovimentacao> GetLogPedidoMovimentacaoByEntitySearch(string jEntitySearch)
        {
            // The JSON search is passed twice: once parsed against the LogPedidoMovimentacao type
            // into the query string the context expects, and once raw.
            return repository.Context.GetLogPedidoMovimentacaoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoMovimentacao), jEntitySearch), jEntitySearch);
        }

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetLogPedidoMovimentacaoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoMovimentacao> GetLogPedidoMovimentacaoByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same two-argument pattern as the ByEntitySearch action, routed to the NoAssociations
            // query.
            return repository.Context.GetLogPedidoMovimentacaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoMovimentacao), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Expects parameters in fixed positions: 0 the JSON search, 1 the translated expression
        /// passed through to the workbook, 2 the export-property list. A shorter array throws
        /// IndexOutOfRangeException before any query runs.
        /// </summary>
        [Route("GetLogPedidoMovimentacaoToExcel")]
        [HttpPost]
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public string GetLogPedidoMovimentacaoToExcel(string[] parameters)
        {
            #region Initializations
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string exportProperties = parameters[2];
            // Keys of this dictionary are matched against metadata property names below, and
            // non-empty values become captions; an empty dictionary leaves the metadata as
            // returned.
            Dictionary<string, string> dictExportProperties = exportProperties.ConvertToDictionary(",", "[", ":", "]");
            #endregion
            string slectQueryEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoMovimentacao), jEntitySearch);
            // The string-based ordering by DataHoraLog ascending fixes the row order in the
            // workbook; the query is still deferred here.
            IQueryable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoMovimentacao> ilogPedidoMovimentacao = repository.Context.GetLogPedidoMovimentacaoByEntitySearchNoAssociations(slectQueryEntitySearch, jEntitySearch).OrderBy("DataHoraLog asc");
            // The list is read at index 0 and through First(), so it must hold at least one entry;
            // its property definitions are changed in place for this export.
            List<BeltaroEntityReferenceInfo> BeltaroMetadataObject = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoMovimentacao", false, false);
            //If there are properties to be exported
            if (dictExportProperties.Count > 0)
            {
                foreach (PropertyDefinitions pd in BeltaroMetadataObject[0].Properties)
                {
                    // A property is exported only when the dictionary names it, so any property
                    // the client left out is hidden.
                    pd.IsBrowsable = dictExportProperties.ContainsKey(pd.Name);

                    // An empty value keeps the metadata's own caption; only a non-empty value
                    // renames the column.
                    if (pd.IsBrowsable && !dictExportProperties[pd.Name].IsNullOrEmpty())
                        pd.Caption = dictExportProperties[pd.Name];

                    // Column order is the name's position in the dictionary's key sequence. With
                    // keys DataHoraLog then Id, DataHoraLog gets 0 and Id gets 1, while hidden
                    // properties get -1.
                    pd.Order = pd.IsBrowsable ? Array.IndexOf(dictExportProperties.Keys.ToArray(), pd.Name) : -1;
                }
            }
            // Count() runs the query once to size the export: rows times visible columns is
            // compared with maxObjectExcelReturned. For 500 rows and 8 columns the product is
            // 4,000. Below the limit, the workbook is built in memory and returned as base64.
            // Otherwise the paginated exporter gets the query and its string result is returned
            // without encoding, so callers receive one of two forms.
            return (ilogPedidoMovimentacao.Count() * BeltaroMetadataObject[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport { Entities = ilogPedidoMovimentacao, Metadata = BeltaroMetadataObject.First(), JExpressionTranslated = jExpressionTranslated } }))
                : ExcelExportPagination<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoMovimentacao>.CreateExcelDocumentFileMapPath("LogPedidoMovimentacao", new ExcelExportPagination<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoMovimentacao>.EntitiesToExport[] { new ExcelExportPagination<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoMovimentacao>.EntitiesToExport { Entities = ilogPedidoMovimentacao, Metadata = BeltaroMetadataObject.First(), JExpressionTranslated = jExpressionTranslated } });


        }

        /// <summary>
        /// Positional parameters: 0 report name, also used for the .trdx entry name; 1 JSON search;
        /// 2 translated expression; 3 export-property list; 4 service bus URL; 5 the media flag.
        /// </summary>
        [Route("GetLogPedidoMovimentacaoToReportXml")]
        [HttpPost]
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public string GetLogPedidoMovimentacaoToReportXml(string[] parameters)
        {
            #region Initializations

            string pReportName = parameters[0];
            string pEntitySearch = parameters[1];
            string pExpressionTranslate = parameters[2];
            string exportProperties = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts only "True" or "False", ignoring case, and throws
            // FormatException otherwise; a null element yields false.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> dictExportProperties = exportProperties.ConvertToDictionary(",", "[", ":", "]");

            #endregion

            string slectQueryEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoMovimentacao), pEntitySearch);
            IQueryable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoMovimentacao> ilogPedidoMovimentacao = repository.Context.GetLogPedidoMovimentacaoByEntitySearchNoAssociations(slectQueryEntitySearch, pEntitySearch);
            // Unlike the Excel export, metadata is requested with true as the second argument; the
            // property rewriting that follows is the same.
            List<BeltaroEntityReferenceInfo> obj = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoMovimentacao", true, false);

            //If there are properties to be exported
            if (dictExportProperties.Count > 0)
            {
                foreach (PropertyDefinitions pd in obj[0].Properties)
                {
                    pd.IsBrowsable = dictExportProperties.ContainsKey(pd.Name);

                    if (pd.IsBrowsable && !dictExportProperties[pd.Name].IsNullOrEmpty())
                        pd.Caption = dictExportProperties[pd.Name];

                    // Same ordering rule as in the Excel export: position among the dictionary
                    // keys, or -1 when hidden.
                    pd.Order = pd.IsBrowsable ? Array.IndexOf(dictExportProperties.Keys.ToArray(), pd.Name) : -1;
                }
            }

            // The zip carries the report definition next to the Reports assembly named as its data
            // source and the BV assembly.
            BeltaroZip BeltaroZip = new BeltaroZip();

            // The definition receives the data source assembly, the class
            // PedidoCompraProdutoDataSource and the method name GetLogPedidoMovimentacao. It also
            // gets the raw JSON search rather than the parsed query, plus the translated
            // expression, service bus URL and media flag.
            BeltaroZip.AddStringContent(pReportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = pReportName, Metadata = obj.First(), DataSourceAssembly = "Beltaro.Operacional.Compra.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Compra.BV.Reports.PedidoCompraProdutoDataSource", DataSourceObject = "GetLogPedidoMovimentacao", JExpressionTranslated = pExpressionTranslate, JQueryExpression = pEntitySearch, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            // Server.MapPath resolves the site's bin folder through HttpContext.Current, which is
            // null outside a live request, so this action depends on running inside one.
            BeltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            BeltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));

            // The zip bytes go back base64-encoded inside the response string.
            return Convert.ToBase64String(BeltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Like the item sample, capped at 100 rows and loaded immediately, with a null parsed
        /// search and an empty raw search.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetSampleLogPedidoMovimentacao")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoMovimentacao> GetSampleLogPedidoMovimentacao(string details)
        {
            //List of 100
            List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoMovimentacao> Lret = repository.Context.GetLogPedidoMovimentacaoByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return Lret.AsQueryable();
        }
        
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetSimulacaoCondicaoPamentoParcelas")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPamentoParcelas> GetSimulacaoCondicaoPamentoParcelas()
        {
            // AsQueryable adapts the context result to the return type: an existing IQueryable
            // passes through, while a plain sequence is wrapped and later query options then run
            // in memory.
            return repository.Context.GetSimulacaoCondicaoPamentoParcelas().AsQueryable();
        }

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetSimulacaoCondicaoPamentoParcelasNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPamentoParcelas> GetSimulacaoCondicaoPamentoParcelasNoAssociations()
        {
            return repository.Context.GetSimulacaoCondicaoPamentoParcelasNoAssociations().AsQueryable();
        }

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetSimulacaoCondicaoPamentoParcelasByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPamentoParcelas> GetSimulacaoCondicaoPamentoParcelasByEntitySearch(string jEntitySearch)
        {
            // The JSON search is parsed against SimulacaoCondicaoPamentoParcelas and also passed
            // raw, then adapted with AsQueryable.
            return repository.Context.GetSimulacaoCondicaoPamentoParcelasByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPamentoParcelas), jEntitySearch), jEntitySearch).AsQueryable();
        }

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetSimulacaoCondicaoPamentoParcelasByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPamentoParcelas> GetSimulacaoCondicaoPamentoParcelasByEntitySearchNoAssociations(string jEntitySearch)
        {
            // NoAssociations variant of the search above, with the same two arguments.
            return repository.Context.GetSimulacaoCondicaoPamentoParcelasByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPamentoParcelas), jEntitySearch), jEntitySearch).AsQueryable();
        }

        /// <summary>
        /// Same three-position parameter layout, property rewriting and size threshold as the
        /// LogPedidoMovimentacao export, applied to SimulacaoCondicaoPamentoParcelas.
        /// </summary>
        [Route("GetSimulacaoCondicaoPamentoParcelasToExcel")]
        [HttpPost]
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public string GetSimulacaoCondicaoPamentoParcelasToExcel(string[] parameters)
        {
            #region Initializations
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string exportProperties = parameters[2];
            Dictionary<string, string> dictExportProperties = exportProperties.ConvertToDictionary(",", "[", ":", "]");
            #endregion
            string slectQueryEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPamentoParcelas), jEntitySearch);
            // AsQueryable lets the string-based OrderBy apply whatever the context returns; rows
            // are ordered by Id ascending.
            IQueryable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPamentoParcelas> isimulacaoCondicaoPamentoParcelas = repository.Context.GetSimulacaoCondicaoPamentoParcelasByEntitySearchNoAssociations(slectQueryEntitySearch, jEntitySearch).AsQueryable().OrderBy("Id asc");
            List<BeltaroEntityReferenceInfo> BeltaroMetadataObject = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPamentoParcelas", false, false);
            //If there are properties to be exported
            if (dictExportProperties.Count > 0)
            {
                foreach (PropertyDefinitions pd in BeltaroMetadataObject[0].Properties)
                {
                    pd.IsBrowsable = dictExportProperties.ContainsKey(pd.Name);

                    if (pd.IsBrowsable && !dictExportProperties[pd.Name].IsNullOrEmpty())
                        pd.Caption = dictExportProperties[pd.Name];

                    pd.Order = pd.IsBrowsable ? Array.IndexOf(dictExportProperties.Keys.ToArray(), pd.Name) : -1;
                }
            }
            // Same threshold rule: in-memory base64 workbook below maxObjectExcelReturned,
            // otherwise the paginated exporter named SimulacaoCondicaoPamentoParcelas and its
            // unencoded string result.
            return (isimulacaoCondicaoPamentoParcelas.Count() * BeltaroMetadataObject[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport { Entities = isimulacaoCondicaoPamentoParcelas, Metadata = BeltaroMetadataObject.First(), JExpressionTranslated = jExpressionTranslated } }))
                : ExcelExportPagination<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPamentoParcelas>.CreateExcelDocumentFileMapPath("SimulacaoCondicaoPamentoParcelas", new ExcelExportPagination<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPamentoParcelas>.EntitiesToExport[] { new ExcelExportPagination<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPamentoParcelas> .EntitiesToExport { Entities = isimulacaoCondicaoPamentoParcelas, Metadata = BeltaroMetadataObject.First(), JExpressionTranslated = jExpressionTranslated } });


        }

        /// <summary>
        /// Same six-position layout as the LogPedidoMovimentacao report export; index 5 must parse
        /// as a boolean or the call throws before any query.
        /// </summary>
        [Route("GetSimulacaoCondicaoPamentoParcelasToReportXml")]
        [HttpPost]
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public string GetSimulacaoCondicaoPamentoParcelasToReportXml(string[] parameters)
        {
            #region Initializations

            string pReportName = parameters[0];
            string pEntitySearch = parameters[1];
            string pExpressionTranslate = parameters[2];
            string exportProperties = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> dictExportProperties = exportProperties.ConvertToDictionary(",", "[", ":", "]");

            #endregion

            string slectQueryEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPamentoParcelas), pEntitySearch);
            IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPamentoParcelas> isimulacaoCondicaoPamentoParcelas = repository.Context.GetSimulacaoCondicaoPamentoParcelasByEntitySearchNoAssociations(slectQueryEntitySearch, pEntitySearch);
            // As in the other report export, metadata is requested with true as the second
            // argument and must contain at least one entry.
            List<BeltaroEntityReferenceInfo> obj = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPamentoParcelas", true, false);

            //If there are properties to be exported
            if (dictExportProperties.Count > 0)
            {
                foreach (PropertyDefinitions pd in obj[0].Properties)
                {
                    pd.IsBrowsable = dictExportProperties.ContainsKey(pd.Name);

                    if (pd.IsBrowsable && !dictExportProperties[pd.Name].IsNullOrEmpty())
                        pd.Caption = dictExportProperties[pd.Name];

                    pd.Order = pd.IsBrowsable ? Array.IndexOf(dictExportProperties.Keys.ToArray(), pd.Name) : -1;
                }
            }

            BeltaroZip BeltaroZip = new BeltaroZip();

            // Points the report at GetSimulacaoCondicaoPamentoParcelas on the same
            // PedidoCompraProdutoDataSource class the log report uses.
            BeltaroZip.AddStringContent(pReportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = pReportName, Metadata = obj.First(), DataSourceAssembly = "Beltaro.Operacional.Compra.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Compra.BV.Reports.PedidoCompraProdutoDataSource", DataSourceObject = "GetSimulacaoCondicaoPamentoParcelas", JExpressionTranslated = pExpressionTranslate, JQueryExpression = pEntitySearch, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            // Both assembly paths come from the request's HttpContext, so this also fails outside
            // a live request.
            BeltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            BeltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));

            return Convert.ToBase64String(BeltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Sample of at most 100 SimulacaoCondicaoPamentoParcelas rows, materialized before
        /// returning, so later query options work on the list.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetSampleSimulacaoCondicaoPamentoParcelas")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPamentoParcelas> GetSampleSimulacaoCondicaoPamentoParcelas(string details)
        {
            //List of 100
            List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPamentoParcelas> Lret = repository.Context.GetSimulacaoCondicaoPamentoParcelasByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return Lret.AsQueryable();
        }
        
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetSimulacaoCondicaoPagamento")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPagamento> GetSimulacaoCondicaoPagamento()
        {
            // SimulacaoCondicaoPagamento only has the four query actions here, with no export or
            // sample action; AsQueryable adapts the context result as above.
            return repository.Context.GetSimulacaoCondicaoPagamento().AsQueryable();
        }

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetSimulacaoCondicaoPagamentoNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPagamento> GetSimulacaoCondicaoPagamentoNoAssociations()
        {
            return repository.Context.GetSimulacaoCondicaoPagamentoNoAssociations().AsQueryable();
        }

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetSimulacaoCondicaoPagamentoByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPagamento> GetSimulacaoCondicaoPagamentoByEntitySearch(string jEntitySearch)
        {
            // Parsed against SimulacaoCondicaoPagamento, with the raw JSON search passed
            // alongside.
            return repository.Context.GetSimulacaoCondicaoPagamentoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPagamento), jEntitySearch), jEntitySearch).AsQueryable();
        }

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetSimulacaoCondicaoPagamentoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPagamento> GetSimulacaoCondicaoPagamentoByEntitySearchNoAssociations(string jEntitySearch)
        {
            // NoAssociations variant of the SimulacaoCondicaoPagamento search, using the same
            // parse-then-pass pattern.
            return repository.Context.GetSimulacaoCondicaoPagamentoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPagamento), jEntitySearch), jEntitySearch).AsQueryable();
        }

        #endregion
    }
}
