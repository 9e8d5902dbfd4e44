/*
 * Serves three related record sets (item taxes, referenced receipts, and item taxes per item) over
 * HTTP, plus a fourth set that is only offered as a sample. Each set can be searched, sampled,
 * exported to a spreadsheet or packaged as a report. A search endpoint parses a JSON entity search
 * for the composed type and passes both the parsed and the raw forms to the shared repository
 * context. The Excel endpoints rewrite entity names in the expression, query, apply the caller's
 * column choice to the metadata, and then pick an in-memory or a paginated export from an
 * estimated cell count. The report endpoints build a report definition, zip it with two assemblies
 * from the bin folder, and return it as base64.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using Beltaro.Adm.NF.BV.NotaFiscalEntrada;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using Breeze.WebApi2;
using System.Web;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroAdmNfNotaFiscalEntradaController : ApiController
    {
        #region GetLnfNotaFiscalItemRelacionadaParentComposition
        /// <summary>
        /// Método para retornar as entidades do item de entrada baseado na entidade pai.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalItemRelacionadaParentComposition")]
        [HttpGet]
        public System.Linq.IQueryable<LnfNotaFiscalItemRelacionadaParentComposition> GetSampleLnfNotaFiscalItemRelacionadaParentComposition(
            string details)
        {
            // Passes a null parsed search and an empty expression, so no filter is applied, then
            // keeps only the first 100 rows and materialises them before returning.
            List<LnfNotaFiscalItemRelacionadaParentComposition> entities = repository.Context.GetLnfNotaFiscalItemRelacionadaParentCompositionByEntitySearchNoAssociations(null, "")
                .Take(100).ToList();

            // The list is wrapped as a queryable, so any further query operators applied to the
            // result run in memory over at most 100 items, not against the data source.
            return entities.AsQueryable();
        }
        #endregion
        #region GetLnfNotaFiscalItemEntradaImpostoParentComposition

        /// <summary>
        /// Método para retornar as entidades do Item da Nota Fiscal de Entrada.
        /// </summary>
        /// <returns>Item da Nota Fiscal de Entrada.</returns>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemEntradaImpostoParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public System.Linq.IQueryable<LnfNotaFiscalItemEntradaImpostoParentComposition> GetLnfNotaFiscalItemEntradaImpostoParentCompositionByEntitySearchNoAssociations(
            string jEntitySearch)
        {
            // Both forms go to the context: the string parsed against the composed type and the
            // raw JSON string as received.
            return repository.Context.GetLnfNotaFiscalItemEntradaImpostoParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaImpostoParentComposition), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Excel export for the item tax set; returns either base64 workbook bytes or the string
        /// produced by the paginated exporter, depending on the size check below.
        /// </summary>
        [Route("GetLnfNotaFiscalItemEntradaImpostoParentCompositionToExcel")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		public string GetLnfNotaFiscalItemEntradaImpostoParentCompositionToExcel(string[] parameters)
        {
            // Expects at least three elements: 0 is the expression, 1 is its translated form, 2 is
            // the column details; a shorter array throws IndexOutOfRangeException.
            string jExpression = parameters[0]; //jSource
			string JExpressionTranslated = parameters[1]; //TranslateNames(jEntityReference)
			string details = parameters[2];

            // Maps property names to captions. The key positions later become column order, and an
            // empty map leaves the metadata as it is.
            Dictionary<string, string> propertyDisplayNames = details.ConvertToDictionary();

            //Renomear o nome do entity search para parent
            jExpression = jExpression.Replace("LnfNotaFiscalItemEntradaImposto{", "LnfNotaFiscalItemEntradaImpostoParentComposition{");

            // Rewrites the parent entity's opening token as well, so every search block targets
            // the composed type. String.Replace is ordinal and replaces all occurrences, and the
            // trailing brace stops it from matching longer names that share the prefix.
            jExpression = jExpression.Replace("LnfNotaFiscalEntrada{", "LnfNotaFiscalItemEntradaImpostoParentComposition{");


            // Parsing happens after the renames, so the parser only sees the composed type name.
            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaImpostoParentComposition), jExpression);

            // The dynamic OrderBy string sorts by id ascending, which gives the export a
            // deterministic row order; the query is not executed yet.
            IQueryable<LnfNotaFiscalItemEntradaImpostoParentComposition> teste = repository.Context.GetLnfNotaFiscalItemEntradaImpostoParentCompositionByEntitySearchNoAssociations(jEntitySearch, jExpression).OrderBy("IdNotaFiscalItemEntradaImposto asc");
            // Loads the base entity's metadata with the flag false, while the report endpoint
            // passes true; only element 0 is used afterwards, so an empty list would throw.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaImposto", false);
            // Skipping this block when no details were sent keeps the metadata's own visibility,
            // captions and order.
            if (propertyDisplayNames.Count > 0)
            {
                foreach (var propertyDefinition in metadata[0].Properties)
                {
                    // A property is visible only if its name is a details key. Its caption is
                    // replaced only when the mapped value is non-empty, and its Order is its key's
                    // index, else -1. For example, with keys [Valor, Aliquota], Aliquota gets
                    // Order 1 and an unlisted property gets -1.
                    propertyDefinition.IsBrowsable = propertyDisplayNames.ContainsKey(propertyDefinition.Name);
                    if (propertyDefinition.IsBrowsable == true && !propertyDisplayNames[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = propertyDisplayNames[propertyDefinition.Name];
                    propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(propertyDisplayNames.Keys.ToArray(), propertyDefinition.Name) : -1;
                }
            }

            string result;
            // Estimates cells as rows times visible columns; Count() runs the query once for the
            // count. For example, 500 rows with 8 visible columns gives 4000. Below
            // maxObjectExcelReturned the workbook is built in memory; a value equal to or above it
            // goes to the paginated exporter.
            if (teste.Count() * metadata[0].Properties.Count(p => p.IsBrowsable == true) < maxObjectExcelReturned)
                result = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport()
                    {
                        // The sorted query is handed over unexecuted, and the exporter enumerates
                        // it.
                        Entities = teste,
                        Metadata = metadata.First(),
                        JExpressionTranslated = JExpressionTranslated
                    }
                }));
            else
                result = ExcelExportPagination<LnfNotaFiscalItemEntradaImpostoParentComposition>.CreateExcelDocumentFileMapPath("LnfNotaFiscalItemEntradaImposto", new ExcelExportPagination<LnfNotaFiscalItemEntradaImpostoParentComposition>.EntitiesToExport[]
                {
                    new ExcelExportPagination<LnfNotaFiscalItemEntradaImpostoParentComposition>.EntitiesToExport()
                    {
                        // The same sorted query is used here; the first argument names the base
                        // entity, and the returned string is passed back without base64 encoding.
                        Entities = teste,
                        Metadata = metadata.First(),
                        JExpressionTranslated = JExpressionTranslated
                    }
                }); ;

            // Both branches leave result assigned, so the caller gets a string in either case.
            return result;
        }

        /// <summary>
        /// Report export for the item tax set. It returns a base64 zip that holds the generated
        /// report definition and the two assemblies it references.
        /// </summary>
        [Route("GetLnfNotaFiscalItemEntradaImpostoParentCompositionToReportXml")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		public string GetLnfNotaFiscalItemEntradaImpostoParentCompositionToReportXml(string[] parameters)
        {
            // Expects six elements: report name, expression, translated expression, details,
            // service bus URL, and a boolean text. Convert.ToBoolean accepts only "True" or
            // "False", ignoring case, and otherwise throws FormatException.
            string reportName = parameters[0];
			string jExpression = parameters[1];
            string JExpressionTranslated = parameters[2];
			string details = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> propertyDisplayNames = details.ConvertToDictionary();

            // Unlike the Excel path, the expression is parsed as sent, with no entity renaming and
            // no sort.
            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaImpostoParentComposition), jExpression);

            IQueryable<LnfNotaFiscalItemEntradaImpostoParentComposition> teste = repository.Context.GetLnfNotaFiscalItemEntradaImpostoParentCompositionByEntitySearchNoAssociations(jEntitySearch, jExpression);
            // Metadata is requested with the flag true here, in contrast to false in the Excel
            // export.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaImposto", true);
            if (propertyDisplayNames.Count > 0)
            {
                foreach (var propertyDefinition in metadata[0].Properties)
                {
                    propertyDefinition.IsBrowsable = propertyDisplayNames.ContainsKey(propertyDefinition.Name);
                    if (propertyDefinition.IsBrowsable && !propertyDisplayNames[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = propertyDisplayNames[propertyDefinition.Name];
                    propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(propertyDisplayNames.Keys.ToArray(), propertyDefinition.Name) : -1;
                }
            }
            // The definition is stored as reportName + ".trdx". It records the data source
            // assembly, class and method plus the expressions and service bus URL, so the report
            // can fetch its data later instead of carrying rows.
            var report = new BeltaroZip();
            report.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalEntradaDataSource",
                DataSourceObject = "GetLnfNotaFiscalItemEntradaImpostoParentComposition",
                JExpressionTranslated = JExpressionTranslated,
                JQueryExpression = jExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // MapPath resolves paths against the application root and needs HttpContext.Current,
            // which is only set while a request is being handled. Both assemblies are stored in
            // the zip next to the definition.
            report.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            report.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            // The zip bytes are base64-encoded so the endpoint can return them as a string.
            return Convert.ToBase64String(report.GetZipBytes());
        }
        #endregion

        /// <summary>
        /// Método para retornar as entidades do Item da Nota Fiscal de Entrada.
        /// </summary>
        /// <returns>Item da Nota Fiscal de Entrada.</returns>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalItemEntradaImpostoParentComposition")]
        [HttpGet]
        public System.Linq.IQueryable<LnfNotaFiscalItemEntradaImpostoParentComposition> GetSampleLnfNotaFiscalItemEntradaImpostoParentComposition(
            string details)
        {
            // Same sampling as the other sample endpoints: no filter, first 100 item tax rows,
            // materialised into a list.
            List<LnfNotaFiscalItemEntradaImpostoParentComposition> entities = repository.Context.GetLnfNotaFiscalItemEntradaImpostoParentCompositionByEntitySearchNoAssociations(null, "")
                .Take(100).ToList();

            // Further operators run in memory over this list.
            return entities.AsQueryable();
        }

        #region GetLnfNotaFiscalCupomReferenciadoParentComposition

        /// <summary>
        /// Método para retornar os cupons referenciados da Nota Fiscal de Entrada.
        /// </summary>
        /// <returns>Cupons referenciados da Nota Fiscal de Entrada.</returns>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalCupomReferenciadoParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public System.Linq.IQueryable<LnfNotaFiscalCupomReferenciadoParentComposition> GetLnfNotaFiscalCupomReferenciadoParentCompositionByEntitySearchNoAssociations(
            string jEntitySearch)
        {
            // Search for referenced receipts; parsing and forwarding match the item tax search.
            return repository.Context.GetLnfNotaFiscalCupomReferenciadoParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalCupomReferenciadoParentComposition), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Excel export for referenced receipts, with the same parameter layout and branching as
        /// the item tax export.
        /// </summary>
        [Route("GetLnfNotaFiscalCupomReferenciadoParentCompositionToExcel")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		public string GetLnfNotaFiscalCupomReferenciadoParentCompositionToExcel(string[] parameters)
        {
            string jExpression = parameters[0]; //jSource
			string JExpressionTranslated = parameters[1]; //TranslateNames(jEntityReference)
			string details = parameters[2];

            Dictionary<string, string> propertyDisplayNames = details.ConvertToDictionary();

            //Renomear o nome do entity search para parent
            jExpression = jExpression.Replace("LnfNotaFiscalCupomReferenciado{", "LnfNotaFiscalCupomReferenciadoParentComposition{");

            // The parent's token is renamed after the child's, so both map to the composed receipt
            // type before parsing.
            jExpression = jExpression.Replace("LnfNotaFiscalEntrada{", "LnfNotaFiscalCupomReferenciadoParentComposition{");


            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalCupomReferenciadoParentComposition), jExpression);

            // Ordered by the receipt id ascending, so export rows follow key order.
            IQueryable<LnfNotaFiscalCupomReferenciadoParentComposition> teste = repository.Context.GetLnfNotaFiscalCupomReferenciadoParentCompositionByEntitySearchNoAssociations(jEntitySearch, jExpression).OrderBy("IdNotaFiscalCupomReferenciado asc");
            // Metadata comes from the base receipt entity, not the composed type, with the flag
            // false as in the other Excel exports.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalCupomReferenciado", false);
            if (propertyDisplayNames.Count > 0)
            {
                foreach (var propertyDefinition in metadata[0].Properties)
                {
                    // Same visibility, caption and order rules as the item tax export; a name
                    // missing from details ends with Order -1.
                    propertyDefinition.IsBrowsable = propertyDisplayNames.ContainsKey(propertyDefinition.Name);
                    if (propertyDefinition.IsBrowsable == true && !propertyDisplayNames[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = propertyDisplayNames[propertyDefinition.Name];
                    propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(propertyDisplayNames.Keys.ToArray(), propertyDefinition.Name) : -1;
                }
            }

            string result;
            // Same threshold test. For example, 2000 rows with 5 visible columns gives 10000
            // cells, and it is in memory only if that is less than maxObjectExcelReturned.
            if (teste.Count() * metadata[0].Properties.Count(p => p.IsBrowsable == true) < maxObjectExcelReturned)
                result = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport()
                    {
                        Entities = teste,
                        Metadata = metadata.First(),
                        JExpressionTranslated = JExpressionTranslated
                    }
                }));
            else
                result = ExcelExportPagination<LnfNotaFiscalCupomReferenciadoParentComposition>.CreateExcelDocumentFileMapPath("LnfNotaFiscalCupomReferenciado", new ExcelExportPagination<LnfNotaFiscalCupomReferenciadoParentComposition>.EntitiesToExport[]
                {
                    new ExcelExportPagination<LnfNotaFiscalCupomReferenciadoParentComposition>.EntitiesToExport()
                    {
                        // The paginated exporter gets the base receipt entity name as its first
                        // argument.
                        Entities = teste,
                        Metadata = metadata.First(),
                        JExpressionTranslated = JExpressionTranslated
                    }
                }); ;

            return result;
        }

        /// <summary>
        /// Report export for referenced receipts; only the entity names and the data source method
        /// differ from the item tax report.
        /// </summary>
        [Route("GetLnfNotaFiscalCupomReferenciadoParentCompositionToReportXml")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		public string GetLnfNotaFiscalCupomReferenciadoParentCompositionToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
			string jExpression = parameters[1];
            string JExpressionTranslated = parameters[2];
			string details = parameters[3];
			string serviceBusUrl = parameters[4];
			// parameters[5] must parse as a boolean, or the call throws before any query or
			// metadata work.
			bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> propertyDisplayNames = details.ConvertToDictionary();

            // The expression is used as sent, without the renames the Excel export applies.
            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalCupomReferenciadoParentComposition), jExpression);

            IQueryable<LnfNotaFiscalCupomReferenciadoParentComposition> teste = repository.Context.GetLnfNotaFiscalCupomReferenciadoParentCompositionByEntitySearchNoAssociations(jEntitySearch, jExpression);
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalCupomReferenciado", true);
            if (propertyDisplayNames.Count > 0)
            {
                foreach (var propertyDefinition in metadata[0].Properties)
                {
                    propertyDefinition.IsBrowsable = propertyDisplayNames.ContainsKey(propertyDefinition.Name);
                    if (propertyDefinition.IsBrowsable && !propertyDisplayNames[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = propertyDisplayNames[propertyDefinition.Name];
                    propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(propertyDisplayNames.Keys.ToArray(), propertyDefinition.Name) : -1;
                }
            }
            // The definition points at the receipt data source method, and its file name is
            // reportName + ".trdx".
            var report = new BeltaroZip();
            report.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalEntradaDataSource",
                DataSourceObject = "GetLnfNotaFiscalCupomReferenciadoParentComposition",
                JExpressionTranslated = JExpressionTranslated,
                JQueryExpression = jExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // Adds the same two assemblies from the bin folder, so these zips contain the same
            // files apart from the definition.
            report.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            report.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            return Convert.ToBase64String(report.GetZipBytes());
        }
        #endregion

        /// <summary>
        /// Método para retornar uma amostra dos cupons referenciados da Nota Fiscal de Entrada.
        /// </summary>
        /// <returns>Cupons referenciados da Nota Fiscal de Entrada.</returns>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalCupomReferenciadoParentComposition")]
        [HttpGet]
        public System.Linq.IQueryable<LnfNotaFiscalCupomReferenciadoParentComposition> GetSampleLnfNotaFiscalCupomReferenciadoParentComposition(
            string details)
        {
            // Sample of referenced receipts: no filter, first 100 rows, materialised.
            List<LnfNotaFiscalCupomReferenciadoParentComposition> entities = repository.Context.GetLnfNotaFiscalCupomReferenciadoParentCompositionByEntitySearchNoAssociations(null, "")
                .Take(100).ToList();

            // The result is an in-memory queryable over at most 100 items.
            return entities.AsQueryable();
        }

        #region GetLnfNotaFiscalItemEntradaImpostoPorItemParentComposition

        /// <summary>
        /// Método para retornar as entidades do Item da Nota Fiscal de Entrada.
        /// </summary>
        /// <returns>Item da Nota Fiscal de Entrada.</returns>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemEntradaImpostoPorItemParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public System.Linq.IQueryable<LnfNotaFiscalItemEntradaImpostoPorItemParentComposition> GetLnfNotaFiscalItemEntradaImpostoPorItemParentCompositionByEntitySearchNoAssociations(
            string jEntitySearch)
        {
            // Search for item taxes per item, built the same way as the other searches.
            return repository.Context.GetLnfNotaFiscalItemEntradaImpostoPorItemParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaImpostoPorItemParentComposition), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Excel export for item taxes per item, with three renames instead of two.
        /// </summary>
        [Route("GetLnfNotaFiscalItemEntradaImpostoPorItemParentCompositionToExcel")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		public string GetLnfNotaFiscalItemEntradaImpostoPorItemParentCompositionToExcel(string[] parameters)
        {
            string jExpression = parameters[0]; //jSource
			string JExpressionTranslated = parameters[1]; //TranslateNames(jEntityReference)
			string details = parameters[2];

            Dictionary<string, string> propertyDisplayNames = details.ConvertToDictionary();

            //Renomear o nome do entity search para parent
            jExpression = jExpression.Replace("LnfNotaFiscalItemEntradaImpostoPorItem{", "LnfNotaFiscalItemEntradaImpostoPorItemParentComposition{");

            // The item-level token is renamed too, so the item, per-item tax and document blocks
            // all target the composed type. "LnfNotaFiscalItemEntrada{" does not match inside
            // "LnfNotaFiscalItemEntradaImpostoPorItem{", because the brace must follow "Entrada"
            // directly.
            jExpression = jExpression.Replace("LnfNotaFiscalItemEntrada{", "LnfNotaFiscalItemEntradaImpostoPorItemParentComposition{");

            // The document-level token is replaced last; the order of the three replacements does
            // not change the result, because none of the patterns occurs in another's replacement.
            jExpression = jExpression.Replace("LnfNotaFiscalEntrada{", "LnfNotaFiscalItemEntradaImpostoPorItemParentComposition{");


            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaImpostoPorItemParentComposition), jExpression);

            // Sorted by IdNotaFiscalItemEntradaImposto ascending, the same key name used by the
            // item tax export.
            IQueryable<LnfNotaFiscalItemEntradaImpostoPorItemParentComposition> teste = repository.Context.GetLnfNotaFiscalItemEntradaImpostoPorItemParentCompositionByEntitySearchNoAssociations(jEntitySearch, jExpression).OrderBy("IdNotaFiscalItemEntradaImposto asc");
            // Metadata is for the base per-item entity, with the flag false.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaImpostoPorItem", false);
            if (propertyDisplayNames.Count > 0)
            {
                foreach (var propertyDefinition in metadata[0].Properties)
                {
                    // Visibility, caption and Order follow the details keys exactly as in the
                    // other exports.
                    propertyDefinition.IsBrowsable = propertyDisplayNames.ContainsKey(propertyDefinition.Name);
                    if (propertyDefinition.IsBrowsable == true && !propertyDisplayNames[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = propertyDisplayNames[propertyDefinition.Name];
                    propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(propertyDisplayNames.Keys.ToArray(), propertyDefinition.Name) : -1;
                }
            }

            string result;
            // The cells estimate works as in the other exports; reaching the limit chooses the
            // paginated path.
            if (teste.Count() * metadata[0].Properties.Count(p => p.IsBrowsable == true) < maxObjectExcelReturned)
                result = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport()
                    {
                        Entities = teste,
                        Metadata = metadata.First(),
                        JExpressionTranslated = JExpressionTranslated
                    }
                }));
            else
                result = ExcelExportPagination<LnfNotaFiscalItemEntradaImpostoPorItemParentComposition>.CreateExcelDocumentFileMapPath("LnfNotaFiscalItemEntradaImpostoPorItem", new ExcelExportPagination<LnfNotaFiscalItemEntradaImpostoPorItemParentComposition>.EntitiesToExport[]
                {
                    new ExcelExportPagination<LnfNotaFiscalItemEntradaImpostoPorItemParentComposition>.EntitiesToExport()
                    {
                        // The paginated exporter gets the base per-item entity name and the same
                        // sorted query.
                        Entities = teste,
                        Metadata = metadata.First(),
                        JExpressionTranslated = JExpressionTranslated
                    }
                }); ;

            return result;
        }

        /// <summary>
        /// Report export for item taxes per item, with the same six-element parameter layout.
        /// </summary>
        [Route("GetLnfNotaFiscalItemEntradaImpostoPorItemParentCompositionToReportXml")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		public string GetLnfNotaFiscalItemEntradaImpostoPorItemParentCompositionToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
			string jExpression = parameters[1];
            string JExpressionTranslated = parameters[2];
			string details = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> propertyDisplayNames = details.ConvertToDictionary();

            // Parsed without renaming, so the caller must already use the composed type's names in
            // the expression.
            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaImpostoPorItemParentComposition), jExpression);

            IQueryable<LnfNotaFiscalItemEntradaImpostoPorItemParentComposition> teste = repository.Context.GetLnfNotaFiscalItemEntradaImpostoPorItemParentCompositionByEntitySearchNoAssociations(jEntitySearch, jExpression);
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaImpostoPorItem", true);
            if (propertyDisplayNames.Count > 0)
            {
                foreach (var propertyDefinition in metadata[0].Properties)
                {
                    propertyDefinition.IsBrowsable = propertyDisplayNames.ContainsKey(propertyDefinition.Name);
                    if (propertyDefinition.IsBrowsable && !propertyDisplayNames[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = propertyDisplayNames[propertyDefinition.Name];
                    propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(propertyDisplayNames.Keys.ToArray(), propertyDefinition.Name) : -1;
                }
            }
            // The definition names the per-item data source method and embeds the raw and
            // translated expressions.
            var report = new BeltaroZip();
            report.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalEntradaDataSource",
                DataSourceObject = "GetLnfNotaFiscalItemEntradaImpostoPorItemParentComposition",
                JExpressionTranslated = JExpressionTranslated,
                JQueryExpression = jExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // Needs a live request context for MapPath, as in the other report endpoints.
            report.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            report.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            return Convert.ToBase64String(report.GetZipBytes());
        }
        #endregion
    }
}
