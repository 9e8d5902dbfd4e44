/*
 * Serves read-only queries over three sales-summary view types, plus a sample endpoint for the
 * OperacaoVenda view, through the controller's shared repository context. Each view gets plain and
 * NoAssociations endpoints, and two entity-search endpoints that parse the client's search string
 * with EntitySearch.ParseFromJEntitySearch and pass both the parsed and the raw form to the
 * context. TipoPagamento and TipoPagamentoPorTerminal also get export endpoints. These take a
 * positional string array, append the requested column list to the search, restrict and reorder
 * the view's metadata to those columns, and return Base64 text. That text is either an Excel
 * workbook, chosen between an in-memory and a paginated export by cell count, or a zip holding a
 * report definition and two assemblies.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using System;

namespace Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalLojaCons01ConsResumoVendasController : ApiController
    {
        /// <summary>
        /// Returns at most 100 rows as a preview. The details argument plays no part in the query.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetSampleVResumoVendas_OperacaoVenda")]
		[HttpGet]
        public IQueryable<VResumoVendas_OperacaoVenda> GetSampleVResumoVendas_OperacaoVenda(string details)
        {
            // A null parsed search with an empty raw search selects the view unfiltered. ToList
            // runs the query here, so only the first 100 rows are fetched before the list is
            // wrapped again as a queryable.
            List<VResumoVendas_OperacaoVenda> list = repository.Context.GetVResumoVendas_OperacaoVendaByEntitySearchNoAssociations(null, "")
                .Take(100)
                .ToList();
            return list.AsQueryable();
        }
		
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_TipoPagamento")]
		[HttpGet]
        public IQueryable<VResumoVendas_TipoPagamento> GetVResumoVendas_TipoPagamento()
        {
			// The context's queryable is returned without being enumerated, so the database query
			// runs only when the framework serializes or further composes the response.
			var response = repository.Context.GetVResumoVendas_TipoPagamento();
			return response;
        }
		
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_TipoPagamentoNoAssociations")]
		[HttpGet]
        public IQueryable<VResumoVendas_TipoPagamento> GetVResumoVendas_TipoPagamentoNoAssociations()
        {
			var response = repository.Context.GetVResumoVendas_TipoPagamentoNoAssociations();
			return response;
        }
		
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_TipoPagamentoByEntitySearch")]
		[HttpGet]
        public IQueryable<VResumoVendas_TipoPagamento> GetVResumoVendas_TipoPagamentoByEntitySearch(string jEntitySearch)
        {
			// The three false flags are passed the same way in every parse call in this
			// controller. Both the parsed expression and the original string go to the context
			// method.
			string EntitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_TipoPagamento), jEntitySearch, false, false, false);
			var response = repository.Context.GetVResumoVendas_TipoPagamentoByEntitySearch(EntitySearch, jEntitySearch);
			return response;
        }
		
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_TipoPagamentoByEntitySearchNoAssociations")]
		[HttpGet]
        public IQueryable<VResumoVendas_TipoPagamento> GetVResumoVendas_TipoPagamentoByEntitySearchNoAssociations(string jEntitySearch)
        {
			string EntitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_TipoPagamento), jEntitySearch, false, false, false);
			var response = repository.Context.GetVResumoVendas_TipoPagamentoByEntitySearchNoAssociations(EntitySearch, jEntitySearch);
			return response;
        }
		
        /// <summary>
        /// Parameters are positional: the search string, the translated expression text, and the
        /// column list. An array shorter than three elements throws IndexOutOfRangeException.
        /// </summary>
        [Route("GetVResumoVendas_TipoPagamentoToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public string GetVResumoVendas_TipoPagamentoToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string columnsToInclude = parameters[2];
            // Keys are property names and values are optional captions, as the metadata loop below
            // uses them. An empty value keeps the property's existing caption.
            Dictionary<string, string> columns = columnsToInclude.ConvertToDictionary(",", "[", ":", "]");
            // The column list is appended before parsing so the parsed search also carries it. For
            // keys CodCanalVenda and Valor the suffix is
            // "LinqValidProperties{LinqValidProperties#==#SCodCanalVenda,Valor}". With no keys the
            // suffix ends in "#S}".
            jEntitySearch += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", columns.Keys) + "}";
            string EntitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_TipoPagamento), jEntitySearch, false, false, false);
            var list = repository.Context.GetVResumoVendas_TipoPagamentoByEntitySearchNoAssociations(EntitySearch, jEntitySearch)
                .OrderBy("CodCanalVenda asc");
            // Metadata is fetched with the flags false, false. The report export asks for the same
            // view with true, false.
            List<BeltaroEntityReferenceInfo> Metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamento", false, false);
            // When no columns were requested the metadata is left untouched, and its own browsable
            // flags and order decide what gets exported.
            if (columns.Count > 0)
            {
                // Each property becomes browsable only if it is named in the request, and its
                // order is its position among the requested keys. For keys [Valor, CodCanalVenda],
                // Valor gets order 0, CodCanalVenda gets 1, and every other property is hidden
                // with order -1.
                foreach (var prop in Metadata[0].Properties)
                {
                    prop.IsBrowsable = columns.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columns[prop.Name].IsNullOrEmpty()) prop.Caption = columns[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray(), prop.Name) : -1;
                }
            }
            string Base64JExcelDocument;
            // Count() executes a count query. The row count times the number of visible columns is
            // compared with maxObjectExcelReturned. For example, 500 rows with 8 visible columns
            // gives 4000. Below the limit the workbook is built in memory. At or above it the
            // paginated exporter is used.
            if (list.Count() * Metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {
                // The workbook bytes are Base64-encoded here. The paginated branch returns its
                // exporter's string as is, with no conversion in this method.
                Base64JExcelDocument =
                    Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]{
                                                                            new ExcelExport.EntitiesToExport()
                                                                            {
                                                                                Entities = list,
                                                                                Metadata = Metadata.First(),
                                                                                JExpressionTranslated = jExpressionTranslated
                                                                            }
                                                                          }));
            }
            else
            {
                // The paginated exporter receives the view name as its first argument, along with
                // the same query, metadata and expression text as the in-memory branch.
                Base64JExcelDocument = ExcelExportPagination<VResumoVendas_TipoPagamento>
                    .CreateExcelDocumentFileMapPath("VResumoVendas_TipoPagamento",
                                                    new ExcelExportPagination<VResumoVendas_TipoPagamento>.EntitiesToExport[]{
                                                                            new ExcelExportPagination<VResumoVendas_TipoPagamento>.EntitiesToExport()
                                                                            {
                                                                                Entities = list,
                                                                                Metadata = Metadata.First(),
                                                                                JExpressionTranslated = jExpressionTranslated
                                                                            }
                                                                          });
            }
            return Base64JExcelDocument;
        }
        [Route("GetVResumoVendas_TipoPagamentoToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public string GetVResumoVendas_TipoPagamentoToReportXml(string[] parameters)
        {
            // Six positional parameters: report name, search string, translated expression, column
            // list, service bus URL and media flag.
            string ReportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string columnsToInclude = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any letter case, returns false for
            // null, and throws FormatException for any other text.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> columns = columnsToInclude.ConvertToDictionary(",", "[", ":", "]");
            // The search string now includes the column clause, and this extended string is what
            // the report definition receives as JQueryExpression below.
            jEntitySearch += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", columns.Keys) + "}";
            string EntitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_TipoPagamento), jEntitySearch, false, false, false);
            var list = repository.Context.GetVResumoVendas_TipoPagamentoByEntitySearchNoAssociations(EntitySearch, jEntitySearch);
            // The first flag is true here, unlike the Excel export, so the report and the workbook
            // may see different metadata for the same view.
            List<BeltaroEntityReferenceInfo> Metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamento", true, false);
            // Same column filtering as the Excel export: listed properties become visible with
            // optional captions and positional order, and all others are hidden.
            if (columns.Count > 0)
            {
                foreach (var prop in Metadata[0].Properties)
                {
                    prop.IsBrowsable = columns.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columns[prop.Name].IsNullOrEmpty()) prop.Caption = columns[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray(), prop.Name) : -1;
                }
            }
            BeltaroZip beltaroZip = new BeltaroZip();
            // The .trdx entry is named after ReportName. The data source is identified only by
            // strings, and DataSourceObject matches this view's plain Get endpoint name. Renaming
            // that endpoint, the reports assembly or the data source class will not be caught by
            // the compiler.
            beltaroZip.AddStringContent(ReportName + ".trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
                {
                    ReportName = ReportName,
                    Metadata = Metadata.First(),
                    DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasDataSource",
                    DataSourceObject = "GetVResumoVendas_TipoPagamento",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jEntitySearch,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));
            // Assembly paths are resolved against the site's bin folder through
            // HttpContext.Current. Outside an active HTTP request that property is null and this
            // line throws.
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
            // The zip is returned as a Base64 string so it can travel as plain text in the
            // response.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }
        /// <summary>
        /// Preview for the per-terminal view. It materializes the first 100 unfiltered rows, and
        /// details is not used.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetSampleVResumoVendas_TipoPagamento")]
		[HttpGet]
        public IQueryable<VResumoVendas_TipoPagamento> GetSampleVResumoVendas_TipoPagamento(string details)
        {
            List<VResumoVendas_TipoPagamento> list = repository.Context.GetVResumoVendas_TipoPagamentoByEntitySearchNoAssociations(null, "")
                .Take(100)
                .ToList();
            return list.AsQueryable();
        }
		
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_TipoPagamentoPorTerminal")]
		[HttpGet]
        public IQueryable<VResumoVendas_TipoPagamentoPorTerminal> GetVResumoVendas_TipoPagamentoPorTerminal()
        {
			// Deferred query, the same as the other plain endpoints: nothing runs until the result
			// is enumerated.
			var response = repository.Context.GetVResumoVendas_TipoPagamentoPorTerminal();
			return response;
        }
		
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_TipoPagamentoPorTerminalNoAssociations")]
		[HttpGet]
        public IQueryable<VResumoVendas_TipoPagamentoPorTerminal> GetVResumoVendas_TipoPagamentoPorTerminalNoAssociations()
        {
			var response = repository.Context.GetVResumoVendas_TipoPagamentoPorTerminalNoAssociations();
			return response;
        }
		
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearch")]
		[HttpGet]
        public IQueryable<VResumoVendas_TipoPagamentoPorTerminal> GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearch(string jEntitySearch)
        {
			// Parsed against the per-terminal type, so property names in the search must exist on
			// VResumoVendas_TipoPagamentoPorTerminal.
			string EntitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_TipoPagamentoPorTerminal), jEntitySearch, false, false, false);
			var response = repository.Context.GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearch(EntitySearch, jEntitySearch);
			return response;
        }
		
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearchNoAssociations")]
		[HttpGet]
        public IQueryable<VResumoVendas_TipoPagamentoPorTerminal> GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearchNoAssociations(string jEntitySearch)
        {
			string EntitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_TipoPagamentoPorTerminal), jEntitySearch, false, false, false);
			var response = repository.Context.GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearchNoAssociations(EntitySearch, jEntitySearch);
			return response;
        }
		
        [Route("GetVResumoVendas_TipoPagamentoPorTerminalToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public string GetVResumoVendas_TipoPagamentoPorTerminalToExcel(string[] parameters)
        {
            // Same three positional parameters as the TipoPagamento Excel export. Missing entries
            // throw IndexOutOfRangeException.
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string columnsToInclude = parameters[2];
            Dictionary<string, string> columns = columnsToInclude.ConvertToDictionary(",", "[", ":", "]");
            // Appends the requested column names as a LinqValidProperties clause so the parsed
            // search carries them.
            jEntitySearch += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", columns.Keys) + "}";
            string EntitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_TipoPagamentoPorTerminal), jEntitySearch, false, false, false);
            // The per-terminal export also sorts by CodCanalVenda ascending.
            var list = repository.Context.GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearchNoAssociations(EntitySearch, jEntitySearch)
                .OrderBy("CodCanalVenda asc");
            // Metadata is looked up by the per-terminal type's full name. That string has to match
            // the entity type, or Metadata[0] below has nothing to index.
            List<BeltaroEntityReferenceInfo> Metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamentoPorTerminal", false, false);
            if (columns.Count > 0)
            {
                // Hides properties that were not requested, applies any non-empty caption, and
                // orders visible ones by their position in the request.
                foreach (var prop in Metadata[0].Properties)
                {
                    prop.IsBrowsable = columns.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columns[prop.Name].IsNullOrEmpty()) prop.Caption = columns[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray(), prop.Name) : -1;
                }
            }
            string Base64JExcelDocument;
            // The same cell-count threshold chooses between the in-memory workbook and the
            // paginated export.
            if (list.Count() * Metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {
                Base64JExcelDocument =
                    Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]{
                                                                            new ExcelExport.EntitiesToExport()
                                                                            {
                                                                                Entities = list,
                                                                                Metadata = Metadata.First(),
                                                                                JExpressionTranslated = jExpressionTranslated
                                                                            }
                                                                          }));
            }
            else
            {
                // The paginated branch is typed and named for the per-terminal view.
                Base64JExcelDocument = ExcelExportPagination<VResumoVendas_TipoPagamentoPorTerminal>
                    .CreateExcelDocumentFileMapPath("VResumoVendas_TipoPagamentoPorTerminal",
                                                    new ExcelExportPagination<VResumoVendas_TipoPagamentoPorTerminal>.EntitiesToExport[]{
                                                                            new ExcelExportPagination<VResumoVendas_TipoPagamentoPorTerminal>.EntitiesToExport()
                                                                            {
                                                                                Entities = list,
                                                                                Metadata = Metadata.First(),
                                                                                JExpressionTranslated = jExpressionTranslated
                                                                            }
                                                                          });
            }
            return Base64JExcelDocument;
        }
        [Route("GetVResumoVendas_TipoPagamentoPorTerminalToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public string GetVResumoVendas_TipoPagamentoPorTerminalToReportXml(string[] parameters)
        {
            // Six positional parameters in the same order as the TipoPagamento report export.
            string ReportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string columnsToInclude = parameters[3];
            string serviceBusUrl = parameters[4];
            // Any text other than true or false in any case throws FormatException. Null yields
            // false.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> columns = columnsToInclude.ConvertToDictionary(",", "[", ":", "]");
            jEntitySearch += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", columns.Keys) + "}";
            string EntitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_TipoPagamentoPorTerminal), jEntitySearch, false, false, false);
            var list = repository.Context.GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearchNoAssociations(EntitySearch, jEntitySearch);
            // Metadata is requested with the first flag true, matching the other report export.
            List<BeltaroEntityReferenceInfo> Metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamentoPorTerminal", true, false);
            if (columns.Count > 0)
            {
                foreach (var prop in Metadata[0].Properties)
                {
                    prop.IsBrowsable = columns.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columns[prop.Name].IsNullOrEmpty()) prop.Caption = columns[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray(), prop.Name) : -1;
                }
            }
            BeltaroZip beltaroZip = new BeltaroZip();
            // The report definition points at the per-terminal Get endpoint name through
            // DataSourceObject.
            beltaroZip.AddStringContent(ReportName + ".trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
                {
                    ReportName = ReportName,
                    Metadata = Metadata.First(),
                    DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasDataSource",
                    DataSourceObject = "GetVResumoVendas_TipoPagamentoPorTerminal",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jEntitySearch,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));
            // Both assembly files come from the site's bin folder and need a current HTTP request
            // to resolve their paths.
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }
        /// <summary>
        /// Preview of up to 100 unfiltered per-terminal rows, materialized before being returned.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetSampleVResumoVendas_TipoPagamentoPorTerminal")]
		[HttpGet]
        public IQueryable<VResumoVendas_TipoPagamentoPorTerminal> GetSampleVResumoVendas_TipoPagamentoPorTerminal(string details)
        {
            List<VResumoVendas_TipoPagamentoPorTerminal> list = repository.Context.GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearchNoAssociations(null, "")
                .Take(100)
                .ToList();
            return list.AsQueryable();
        }
		
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_TipoPagamentoDetalhado")]
		[HttpGet]
        public IQueryable<VResumoVendas_TipoPagamentoDetalhado> GetVResumoVendas_TipoPagamentoDetalhado()
        {
			// The detailed view has only query endpoints in this part of the controller: plain,
			// NoAssociations and the two entity-search forms.
			var response = repository.Context.GetVResumoVendas_TipoPagamentoDetalhado();
			return response;
        }
		
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_TipoPagamentoDetalhadoNoAssociations")]
		[HttpGet]
        public IQueryable<VResumoVendas_TipoPagamentoDetalhado> GetVResumoVendas_TipoPagamentoDetalhadoNoAssociations()
        {
			var response = repository.Context.GetVResumoVendas_TipoPagamentoDetalhadoNoAssociations();
			return response;
        }
		
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearch")]
		[HttpGet]
        public IQueryable<VResumoVendas_TipoPagamentoDetalhado> GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearch(string jEntitySearch)
        {
			// Parsed against the detailed type. The raw string is passed along with the parsed
			// expression.
			string EntitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_TipoPagamentoDetalhado), jEntitySearch, false, false, false);
			var response = repository.Context.GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearch(EntitySearch, jEntitySearch);
			return response;
        }
		
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearchNoAssociations")]
		[HttpGet]
        public IQueryable<VResumoVendas_TipoPagamentoDetalhado> GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearchNoAssociations(string jEntitySearch)
        {
			// Same as the entity search above, but it calls the context's NoAssociations variant.
			string EntitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_TipoPagamentoDetalhado), jEntitySearch, false, false, false);
			var response = repository.Context.GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearchNoAssociations(EntitySearch, jEntitySearch);
			return response;
        }
    }
}
