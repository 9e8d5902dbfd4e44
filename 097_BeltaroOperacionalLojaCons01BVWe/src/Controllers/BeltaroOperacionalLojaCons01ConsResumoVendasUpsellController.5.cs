/*
 * Serves three sales-summary views over HTTP: operation per sale, payment type, and payment type
 * per terminal. Each view can be read as a plain query, filtered by an entity search, sampled, or
 * exported. The export endpoints share one flow. They take a positional string array and append a
 * LinqValidProperties clause naming the requested fields to the search text. EntitySearch parses
 * that text into a query over the controller's repository context. The entity metadata is then
 * reshaped so only the requested fields show, with the request's captions and order. The reshaped
 * metadata and the rows go either to an Excel writer, chosen against maxObjectExcelReturned, or to
 * a zipped report package.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalLojaCons01ConsResumoVendasUpsellController : ApiController
    {
        /// <summary>
        /// Excel export for the operation-per-sale view; returns either a base64 workbook or the
        /// paginated exporter's string result.
        /// </summary>
        [Route("GetVResumoVendas_OperacaoVendaToExcel"), HttpPost, BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
		public string GetVResumoVendas_OperacaoVendaToExcel(string[] parameters)
		{
			// The array is positional: search text, translated expression text for the export,
			// then the field list. An array shorter than three elements throws
			// IndexOutOfRangeException here.
			string details = parameters[0];
			string translatedJExpression = parameters[1];
			string overrideFields = parameters[2];
			// Splits the field list with the separators given. Keys are used below as property
			// names and values as optional captions, so the key order also becomes the column
			// order.
			Dictionary<string, string> fields = overrideFields.ConvertToDictionary(",", "[", ":", "]");
            // Adds a clause listing the requested keys joined by commas. For keys Loja and Total
            // the suffix is "LinqValidProperties{LinqValidProperties#==#SLoja,Total}". With no
            // fields the list inside the braces is empty.
            details = details + "LinqValidProperties{LinqValidProperties#==#S" +  string.Join(",",fields.Keys) + "}";
            // Parsing must happen after the clause is appended, so that the generated expression
            // includes the field restriction.
            string jQueryExpression = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_OperacaoVenda), details, false, false, false);
			// The query is deferred. The dynamic OrderBy resolves "CodCanalVenda" by name at
			// runtime, so it throws if that property does not exist on the view type.
			IQueryable<VResumoVendas_OperacaoVenda> vResumoVendas_OperacaoVendaList = repository.Context.GetVResumoVendas_OperacaoVendaByEntitySearchNoAssociations(jQueryExpression, details).OrderBy("CodCanalVenda asc");
			// The false flag differs from the report endpoints, which ask for metadata with true.
			// Only the first entry of the returned list is read below.
			List<BeltaroEntityReferenceInfo> vResumoVendas_OperacaoVendaListMetadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_OperacaoVenda", false);
            // Without requested fields, visibility, captions and order stay exactly as the
            // metadata was returned.
            if (fields.Count > 0)
            {
                foreach (PropertyDefinitions property in vResumoVendas_OperacaoVendaListMetadata[0].Properties)
                {
                    // A property is visible only if its exact name is a requested key; all others
                    // are hidden.
                    property.IsBrowsable = fields.ContainsKey(property.Name);
                    // The caption is replaced only when a non-empty caption was supplied for that
                    // field, so "Total" with an empty value keeps its default caption.
                    if (property.IsBrowsable && !fields[property.Name].IsNullOrEmpty())
                        property.Caption = fields[property.Name];
                    // Order is the key's position in the request. For keys Loja and Total, Loja
                    // gets 0, Total gets 1, and hidden properties get -1.
                    property.Order = property.IsBrowsable
                        ? Array.IndexOf(fields.Keys.ToArray(), property.Name)
                        : -1;
                }
            }
            string strExcel = "";
            // Count() runs the query once to size the export. For example, 500 rows times 8
            // visible columns gives 4000 cells, and the in-memory writer is used only if that is
            // strictly below maxObjectExcelReturned. An equal or larger product takes the
            // paginated branch.
            if (vResumoVendas_OperacaoVendaList.Count() * vResumoVendas_OperacaoVendaListMetadata[0].Properties.Where(p => p.IsBrowsable == true).Count() < maxObjectExcelReturned)
            {
                // The workbook bytes are base64-encoded so they travel as the string response.
                strExcel = Convert.ToBase64String(Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]{
                    new ExcelExport.EntitiesToExport() {
                        Entities = vResumoVendas_OperacaoVendaList,
                        Metadata = vResumoVendas_OperacaoVendaListMetadata.First(),
                        JExpressionTranslated = translatedJExpression
                    }
            }));
            } else
            {
                // The paginated exporter receives the same query and metadata and is keyed by the
                // view name. Its string is returned as-is, without base64 encoding.
                strExcel = Beltaro.Tools.ExcelExportPagination<VResumoVendas_OperacaoVenda>.CreateExcelDocumentFileMapPath("VResumoVendas_OperacaoVenda", new ExcelExportPagination<VResumoVendas_OperacaoVenda>.EntitiesToExport[]{
                    new ExcelExportPagination<VResumoVendas_OperacaoVenda>.EntitiesToExport() {
                        Entities = vResumoVendas_OperacaoVendaList,
                        Metadata = vResumoVendas_OperacaoVendaListMetadata.First(),
                        JExpressionTranslated = translatedJExpression
                    }
            });
            }                            
			// Callers must tell the two branch results apart themselves, since both come back as a
			// plain string.
			return strExcel;
		}
        /// <summary>
        /// Report package for the operation-per-sale view; returns a base64 zip containing a report
        /// definition and two assemblies.
        /// </summary>
        [Route("GetVResumoVendas_OperacaoVendaToReportXml"), HttpPost, BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
		public string GetVResumoVendas_OperacaoVendaToReportXml(string[] parameters)
		{
			// Six positional entries: report name, search text, translated expression, field list,
			// server URL and media flag.
			string reportName = parameters[0];
			string details = parameters[1];
			string translatedJExpression = parameters[2];
			string overrideFields = parameters[3];
			string serverUrl = parameters[4];
			// Convert.ToBoolean accepts only "true"/"false" in any case, or null, which yields
			// false. Any other text throws FormatException.
			bool hasMedia = Convert.ToBoolean(parameters[5]);
			Dictionary<string, string> fields = overrideFields.ConvertToDictionary(",", "[", ":", "]");
            details = details + "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",",fields.Keys) + "}";
            string jQueryExpression = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_OperacaoVenda), details, false, false, false);
			// Unlike the Excel path, no ordering is applied to this query.
			IQueryable<VResumoVendas_OperacaoVenda> vResumoVendas_OperacaoVendaList = repository.Context.GetVResumoVendas_OperacaoVendaByEntitySearchNoAssociations(jQueryExpression, details);
			List<Beltaro.Tools.BeltaroEntityReferenceInfo> vResumoVendas_OperacaoVendaListMetadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_OperacaoVenda", true);
            if (fields.Count > 0)
            {
                // Same visibility, caption and order rewrite as the Excel export, applied to the
                // metadata that goes into the report definition.
                foreach (PropertyDefinitions property in vResumoVendas_OperacaoVendaListMetadata[0].Properties)
                {
                    property.IsBrowsable = fields.ContainsKey(property.Name);
                    if (property.IsBrowsable && !fields[property.Name].IsNullOrEmpty())
                        property.Caption = fields[property.Name];
                    property.Order = property.IsBrowsable
                        ? Array.IndexOf(fields.Keys.ToArray(), property.Name)
                        : -1;
                }
            }
            // The zip collects the generated definition and the binaries it refers to before being
            // serialized once at the end.
            Beltaro.Tools.BeltaroZip zipFile = new Beltaro.Tools.BeltaroZip();
            // The definition is stored under reportName plus ".trdx". It names its data source by
            // assembly, type and method, and embeds the search text including the appended
            // LinqValidProperties clause, not the parsed expression.
            zipFile.AddStringContent(reportName + ".trdx", Beltaro.Tools.ReportExport.CreateXmlReport(new Beltaro.Tools.ReportExport.EntitiesToExport(){
                ReportName = reportName,
                Metadata = vResumoVendas_OperacaoVendaListMetadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasUpsellDataSource",
                DataSourceObject = "GetVResumoVendas_OperacaoVenda",
                JExpressionTranslated = translatedJExpression,
                JQueryExpression = details,
                ServiceBusUrl = serverUrl,
                HasMedia = hasMedia
            }));
            // Paths are resolved through HttpContext.Current, so this only works inside an ASP.NET
            // request. The first file matches the DataSourceAssembly named in the definition.
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            // The second assembly is added alongside it, so the package carries both binaries the
            // definition needs.
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
			// GetZipBytes is called after all entries are added; the archive is returned as base64
			// text.
			return Convert.ToBase64String(zipFile.GetZipBytes());
		}
		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
		[Route("GetSampleVResumoVendas_OperacaoVenda"), HttpGet]
		public IQueryable<VResumoVendas_OperacaoVenda> GetSampleVResumoVendas_OperacaoVenda(string details)
		{
			// The details argument is ignored; a null expression and empty search fetch unfiltered
			// rows. ToList runs the query here and keeps at most 100 rows.
			var sampleVResumoVendas_OperacaoVendaDataSample = repository.Context.GetVResumoVendas_OperacaoVendaByEntitySearchNoAssociations(null, "").Take(100).ToList();
			// AsQueryable wraps the in-memory list, so any further query operators run against
			// those 100 rows, not the database.
			return sampleVResumoVendas_OperacaoVendaDataSample.AsQueryable();
		}
		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
		[Route("GetVResumoVendas_TipoPagamento"), HttpGet]
		public IQueryable<VResumoVendas_TipoPagamento> GetVResumoVendas_TipoPagamento()
		{
			// Returns the context's deferred query; it executes only when the response is
			// enumerated.
			return repository.Context.GetVResumoVendas_TipoPagamento();
		}
		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
		[Route("GetVResumoVendas_TipoPagamentoNoAssociations"), HttpGet]
		public IQueryable<VResumoVendas_TipoPagamento> GetVResumoVendas_TipoPagamentoNoAssociations()
		{
			// Same as above but through the context's NoAssociations query.
			return repository.Context.GetVResumoVendas_TipoPagamentoNoAssociations();
		}
		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
		[Route("GetVResumoVendas_TipoPagamentoByEntitySearch"), HttpGet]
		public IQueryable<VResumoVendas_TipoPagamento> GetVResumoVendas_TipoPagamentoByEntitySearch(string jEntitySearch)
		{
			// The search text is parsed against this view's type. Both the parsed expression and
			// the raw text are passed to the context.
			string jQueryExpression = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_TipoPagamento), jEntitySearch, false, false, false);
			return repository.Context.GetVResumoVendas_TipoPagamentoByEntitySearch(jQueryExpression, jEntitySearch);
		}
		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
		[Route("GetVResumoVendas_TipoPagamentoByEntitySearchNoAssociations"), HttpGet]
		public IQueryable<VResumoVendas_TipoPagamento> GetVResumoVendas_TipoPagamentoByEntitySearchNoAssociations(string jEntitySearch)
		{
			string jQueryExpression = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_TipoPagamento), jEntitySearch, false, false, false);
			// Same parsing as the previous endpoint, but the rows come back without associations.
			return repository.Context.GetVResumoVendas_TipoPagamentoByEntitySearchNoAssociations(jQueryExpression, jEntitySearch);
		}
        /// <summary>
        /// Excel export for the payment-type view; the flow matches the operation-per-sale export
        /// step for step.
        /// </summary>
        [Route("GetVResumoVendas_TipoPagamentoToExcel"), HttpPost, BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
		public string GetVResumoVendas_TipoPagamentoToExcel(string[] parameters)
		{
			string details = parameters[0];
			string translatedJExpression = parameters[1];
			string overrideFields = parameters[2];
			// Field keys drive visibility, captions and column order below, as in the other
			// exports.
			Dictionary<string, string> fields = overrideFields.ConvertToDictionary(",", "[", ":", "]");
            // The suffix must be appended before parsing at the next line to take effect.
            details = details + "LinqValidProperties{LinqValidProperties#==#S" +  string.Join(",",fields.Keys) + "}";
            string jQueryExpression = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_TipoPagamento), details, false, false, false);
			// This view is also sorted by "CodCanalVenda", resolved by name at runtime.
			IQueryable<VResumoVendas_TipoPagamento> vResumoVendas_TipoPagamentoList = repository.Context.GetVResumoVendas_TipoPagamentoByEntitySearchNoAssociations(jQueryExpression, details).OrderBy("CodCanalVenda asc");
			List<BeltaroEntityReferenceInfo> vResumoVendas_TipoPagamentoListMetadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_TipoPagamento", false);
            if (fields.Count > 0)
            {
                // Rewrites the first metadata entry in place; the export reads that same entry
                // through First().
                foreach (PropertyDefinitions property in vResumoVendas_TipoPagamentoListMetadata[0].Properties)
                {
                    property.IsBrowsable = fields.ContainsKey(property.Name);
                    if (property.IsBrowsable && !fields[property.Name].IsNullOrEmpty())
                        property.Caption = fields[property.Name];
                    // Hidden properties get -1; visible ones get their zero-based index among the
                    // requested keys.
                    property.Order = property.IsBrowsable
                        ? Array.IndexOf(fields.Keys.ToArray(), property.Name)
                        : -1;
                }
            }
            string strExcel = "";
            // Rows times visible columns is compared strictly against maxObjectExcelReturned to
            // pick the writer.
            if (vResumoVendas_TipoPagamentoList.Count() * vResumoVendas_TipoPagamentoListMetadata[0].Properties.Where(p => p.IsBrowsable == true).Count() < maxObjectExcelReturned)
            {
                // Small exports are built whole and returned base64-encoded.
                strExcel = Convert.ToBase64String(Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]{
                    new ExcelExport.EntitiesToExport() {
                        Entities = vResumoVendas_TipoPagamentoList,
                        Metadata = vResumoVendas_TipoPagamentoListMetadata.First(),
                        JExpressionTranslated = translatedJExpression
                    }
            }));
            } else
            {
                // Large exports go to the paginated exporter keyed by
                // "VResumoVendas_TipoPagamento", and its string is returned unencoded.
                strExcel = Beltaro.Tools.ExcelExportPagination<VResumoVendas_TipoPagamento>.CreateExcelDocumentFileMapPath("VResumoVendas_TipoPagamento", new ExcelExportPagination<VResumoVendas_TipoPagamento>.EntitiesToExport[]{
                    new ExcelExportPagination<VResumoVendas_TipoPagamento>.EntitiesToExport() {
                        Entities = vResumoVendas_TipoPagamentoList,
                        Metadata = vResumoVendas_TipoPagamentoListMetadata.First(),
                        JExpressionTranslated = translatedJExpression
                    }
            });
            }                            
			// Returns either the base64 workbook or the paginated exporter's string, depending on
			// the branch taken.
			return strExcel;
		}
        /// <summary>
        /// Report package for the payment-type view, built the same way as the operation-per-sale
        /// package.
        /// </summary>
        [Route("GetVResumoVendas_TipoPagamentoToReportXml"), HttpPost, BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
		public string GetVResumoVendas_TipoPagamentoToReportXml(string[] parameters)
		{
			string reportName = parameters[0];
			string details = parameters[1];
			string translatedJExpression = parameters[2];
			string overrideFields = parameters[3];
			string serverUrl = parameters[4];
			// Throws FormatException unless the sixth entry is "true", "false" or null.
			bool hasMedia = Convert.ToBoolean(parameters[5]);
			Dictionary<string, string> fields = overrideFields.ConvertToDictionary(",", "[", ":", "]");
            details = details + "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",",fields.Keys) + "}";
            string jQueryExpression = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_TipoPagamento), details, false, false, false);
			// Not ordered, matching the other report endpoint.
			IQueryable<VResumoVendas_TipoPagamento> vResumoVendas_TipoPagamentoList = repository.Context.GetVResumoVendas_TipoPagamentoByEntitySearchNoAssociations(jQueryExpression, details);
			List<Beltaro.Tools.BeltaroEntityReferenceInfo> vResumoVendas_TipoPagamentoListMetadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_TipoPagamento", true);
            if (fields.Count > 0)
            {
                // The metadata must be reshaped before CreateXmlReport reads it into the
                // definition.
                foreach (PropertyDefinitions property in vResumoVendas_TipoPagamentoListMetadata[0].Properties)
                {
                    property.IsBrowsable = fields.ContainsKey(property.Name);
                    if (property.IsBrowsable && !fields[property.Name].IsNullOrEmpty())
                        property.Caption = fields[property.Name];
                    property.Order = property.IsBrowsable
                        ? Array.IndexOf(fields.Keys.ToArray(), property.Name)
                        : -1;
                }
            }
            Beltaro.Tools.BeltaroZip zipFile = new Beltaro.Tools.BeltaroZip();
            // DataSourceObject names "GetVResumoVendas_TipoPagamento" in the reports data source
            // type. The search text with its field clause is embedded for that source to reapply.
            zipFile.AddStringContent(reportName + ".trdx", Beltaro.Tools.ReportExport.CreateXmlReport(new Beltaro.Tools.ReportExport.EntitiesToExport(){
                ReportName = reportName,
                Metadata = vResumoVendas_TipoPagamentoListMetadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasUpsellDataSource",
                DataSourceObject = "GetVResumoVendas_TipoPagamento",
                JExpressionTranslated = translatedJExpression,
                JQueryExpression = details,
                ServiceBusUrl = serverUrl,
                HasMedia = hasMedia
            }));
            // Needs a live HttpContext to map the bin paths; it adds the assembly named as
            // DataSourceAssembly.
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
			// The zip bytes are base64-encoded into the string response.
			return Convert.ToBase64String(zipFile.GetZipBytes());
		}
		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
		[Route("GetSampleVResumoVendas_TipoPagamento"), HttpGet]
		public IQueryable<VResumoVendas_TipoPagamento> GetSampleVResumoVendas_TipoPagamento(string details)
		{
			// Ignores details and returns at most 100 unfiltered rows, already materialized by
			// ToList.
			var sampleVResumoVendas_TipoPagamentoDataSample = repository.Context.GetVResumoVendas_TipoPagamentoByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return sampleVResumoVendas_TipoPagamentoDataSample.AsQueryable();
		}
		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
		[Route("GetVResumoVendas_TipoPagamentoPorTerminal"), HttpGet]
		public IQueryable<VResumoVendas_TipoPagamentoPorTerminal> GetVResumoVendas_TipoPagamentoPorTerminal()
		{
			// Deferred query over the payment-type-per-terminal view, with the context's
			// associations.
			return repository.Context.GetVResumoVendas_TipoPagamentoPorTerminal();
		}
		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
		[Route("GetVResumoVendas_TipoPagamentoPorTerminalNoAssociations"), HttpGet]
		public IQueryable<VResumoVendas_TipoPagamentoPorTerminal> GetVResumoVendas_TipoPagamentoPorTerminalNoAssociations()
		{
			// Deferred query over the same view without associations.
			return repository.Context.GetVResumoVendas_TipoPagamentoPorTerminalNoAssociations();
		}
		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
		[Route("GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearch"), HttpGet]
		public IQueryable<VResumoVendas_TipoPagamentoPorTerminal> GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearch(string jEntitySearch)
		{
			// Parses the search text for this view's type and returns the filtered, deferred
			// query.
			string jQueryExpression = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_TipoPagamentoPorTerminal), jEntitySearch, false, false, false);
			return repository.Context.GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearch(jQueryExpression, jEntitySearch);
		}
		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
		[Route("GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearchNoAssociations"), HttpGet]
		public IQueryable<VResumoVendas_TipoPagamentoPorTerminal> GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearchNoAssociations(string jEntitySearch)
		{
			string jQueryExpression = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_TipoPagamentoPorTerminal), jEntitySearch, false, false, false);
			// Filtered query without associations; the raw search text is passed along with the
			// parsed expression.
			return repository.Context.GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearchNoAssociations(jQueryExpression, jEntitySearch);
		}
        /// <summary>
        /// Excel export for the payment-type-per-terminal view, following the same three-entry
        /// parameter layout as the other exports.
        /// </summary>
        [Route("GetVResumoVendas_TipoPagamentoPorTerminalToExcel"), HttpPost, BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
		public string GetVResumoVendas_TipoPagamentoPorTerminalToExcel(string[] parameters)
		{
			string details = parameters[0];
			string translatedJExpression = parameters[1];
			string overrideFields = parameters[2];
			// An empty or absent field list leaves the dictionary empty, and the metadata is then
			// left unchanged below.
			Dictionary<string, string> fields = overrideFields.ConvertToDictionary(",", "[", ":", "]");
            details = details + "LinqValidProperties{LinqValidProperties#==#S" +  string.Join(",",fields.Keys) + "}";
            string jQueryExpression = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_TipoPagamentoPorTerminal), details, false, false, false);
			// Sorted by "CodCanalVenda" by name. The query still runs only when Count() or the
			// exporter enumerates it.
			IQueryable<VResumoVendas_TipoPagamentoPorTerminal> vResumoVendas_TipoPagamentoPorTerminalList = repository.Context.GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearchNoAssociations(jQueryExpression, details).OrderBy("CodCanalVenda asc");
			List<BeltaroEntityReferenceInfo> vResumoVendas_TipoPagamentoPorTerminalListMetadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_TipoPagamentoPorTerminal", false);
            if (fields.Count > 0)
            {
                foreach (PropertyDefinitions property in vResumoVendas_TipoPagamentoPorTerminalListMetadata[0].Properties)
                {
                    property.IsBrowsable = fields.ContainsKey(property.Name);
                    if (property.IsBrowsable && !fields[property.Name].IsNullOrEmpty())
                        property.Caption = fields[property.Name];
                    // For keys Terminal and Valor, Terminal gets 0 and Valor gets 1; unrequested
                    // properties get -1.
                    property.Order = property.IsBrowsable
                        ? Array.IndexOf(fields.Keys.ToArray(), property.Name)
                        : -1;
                }
            }
            string strExcel = "";
            // Count() runs the query once here, and the chosen exporter enumerates it again.
            if (vResumoVendas_TipoPagamentoPorTerminalList.Count() * vResumoVendas_TipoPagamentoPorTerminalListMetadata[0].Properties.Where(p => p.IsBrowsable == true).Count() < maxObjectExcelReturned)
            {
                strExcel = Convert.ToBase64String(Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]{
                    new ExcelExport.EntitiesToExport() {
                        Entities = vResumoVendas_TipoPagamentoPorTerminalList,
                        Metadata = vResumoVendas_TipoPagamentoPorTerminalListMetadata.First(),
                        JExpressionTranslated = translatedJExpression
                    }
            }));
            } else
            {
                // At or above the limit, the paginated exporter keyed by the view name produces
                // the result string.
                strExcel = Beltaro.Tools.ExcelExportPagination<VResumoVendas_TipoPagamentoPorTerminal>.CreateExcelDocumentFileMapPath("VResumoVendas_TipoPagamentoPorTerminal", new ExcelExportPagination<VResumoVendas_TipoPagamentoPorTerminal>.EntitiesToExport[]{
                    new ExcelExportPagination<VResumoVendas_TipoPagamentoPorTerminal>.EntitiesToExport() {
                        Entities = vResumoVendas_TipoPagamentoPorTerminalList,
                        Metadata = vResumoVendas_TipoPagamentoPorTerminalListMetadata.First(),
                        JExpressionTranslated = translatedJExpression
                    }
            });
            }                            
			// The string is either base64 workbook bytes or the paginated exporter's output.
			return strExcel;
		}
    }
}
