/*
 * Exposes authorized Web API actions over several sales-summary views (payment type by terminal,
 * detailed payment type, returns by day, returns by terminal), all served from the controller's
 * repository context. Read actions return IQueryable results, either unfiltered or filtered by a
 * JSON entity search that EntitySearch.ParseFromJEntitySearch turns into a cleaned expression and
 * passes on with the raw text. Export actions follow one pipeline: read the positional parameter
 * array, parse the requested columns into a name-to-caption dictionary, query the view, and hide,
 * rename and reorder the metadata properties. The metadata then drives either an Excel file or a
 * zipped report definition, returned as a string. Sample actions hand back at most 100
 * materialized rows for previews.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using Breeze.WebApi2;
using Beltaro.DataService;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Business.Tools;
using Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell;

namespace Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalLojaCons01ConsResumoVendasUpsellController : ApiController
    {
        /// <summary>
        /// Builds a downloadable report package for the payment-by-terminal view: a .trdx
        /// definition plus two assemblies from the site's bin folder, zipped and Base64-encoded so
        /// it travels as a plain string. The parameter array is positional and needs at least six
        /// entries (name, query expression, translated expression, column list, service bus URL,
        /// media flag). Fewer entries throw IndexOutOfRangeException before any work is done.
        /// </summary>
        [Route("GetVResumoVendas_TipoPagamentoPorTerminalToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        public string GetVResumoVendas_TipoPagamentoPorTerminalToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jlinqExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string columnFields = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true"/"false" in any letter case and gives false for
            // null. Any other text throws FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            // Column specs are split with the separator and bracket markers passed here into a
            // dictionary keyed by property name, with an optional caption as the value. Key order
            // matters later, because it becomes the column order.
            Dictionary<string, string> columnFieldsDictionary = columnFields.ConvertToDictionary(",", "[", ":", "]");
            // Appends a clause naming the requested columns to the query expression. For example,
            // keys Valor and Terminal add
            // "LinqValidProperties{LinqValidProperties#==#SValor,Terminal}". The extended
            // expression is both parsed here and embedded in the report as JQueryExpression, so
            // the report's own data fetch sees the same column list.
            jlinqExpression += @"LinqValidProperties{LinqValidProperties#==#S" +
                               string.Join(",", columnFieldsDictionary.Keys) + "}";
            string expressionCleaned = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_TipoPagamentoPorTerminal), jlinqExpression);
            var itemsToExport = repository.Context.GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearchNoAssociations(expressionCleaned, jlinqExpression);
            // The metadata is looked up by the view's full type name and must return at least one
            // entry, because metadata[0] and First() are read unguarded below.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_TipoPagamentoPorTerminal", true);
            // With an empty column list the loop is skipped, so every property keeps the
            // visibility, caption and order the metadata already had.
            if (columnFieldsDictionary.Count > 0)
                foreach (var item in metadata[0].Properties)
                {
                    // A property stays visible only if the client asked for it by name. Name
                    // matching follows the dictionary's key comparison.
                    item.IsBrowsable = columnFieldsDictionary.ContainsKey(item.Name);
                    // An empty caption in the spec keeps the metadata's own caption; only a
                    // non-empty value replaces it.
                    if (item.IsBrowsable && !columnFieldsDictionary[item.Name].IsNullOrEmpty())
                        item.Caption = columnFieldsDictionary[item.Name];
                    // Order is the key's position in the dictionary's enumeration. For example,
                    // with keys Valor, Terminal, Valor gets 0, Terminal gets 1, and every
                    // unrequested property gets -1.
                    item.Order = item.IsBrowsable
                        ? Array.IndexOf(columnFieldsDictionary.Keys.ToArray(), item.Name)
                        : -1;
                }

            // The archive holds the generated report XML under "<reportName>.trdx", together with
            // the data-source assembly named in DataSourceAssembly and the main view assembly, so
            // the report can be opened elsewhere with its data source.
            var zip = new BeltaroZip();
            zip.AddStringContent($"{reportName}.trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                {
                    ReportName = reportName,
                    Metadata = metadata.First(),
                    DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasUpsellDataSource",
                    DataSourceObject = "GetVResumoVendas_TipoPagamentoPorTerminal",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jlinqExpression,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                })
            );

            // Server.MapPath relies on HttpContext.Current, so this must run on the request's
            // thread. It would fail if moved into background work.
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Cons01.BV" + ".Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Cons01.BV" + ".dll"));

            // The zip bytes are Base64-encoded because the action's return type is a string.
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Preview endpoint: the details argument plays no part in the result.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetSampleVResumoVendas_TipoPagamentoPorTerminal")]
        [HttpGet]
        public IQueryable<VResumoVendas_TipoPagamentoPorTerminal> GetSampleVResumoVendas_TipoPagamentoPorTerminal(string details)
        {
            // A null cleaned expression with an empty search means no filter. Take(100) caps the
            // preview and ToList runs the query immediately, so any later query options only work
            // on these 100 in-memory rows.
            var data1 = repository.Context.GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return data1.AsQueryable();
        }

        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendas_TipoPagamentoDetalhado")]
        [HttpGet]
        public IQueryable<VResumoVendas_TipoPagamentoDetalhado> GetVResumoVendas_TipoPagamentoDetalhado()
        {
            // Returns the view query unmaterialized, so filtering, paging or ordering applied to
            // the result by the Web API pipeline can still reach the data source.
            return repository.Context.GetVResumoVendas_TipoPagamentoDetalhado();
        }

        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendas_TipoPagamentoDetalhadoNoAssociations")]
        [HttpGet]
        public IQueryable<VResumoVendas_TipoPagamentoDetalhado> GetVResumoVendas_TipoPagamentoDetalhadoNoAssociations()
        {
            return repository.Context.GetVResumoVendas_TipoPagamentoDetalhadoNoAssociations();
        }


        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearch")]
        [HttpGet]
        public IQueryable<VResumoVendas_TipoPagamentoDetalhado> GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearch(string jEntitySearch)
        {
            // The search text is parsed against the detailed-payment type, and both the parsed
            // form and the original text go to the context method. A search that does not parse
            // fails here rather than returning an empty set.
            return repository.Context.GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_TipoPagamentoDetalhado), jEntitySearch), jEntitySearch);
        }

        [Route("GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearchNoAssociations")]
        [HttpGet]
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        public IQueryable<VResumoVendas_TipoPagamentoDetalhado> GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_TipoPagamentoDetalhado), jEntitySearch), jEntitySearch);
        }
        

        /// <summary>
        /// Exports the detailed-payment view to Excel. It needs at least three positional
        /// parameters: name, translated expression and column list.
        /// </summary>
        [Route("GetVResumoVendas_TipoPagamentoDetalhadoToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        public string GetVResumoVendas_TipoPagamentoDetalhadoToExcel(string[] parameters)
        {
            string reportName = parameters[0];
            string jExpressionTranslated = parameters[1];
            string columnFields = parameters[2];
            // Same column parsing as the report export: keys select and order the columns, values
            // optionally rename them.
            Dictionary<string, string> columnFieldsDictionary = columnFields.ConvertToDictionary(",", "[", ":", "]");
            reportName += @"LinqValidProperties{LinqValidProperties#==#S" +
                          string.Join(",", columnFieldsDictionary.Keys) + "}";
            string expressionCleaned = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_TipoPagamentoDetalhado), reportName);
            // Rows are sorted by CodCanalVenda ascending through a dynamic-LINQ string, so
            // renaming that property breaks the export at run time, not at compile time.
            var itemsToExport = repository.Context.GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearchNoAssociations(expressionCleaned, reportName).OrderBy("CodCanalVenda asc");
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_TipoPagamentoDetalhado", false);
            // An empty column list leaves the metadata as loaded, so every default-visible
            // property is exported.
            if (columnFieldsDictionary.Count > 0)
                foreach (var item in metadata[0].Properties)
                {
                    item.IsBrowsable = columnFieldsDictionary.ContainsKey(item.Name);
                    if (item.IsBrowsable && !columnFieldsDictionary[item.Name].IsNullOrEmpty())
                        item.Caption = columnFieldsDictionary[item.Name];
                    item.Order = item.IsBrowsable
                        ? Array.IndexOf(columnFieldsDictionary.Keys.ToArray(), item.Name)
                        : -1;
                }

            string msg;
            // The export size is rows × visible columns, and Count() runs a separate count query.
            // For example, 2,000 rows with 6 visible columns gives 12,000 cells. Below
            // maxObjectExcelReturned the whole file is built in memory; at or above it the
            // paginated exporter is used.
            if (itemsToExport.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) <
                maxObjectExcelReturned)
            {
                // Small exports return the workbook bytes themselves, Base64-encoded, in the
                // response string.
                msg = Convert.ToBase64String(ExcelExport
                    .CreateExcelDocumentFile(new[]
                    {
                        new ExcelExport.EntitiesToExport
                        {
                            Entities = itemsToExport,
                            Metadata = metadata.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }
                    }));
            }
            else
            {
                // Large exports return whatever string the paginated exporter produces from the
                // view name and the same query and metadata, not the Base64 file content, so
                // callers must handle both forms of msg.
                msg = ExcelExportPagination<VResumoVendas_TipoPagamentoDetalhado>
                    .CreateExcelDocumentFileMapPath(
                        "VResumoVendas_TipoPagamentoDetalhado", new[]
                        {
                            new ExcelExportPagination<VResumoVendas_TipoPagamentoDetalhado>
                                .EntitiesToExport
                            {
                                Entities = itemsToExport,
                                Metadata = metadata.First(),
                                JExpressionTranslated = jExpressionTranslated
                            }
                        });
            }

            return msg;
        }

        /// <summary>
        /// Same report-package pipeline as the payment-by-terminal version, bound to the
        /// detailed-payment view and its DataSourceObject. It takes the same six positional
        /// parameters, and any of them missing throws.
        /// </summary>
        [Route("GetVResumoVendas_TipoPagamentoDetalhadoToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        public string GetVResumoVendas_TipoPagamentoDetalhadoToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jlinqExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string columnFields = parameters[3];
            string serviceBusUrl = parameters[4];
            // Only "true"/"false" (any letter case) parse. Other text throws FormatException
            // before the query runs.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> columnFieldsDictionary = columnFields.ConvertToDictionary(",", "[", ":", "]");
            jlinqExpression += @"LinqValidProperties{LinqValidProperties#==#S" +
                               string.Join(",", columnFieldsDictionary.Keys) + "}";
            string expressionCleaned = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_TipoPagamentoDetalhado), jlinqExpression);
            var itemsToExport = repository.Context.GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearchNoAssociations(expressionCleaned, jlinqExpression);
            // The metadata must yield at least one entry, because the loop and the report read
            // metadata[0] and First() directly.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_TipoPagamentoDetalhado", true);
            if (columnFieldsDictionary.Count > 0)
                foreach (var item in metadata[0].Properties)
                {
                    item.IsBrowsable = columnFieldsDictionary.ContainsKey(item.Name);
                    if (item.IsBrowsable && !columnFieldsDictionary[item.Name].IsNullOrEmpty())
                        item.Caption = columnFieldsDictionary[item.Name];
                    // The column order follows the key order in the spec. For example, a spec
                    // listing Terminal then Valor gives Terminal 0 and Valor 1, and all unlisted
                    // properties get -1 and are hidden.
                    item.Order = item.IsBrowsable
                        ? Array.IndexOf(columnFieldsDictionary.Keys.ToArray(), item.Name)
                        : -1;
                }

            // The .trdx name comes straight from reportName, and the report carries both the
            // translated expression and the expression extended with the column clause.
            var zip = new BeltaroZip();
            zip.AddStringContent($"{reportName}.trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                {
                    ReportName = reportName,
                    Metadata = metadata.First(),
                    DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasUpsellDataSource",
                    DataSourceObject = "GetVResumoVendas_TipoPagamentoDetalhado",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jlinqExpression,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                })
            );

            // MapPath needs the current HTTP request, so this step can only run inside the
            // request.
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Cons01.BV" + ".Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Cons01.BV" + ".dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Preview of at most 100 detailed-payment rows. The details argument does not affect the
        /// result.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetSampleVResumoVendas_TipoPagamentoDetalhado")]
        [HttpGet]
        public IQueryable<VResumoVendas_TipoPagamentoDetalhado> GetSampleVResumoVendas_TipoPagamentoDetalhado(string details)
        {
            // The query is materialized before returning, so the row cap applies before any
            // client-side filtering.
            var data1 = repository.Context.GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return data1.AsQueryable();
        }

        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendas_DevolucaoPorDia")]
        [HttpGet]
        public IQueryable<VResumoVendas_DevolucaoPorDia> GetVResumoVendas_DevolucaoPorDia()
        {
            // Unfiltered query over the returns-by-day view, left unmaterialized for the pipeline
            // to compose on.
            return repository.Context.GetVResumoVendas_DevolucaoPorDia();
        }

        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendas_DevolucaoPorDiaNoAssociations")]
        [HttpGet]
        public IQueryable<VResumoVendas_DevolucaoPorDia> GetVResumoVendas_DevolucaoPorDiaNoAssociations()
        {
            return repository.Context.GetVResumoVendas_DevolucaoPorDiaNoAssociations();
        }


        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendas_DevolucaoPorDiaByEntitySearch")]
        [HttpGet]
        public IQueryable<VResumoVendas_DevolucaoPorDia> GetVResumoVendas_DevolucaoPorDiaByEntitySearch(string jEntitySearch)
        {
            // Parses the JSON search against the returns-by-day type. Both the parsed expression
            // and the original search text are required by the context method.
            return repository.Context.GetVResumoVendas_DevolucaoPorDiaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_DevolucaoPorDia), jEntitySearch), jEntitySearch);
        }

        [Route("GetVResumoVendas_DevolucaoPorDiaByEntitySearchNoAssociations")]
        [HttpGet]
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        public IQueryable<VResumoVendas_DevolucaoPorDia> GetVResumoVendas_DevolucaoPorDiaByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetVResumoVendas_DevolucaoPorDiaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_DevolucaoPorDia), jEntitySearch), jEntitySearch);
        }
        

        /// <summary>
        /// Excel export for the returns-by-day view. It takes name, translated expression and
        /// column list, in that order.
        /// </summary>
        [Route("GetVResumoVendas_DevolucaoPorDiaToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        public string GetVResumoVendas_DevolucaoPorDiaToExcel(string[] parameters)
        {
            string reportName = parameters[0];
            string jExpressionTranslated = parameters[1];
            string columnFields = parameters[2];
            Dictionary<string, string> columnFieldsDictionary = columnFields.ConvertToDictionary(",", "[", ":", "]");
            reportName += @"LinqValidProperties{LinqValidProperties#==#S" +
                          string.Join(",", columnFieldsDictionary.Keys) + "}";
            string expressionCleaned = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_DevolucaoPorDia), reportName);
            // The CodCanalVenda ordering is a string resolved at run time, so this view must
            // expose that property for the export to work.
            var itemsToExport = repository.Context.GetVResumoVendas_DevolucaoPorDiaByEntitySearchNoAssociations(expressionCleaned, reportName).OrderBy("CodCanalVenda asc");
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_DevolucaoPorDia", false);
            if (columnFieldsDictionary.Count > 0)
                foreach (var item in metadata[0].Properties)
                {
                    item.IsBrowsable = columnFieldsDictionary.ContainsKey(item.Name);
                    if (item.IsBrowsable && !columnFieldsDictionary[item.Name].IsNullOrEmpty())
                        item.Caption = columnFieldsDictionary[item.Name];
                    item.Order = item.IsBrowsable
                        ? Array.IndexOf(columnFieldsDictionary.Keys.ToArray(), item.Name)
                        : -1;
                }

            string msg;
            // The size check counts the filtered rows times the columns left visible after the
            // loop. With an empty column list, all default-visible columns count.
            if (itemsToExport.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) <
                maxObjectExcelReturned)
            {
                msg = Convert.ToBase64String(ExcelExport
                    .CreateExcelDocumentFile(new[]
                    {
                        new ExcelExport.EntitiesToExport
                        {
                            Entities = itemsToExport,
                            Metadata = metadata.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }
                    }));
            }
            else
            {
                // At or above the limit, the paginated exporter handles the returns-by-day rows
                // and the returned string replaces the Base64 payload.
                msg = ExcelExportPagination<VResumoVendas_DevolucaoPorDia>
                    .CreateExcelDocumentFileMapPath(
                        "VResumoVendas_DevolucaoPorDia", new[]
                        {
                            new ExcelExportPagination<VResumoVendas_DevolucaoPorDia>
                                .EntitiesToExport
                            {
                                Entities = itemsToExport,
                                Metadata = metadata.First(),
                                JExpressionTranslated = jExpressionTranslated
                            }
                        });
            }

            return msg;
        }

        /// <summary>
        /// Report package for the returns-by-day view. Apart from the view type, metadata name and
        /// DataSourceObject, it matches the other ToReportXml actions step for step.
        /// </summary>
        [Route("GetVResumoVendas_DevolucaoPorDiaToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        public string GetVResumoVendas_DevolucaoPorDiaToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jlinqExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string columnFields = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> columnFieldsDictionary = columnFields.ConvertToDictionary(",", "[", ":", "]");
            // The requested column names are embedded in the expression that the report stores, so
            // the report later queries the same columns the metadata marks as visible.
            jlinqExpression += @"LinqValidProperties{LinqValidProperties#==#S" +
                               string.Join(",", columnFieldsDictionary.Keys) + "}";
            string expressionCleaned = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_DevolucaoPorDia), jlinqExpression);
            var itemsToExport = repository.Context.GetVResumoVendas_DevolucaoPorDiaByEntitySearchNoAssociations(expressionCleaned, jlinqExpression);
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_DevolucaoPorDia", true);
            if (columnFieldsDictionary.Count > 0)
                foreach (var item in metadata[0].Properties)
                {
                    item.IsBrowsable = columnFieldsDictionary.ContainsKey(item.Name);
                    if (item.IsBrowsable && !columnFieldsDictionary[item.Name].IsNullOrEmpty())
                        item.Caption = columnFieldsDictionary[item.Name];
                    item.Order = item.IsBrowsable
                        ? Array.IndexOf(columnFieldsDictionary.Keys.ToArray(), item.Name)
                        : -1;
                }

            // Zips the report definition with the two assemblies from bin. The client receives the
            // archive as one Base64 string.
            var zip = new BeltaroZip();
            zip.AddStringContent($"{reportName}.trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                {
                    ReportName = reportName,
                    Metadata = metadata.First(),
                    DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasUpsellDataSource",
                    DataSourceObject = "GetVResumoVendas_DevolucaoPorDia",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jlinqExpression,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                })
            );

            // Both files are read from the site's bin folder resolved through the current request,
            // and those assemblies must be present there for the package to be built.
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Cons01.BV" + ".Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Cons01.BV" + ".dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Preview of returns-by-day data. The details argument is not used in building the result.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetSampleVResumoVendas_DevolucaoPorDia")]
        [HttpGet]
        public IQueryable<VResumoVendas_DevolucaoPorDia> GetSampleVResumoVendas_DevolucaoPorDia(string details)
        {
            // At most 100 rows are fetched without a filter and held in memory, so the returned
            // IQueryable no longer queries the database.
            var data1 = repository.Context.GetVResumoVendas_DevolucaoPorDiaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return data1.AsQueryable();
        }

        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendas_DevolucaoPorTerminal")]
        [HttpGet]
        public IQueryable<VResumoVendas_DevolucaoPorTerminal> GetVResumoVendas_DevolucaoPorTerminal()
        {
            // Only the plain unfiltered query over the returns-by-terminal view is exposed in this
            // part of the controller.
            return repository.Context.GetVResumoVendas_DevolucaoPorTerminal();
        }
    }
}
