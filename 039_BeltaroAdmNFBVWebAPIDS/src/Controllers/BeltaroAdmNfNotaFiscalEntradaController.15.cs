/*
 * Serves HTTP endpoints that search and export parent-composition views of three entity kinds
 * (LnfNotaFiscalEntradaParcela, LnfNotaFiscalItemEntradaVeiculo and LnfNotaFiscalRateio), plus a
 * 100-row sample endpoint for LnfNotaFiscalItemEntradaImpostoPorItemParentComposition. For each
 * kind, a search string is parsed into a filter and passed, along with the raw string, to the
 * shared repository context, which returns an IQueryable. The spreadsheet and report endpoints
 * first rewrite entity names in that string to the composition name, then load metadata and, when
 * display names are supplied, limit and reorder its columns. The spreadsheet path picks an
 * in-memory or paged export by cell count; the report path zips a report definition with two
 * assemblies and returns base64 text. The methods share only the repository field and the
 * maxObjectExcelReturned limit.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Web.Http;
using Ltp = Beltaro.Adm.NF.BV.NotaFiscalEntrada;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroAdmNfNotaFiscalEntradaController : ApiController
    {
        /// <summary>
        /// Returns at most 100 rows with no filter, so a caller can see the shape of the
        /// composition without supplying a search.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalItemEntradaImpostoPorItemParentComposition")]
        [HttpGet]
        public IQueryable<Ltp.LnfNotaFiscalItemEntradaImpostoPorItemParentComposition> GetSampleLnfNotaFiscalItemEntradaImpostoPorItemParentComposition(string details)
        {
            // A null filter and an empty search string ask the repository for the unfiltered set;
            // no sort is applied, so which 100 rows come back depends on the repository. ToList
            // runs the query here.
            List<Ltp.LnfNotaFiscalItemEntradaImpostoPorItemParentComposition> lnfNotaFiscalItemEntradaImpostoPorItemParent = repository.Context.GetLnfNotaFiscalItemEntradaImpostoPorItemParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
        
            // The result is an in-memory list wrapped as IQueryable, so any further query
            // operators the caller applies run over these rows only, not against the data source.
            return lnfNotaFiscalItemEntradaImpostoPorItemParent.AsQueryable();
        }

		/// <summary>
		/// Raw search endpoint with no name rewrite and no sort; the string must already name the
		/// composition type for the parse to match it.
		/// </summary>
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalEntradaParcelaParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Ltp.LnfNotaFiscalEntradaParcelaParentComposition> GetLnfNotaFiscalEntradaParcelaParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            // The composition type tells the parser which entity the search refers to.
            var entitySearchFilter = EntitySearch.ParseFromJEntitySearch(typeof(Ltp.LnfNotaFiscalEntradaParcelaParentComposition), jEntitySearch);
            // The query is returned unexecuted, so it runs when the response is serialized, after
            // this method has returned.
            return repository.Context.GetLnfNotaFiscalEntradaParcelaParentCompositionByEntitySearchNoAssociations(entitySearchFilter, jEntitySearch);
        }

		/// <summary>
		/// Expects three strings in order: search, translated expression and display names. A
		/// shorter array throws IndexOutOfRangeException before any query runs.
		/// </summary>
		[Route("GetLnfNotaFiscalEntradaParcelaParentCompositionToExcel")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public string GetLnfNotaFiscalEntradaParcelaParentCompositionToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string jDisplayNames = parameters[2];

            // Converte os valores de propriedade recebidos no formato string para tipo Dictionary<string, string>
            Dictionary<string, string> DisplayNames = jDisplayNames.ConvertToDictionary();

            // Substitui todos os {NomeEntidade} pelo nome da propriedade de composição
            jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalEntradaParcela{", $"LnfNotaFiscalEntradaParcelaParentComposition{{");
			// Replacements run in this order and each pattern ends with an opening brace, which
			// keeps it from matching longer names. For example, "LnfNotaFiscalEntrada{" does not
			// occur inside "LnfNotaFiscalEntradaParcela{" or inside the already rewritten
			// "LnfNotaFiscalEntradaParcelaParentComposition{", so no text is rewritten twice. The
			// doubled brace in the interpolated string produces a single "{".
			jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalEntrada{", $"LnfNotaFiscalEntradaParcelaParentComposition{{");

            // Parsing happens after the rewrite, so both the parent-entity and child-entity
            // prefixes end up filtering the one composition type.
            var entitySearchFilter = EntitySearch.ParseFromJEntitySearch(typeof(Ltp.LnfNotaFiscalEntradaParcelaParentComposition), jEntitySearch);
            // A fixed ascending sort by IdParcela gives the exported rows a stable order. The
            // query is still deferred and runs twice below: once in Count() and once when the
            // export enumerates it.
            IQueryable<Ltp.LnfNotaFiscalEntradaParcelaParentComposition> filteredObjects = repository.Context.GetLnfNotaFiscalEntradaParcelaParentCompositionByEntitySearchNoAssociations(entitySearchFilter, jEntitySearch).OrderBy("IdParcela asc");

            // Metadata is looked up by the base entity's full name, not by the composition type.
            // Both metadataEntity[0] and metadataEntity.First() refer to this one element.
            var metadataEntity = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntradaParcela");

            if (DisplayNames.Count > 0)
            {
                // Atualiza nome de exibição das propriedades do atributo
                foreach (var property in metadataEntity[0].Properties)
                {
                    // Only properties named in DisplayNames stay visible, so a non-empty
                    // dictionary acts as a whitelist and hides every other column.
                    property.IsBrowsable = DisplayNames.ContainsKey(property.Name);
                    // An empty or null caption in the dictionary keeps the metadata's own caption
                    // while still showing the column.
                    if (property.IsBrowsable && !DisplayNames[property.Name].IsNullOrEmpty()) property.Caption = DisplayNames[property.Name];
                    // Column order is the name's position among the dictionary's keys as
                    // enumerated. For example, keys Vencimento then Valor give Vencimento Order 0
                    // and Valor Order 1, and every hidden property gets -1.
                    property.Order = property.IsBrowsable ? Array.IndexOf(DisplayNames.Keys.ToArray(), property.Name) : -1;
                }
            }
            string responseText;
            // The size test uses cell count: rows times visible columns. For example, 500 rows
            // with 8 visible columns gives 4000 cells. Below maxObjectExcelReturned, the workbook
            // is built in memory and base64-encoded. Otherwise ExcelExportPagination writes it
            // under the "LnfNotaFiscalEntradaParcela" key, and its returned string is sent back
            // instead.
            if (filteredObjects.Count() * metadataEntity[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                responseText = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport
                {
                    Entities = filteredObjects,
                    Metadata = metadataEntity.First(),
                    JExpressionTranslated = jExpressionTranslated
                }));
            else responseText = ExcelExportPagination<Ltp.LnfNotaFiscalEntradaParcelaParentComposition>.CreateExcelDocumentFileMapPath("LnfNotaFiscalEntradaParcela", new ExcelExportPagination<Ltp.LnfNotaFiscalEntradaParcelaParentComposition>.EntitiesToExport
            {
                Entities = filteredObjects,
                Metadata = metadataEntity.First(),
                JExpressionTranslated = jExpressionTranslated
            });
            // The caller gets one of two kinds of string, depending on which branch ran, and must
            // handle both.
            return responseText;
        }

		/// <summary>
		/// Expects six strings in order: report name, search, translated expression, display names,
		/// service bus URL and media flag.
		/// </summary>
		[Route("GetLnfNotaFiscalEntradaParcelaParentCompositionToReportXml")]
		[HttpPost]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public string GetLnfNotaFiscalEntradaParcelaParentCompositionToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string jDisplayNames = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "True" or "False" in any case, returns false for null, and
            // throws FormatException for any other text.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            // Converte os valores de propriedade recebidos no formato string para tipo Dictionary<string, string>
			Dictionary<string, string> DisplayNames = jDisplayNames.ConvertToDictionary();
            
			// As in the spreadsheet export, the search is rewritten to the composition type; no sort
			// is applied. The same search is also stored in the report as JQueryExpression, so that
			// the report can run it again later.
			jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalEntradaParcela{", $"LnfNotaFiscalEntradaParcelaParentComposition{{");
			jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalEntrada{", $"LnfNotaFiscalEntradaParcelaParentComposition{{");
			var entitySearchFilter = EntitySearch.ParseFromJEntitySearch(typeof(Ltp.LnfNotaFiscalEntradaParcelaParentComposition), jEntitySearch);
            // Unlike the spreadsheet path, this query is never enumerated here. It is built only
            // for its deferred form, and the report receives the search string rather than these
            // rows.
            IQueryable<Ltp.LnfNotaFiscalEntradaParcelaParentComposition> filteredObjects = repository.Context.GetLnfNotaFiscalEntradaParcelaParentCompositionByEntitySearchNoAssociations(entitySearchFilter, jEntitySearch);

            // Same metadata lookup as the spreadsheet export, but with the extra true argument.
            // The display-name loop below then changes the columns the report definition will
            // describe.
            var metadataEntity = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntradaParcela", true);

            if (DisplayNames.Count > 0)
            {
                // Atualiza nome de exibição das propriedades do atributo
                foreach (var property in metadataEntity[0].Properties)
                {
                    property.IsBrowsable = DisplayNames.ContainsKey(property.Name);
                    if (property.IsBrowsable && !DisplayNames[property.Name].IsNullOrEmpty()) property.Caption = DisplayNames[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(DisplayNames.Keys.ToArray(), property.Name) : -1;
                }
            }
                        
            //Ouput Report File
            var reportZip = new BeltaroZip();
            // The report definition is stored in the zip as reportName plus ".trdx". It names the
            // data source assembly, class and method, which the report uses to fetch rows itself.
            reportZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metadataEntity.First(),
                DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalEntradaDataSource",
                DataSourceObject = "GetLnfNotaFiscalEntradaParcelaParentComposition",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));

            // MapPath resolves through HttpContext.Current, so this only works inside a live
            // ASP.NET request. The two assemblies are bundled so the report can load its data
            // source type.
            reportZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            reportZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            // The whole zip is built in memory and returned as base64 text, which grows its size
            // by about a third.
            byte[] responseBytes = reportZip.GetZipBytes();
            return Convert.ToBase64String(responseBytes);
        }

        /// <summary>
        /// Same sampling approach as above, applied to the instalment composition: up to 100
        /// unfiltered, unsorted rows materialized into a list.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalEntradaParcelaParentComposition")]
        [HttpGet]
        public IQueryable<Ltp.LnfNotaFiscalEntradaParcelaParentComposition> GetSampleLnfNotaFiscalEntradaParcelaParentComposition(string details)
        {
            // ToList executes the query here, so a repository error surfaces in this action and
            // not during serialization.
            List<Ltp.LnfNotaFiscalEntradaParcelaParentComposition> lnfNotaFiscalEntradaParcelaParent = repository.Context.GetLnfNotaFiscalEntradaParcelaParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
        
            return lnfNotaFiscalEntradaParcelaParent.AsQueryable();
        }

		/// <summary>
		/// Passes the search through unchanged for the vehicle-item composition; the string must
		/// already name that type.
		/// </summary>
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemEntradaVeiculoParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Ltp.LnfNotaFiscalItemEntradaVeiculoParentComposition> GetLnfNotaFiscalItemEntradaVeiculoParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            var entitySearchFilter = EntitySearch.ParseFromJEntitySearch(typeof(Ltp.LnfNotaFiscalItemEntradaVeiculoParentComposition), jEntitySearch);
            return repository.Context.GetLnfNotaFiscalItemEntradaVeiculoParentCompositionByEntitySearchNoAssociations(entitySearchFilter, jEntitySearch);
        }

		/// <summary>
		/// Same three-parameter layout as the instalment spreadsheet export, with three entity
		/// prefixes rewritten instead of two.
		/// </summary>
		[Route("GetLnfNotaFiscalItemEntradaVeiculoParentCompositionToExcel")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public string GetLnfNotaFiscalItemEntradaVeiculoParentCompositionToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string jDisplayNames = parameters[2];

            // Converte os valores de propriedade recebidos no formato string para tipo Dictionary<string, string>
            Dictionary<string, string> DisplayNames = jDisplayNames.ConvertToDictionary();

            // Substitui todos os {NomeEntidade} pelo nome da propriedade de composição
            jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalItemEntradaVeiculo{", $"LnfNotaFiscalItemEntradaVeiculoParentComposition{{");
			// "LnfNotaFiscalItemEntrada{" does not match inside
			// "LnfNotaFiscalItemEntradaVeiculo{", so running the longer name first is not what
			// prevents a double rewrite; the trailing brace is.
			jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalItemEntrada{", $"LnfNotaFiscalItemEntradaVeiculoParentComposition{{");
			// After this third rewrite, search terms for the note, the item and the vehicle item
			// all filter the one composition type.
			jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalEntrada{", $"LnfNotaFiscalItemEntradaVeiculoParentComposition{{");

            var entitySearchFilter = EntitySearch.ParseFromJEntitySearch(typeof(Ltp.LnfNotaFiscalItemEntradaVeiculoParentComposition), jEntitySearch);
            // Sorted by IdNotaFiscalItemEntrada, the item key, rather than a vehicle-specific key,
            // so rows of one item stay together in the export.
            IQueryable<Ltp.LnfNotaFiscalItemEntradaVeiculoParentComposition> filteredObjects = repository.Context.GetLnfNotaFiscalItemEntradaVeiculoParentCompositionByEntitySearchNoAssociations(entitySearchFilter, jEntitySearch).OrderBy("IdNotaFiscalItemEntrada asc");

            var metadataEntity = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaVeiculo");

            if (DisplayNames.Count > 0)
            {
                // Atualiza nome de exibição das propriedades do atributo
                foreach (var property in metadataEntity[0].Properties)
                {
                    property.IsBrowsable = DisplayNames.ContainsKey(property.Name);
                    if (property.IsBrowsable && !DisplayNames[property.Name].IsNullOrEmpty()) property.Caption = DisplayNames[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(DisplayNames.Keys.ToArray(), property.Name) : -1;
                }
            }
            string responseText;
            // Same cell-count threshold as the instalment export. In the paged branch, the files
            // are keyed by "LnfNotaFiscalItemEntradaVeiculo".
            if (filteredObjects.Count() * metadataEntity[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                responseText = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport
                {
                    Entities = filteredObjects,
                    Metadata = metadataEntity.First(),
                    JExpressionTranslated = jExpressionTranslated
                }));
            else responseText = ExcelExportPagination<Ltp.LnfNotaFiscalItemEntradaVeiculoParentComposition>.CreateExcelDocumentFileMapPath("LnfNotaFiscalItemEntradaVeiculo", new ExcelExportPagination<Ltp.LnfNotaFiscalItemEntradaVeiculoParentComposition>.EntitiesToExport
            {
                Entities = filteredObjects,
                Metadata = metadataEntity.First(),
                JExpressionTranslated = jExpressionTranslated
            });
            return responseText;
        }

		/// <summary>
		/// Report endpoint for vehicle items; same six-position parameter array and media flag
		/// parsing as the instalment report.
		/// </summary>
		[Route("GetLnfNotaFiscalItemEntradaVeiculoParentCompositionToReportXml")]
		[HttpPost]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public string GetLnfNotaFiscalItemEntradaVeiculoParentCompositionToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string jDisplayNames = parameters[3];
            string serviceBusUrl = parameters[4];
            // The flag is parsed before any query work, so bad text fails the request early with
            // FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            // Converte os valores de propriedade recebidos no formato string para tipo Dictionary<string, string>
			Dictionary<string, string> DisplayNames = jDisplayNames.ConvertToDictionary();
            
			// The search goes both to the query and into the report, with the name rewrite used by
			// the spreadsheet export.
			jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalItemEntradaVeiculo{", $"LnfNotaFiscalItemEntradaVeiculoParentComposition{{");
			jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalItemEntrada{", $"LnfNotaFiscalItemEntradaVeiculoParentComposition{{");
			jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalEntrada{", $"LnfNotaFiscalItemEntradaVeiculoParentComposition{{");
			var entitySearchFilter = EntitySearch.ParseFromJEntitySearch(typeof(Ltp.LnfNotaFiscalItemEntradaVeiculoParentComposition), jEntitySearch);
            // Built without a sort; the report gets JQueryExpression and runs the search itself
            // through GetLnfNotaFiscalItemEntradaVeiculoParentComposition.
            IQueryable<Ltp.LnfNotaFiscalItemEntradaVeiculoParentComposition> filteredObjects = repository.Context.GetLnfNotaFiscalItemEntradaVeiculoParentCompositionByEntitySearchNoAssociations(entitySearchFilter, jEntitySearch);

            // Metadata is fetched by the vehicle-item entity name with the same true argument as
            // the other report endpoints.
            var metadataEntity = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaVeiculo", true);

            if (DisplayNames.Count > 0)
            {
                // Atualiza nome de exibição das propriedades do atributo
                foreach (var property in metadataEntity[0].Properties)
                {
                    property.IsBrowsable = DisplayNames.ContainsKey(property.Name);
                    if (property.IsBrowsable && !DisplayNames[property.Name].IsNullOrEmpty()) property.Caption = DisplayNames[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(DisplayNames.Keys.ToArray(), property.Name) : -1;
                }
            }
                        
            //Ouput Report File
            var reportZip = new BeltaroZip();
            // Only DataSourceObject and the metadata differ from the instalment report; the
            // assembly and data source class are the same.
            reportZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metadataEntity.First(),
                DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalEntradaDataSource",
                DataSourceObject = "GetLnfNotaFiscalItemEntradaVeiculoParentComposition",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));

            // The same two assemblies are bundled for every report from this controller.
            reportZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            reportZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            byte[] responseBytes = reportZip.GetZipBytes();
            return Convert.ToBase64String(responseBytes);
        }

        /// <summary>
        /// Sample for vehicle items: up to 100 unfiltered, unsorted rows loaded into memory.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalItemEntradaVeiculoParentComposition")]
        [HttpGet]
        public IQueryable<Ltp.LnfNotaFiscalItemEntradaVeiculoParentComposition> GetSampleLnfNotaFiscalItemEntradaVeiculoParentComposition(string details)
        {
            List<Ltp.LnfNotaFiscalItemEntradaVeiculoParentComposition> lnfNotaFiscalItemEntradaVeiculoParent = repository.Context.GetLnfNotaFiscalItemEntradaVeiculoParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
        
            return lnfNotaFiscalItemEntradaVeiculoParent.AsQueryable();
        }

		/// <summary>
		/// Raw search endpoint for the apportionment composition; no rewrite, no sort, deferred
		/// execution.
		/// </summary>
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalRateioParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Ltp.LnfNotaFiscalRateioParentComposition> GetLnfNotaFiscalRateioParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            var entitySearchFilter = EntitySearch.ParseFromJEntitySearch(typeof(Ltp.LnfNotaFiscalRateioParentComposition), jEntitySearch);
            return repository.Context.GetLnfNotaFiscalRateioParentCompositionByEntitySearchNoAssociations(entitySearchFilter, jEntitySearch);
        }

		/// <summary>
		/// Apportionment spreadsheet export; same parameter order and flow as the instalment
		/// export.
		/// </summary>
		[Route("GetLnfNotaFiscalRateioParentCompositionToExcel")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public string GetLnfNotaFiscalRateioParentCompositionToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string jDisplayNames = parameters[2];

            // Converte os valores de propriedade recebidos no formato string para tipo Dictionary<string, string>
            Dictionary<string, string> DisplayNames = jDisplayNames.ConvertToDictionary();

            // Substitui todos os {NomeEntidade} pelo nome da propriedade de composição
            jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalRateio{", $"LnfNotaFiscalRateioParentComposition{{");
			// Only the apportionment and note prefixes are rewritten, so items nested under a note
			// are not mapped to this composition.
			jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalEntrada{", $"LnfNotaFiscalRateioParentComposition{{");

            var entitySearchFilter = EntitySearch.ParseFromJEntitySearch(typeof(Ltp.LnfNotaFiscalRateioParentComposition), jEntitySearch);
            // Sorted ascending by IdNotaFiscalRateio so repeated exports list rows in the same
            // order.
            IQueryable<Ltp.LnfNotaFiscalRateioParentComposition> filteredObjects = repository.Context.GetLnfNotaFiscalRateioParentCompositionByEntitySearchNoAssociations(entitySearchFilter, jEntitySearch).OrderBy("IdNotaFiscalRateio asc");

            var metadataEntity = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalRateio");

            if (DisplayNames.Count > 0)
            {
                // Atualiza nome de exibição das propriedades do atributo
                foreach (var property in metadataEntity[0].Properties)
                {
                    property.IsBrowsable = DisplayNames.ContainsKey(property.Name);
                    if (property.IsBrowsable && !DisplayNames[property.Name].IsNullOrEmpty()) property.Caption = DisplayNames[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(DisplayNames.Keys.ToArray(), property.Name) : -1;
                }
            }
            string responseText;
            // Same rows-times-visible-columns threshold. The paged branch uses the
            // "LnfNotaFiscalRateio" key, and the in-memory branch returns the workbook bytes as
            // base64.
            if (filteredObjects.Count() * metadataEntity[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                responseText = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport
                {
                    Entities = filteredObjects,
                    Metadata = metadataEntity.First(),
                    JExpressionTranslated = jExpressionTranslated
                }));
            else responseText = ExcelExportPagination<Ltp.LnfNotaFiscalRateioParentComposition>.CreateExcelDocumentFileMapPath("LnfNotaFiscalRateio", new ExcelExportPagination<Ltp.LnfNotaFiscalRateioParentComposition>.EntitiesToExport
            {
                Entities = filteredObjects,
                Metadata = metadataEntity.First(),
                JExpressionTranslated = jExpressionTranslated
            });
            return responseText;
        }

		/// <summary>
		/// Apportionment report; the parameter positions match the other two report endpoints.
		/// </summary>
		[Route("GetLnfNotaFiscalRateioParentCompositionToReportXml")]
		[HttpPost]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public string GetLnfNotaFiscalRateioParentCompositionToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string jDisplayNames = parameters[3];
            string serviceBusUrl = parameters[4];
            // Throws FormatException for text other than true or false, ignoring case.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            // Converte os valores de propriedade recebidos no formato string para tipo Dictionary<string, string>
			Dictionary<string, string> DisplayNames = jDisplayNames.ConvertToDictionary();
            
			// The search goes both to the query and into the report, with the name rewrite used by
			// the spreadsheet export.
			jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalRateio{", $"LnfNotaFiscalRateioParentComposition{{");
			jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalEntrada{", $"LnfNotaFiscalRateioParentComposition{{");
			var entitySearchFilter = EntitySearch.ParseFromJEntitySearch(typeof(Ltp.LnfNotaFiscalRateioParentComposition), jEntitySearch);
            // The query is built but not run; the report's data source method repeats the search
            // later using JQueryExpression.
            IQueryable<Ltp.LnfNotaFiscalRateioParentComposition> filteredObjects = repository.Context.GetLnfNotaFiscalRateioParentCompositionByEntitySearchNoAssociations(entitySearchFilter, jEntitySearch);

            var metadataEntity = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalRateio", true);

            if (DisplayNames.Count > 0)
            {
                // Atualiza nome de exibição das propriedades do atributo
                foreach (var property in metadataEntity[0].Properties)
                {
                    property.IsBrowsable = DisplayNames.ContainsKey(property.Name);
                    if (property.IsBrowsable && !DisplayNames[property.Name].IsNullOrEmpty()) property.Caption = DisplayNames[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(DisplayNames.Keys.ToArray(), property.Name) : -1;
                }
            }
                        
            //Ouput Report File
            var reportZip = new BeltaroZip();
            // DataSourceObject names GetLnfNotaFiscalRateioParentComposition, so the report
            // fetches apportionment rows through the same data source class as the other reports.
            reportZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metadataEntity.First(),
                DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalEntradaDataSource",
                DataSourceObject = "GetLnfNotaFiscalRateioParentComposition",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));

            // As in the other reports, MapPath needs the current HTTP request to resolve the bin
            // folder.
            reportZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            reportZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            byte[] responseBytes = reportZip.GetZipBytes();
            return Convert.ToBase64String(responseBytes);
        }
    }
}
