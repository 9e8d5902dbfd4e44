/*
 * Serves HTTP endpoints over several composition types, each reached through repository.Context. A
 * JSON entity search is parsed by EntitySearch.ParseFromJEntitySearch against the composition
 * type. Both the parsed query and the raw text then go to the context's NoAssociations fetch. The
 * result is returned as a query, exported to an Excel workbook, or described in a zipped report
 * definition. The export and report paths share one step: the caller's column list rewrites the
 * metadata's visibility, captions and order before the exporter reads it. Exports and reports come
 * back as strings, while search and sample endpoints return IQueryable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;

using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;

using Beltaro.Adm.NF.BV.NotaFiscalSaida;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroAdmNfNotaFiscalSaidaController : ApiController
    {
        #region Export Operations //Crosstab Map
        /// <summary>
        /// Expects at least three array entries: the hierarchical JSON search, a text passed to the
        /// workbook as JExpressionTranslated, and the column list. A shorter array throws
        /// IndexOutOfRangeException before any query runs. The result is the workbook bytes in
        /// Base64, or the paginated exporter's string when the result is large.
        /// </summary>
        [Route("GetLnfNotaFiscalCupomReferenciadoParentCompositionToExcel")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalCupomReferenciadoParentCompositionToExcel(string[] parameters)
        {
            var jExpressionHierarchicalLnfNotaFiscalCupomReferenciado = parameters[0];
            var jExpressionEntitySearch = parameters[1];
            var exportProperties = parameters[2];

            // Keys are matched against metadata property names, and non-empty values become
            // captions in the loop below, so this one list both selects and labels the exported
            // columns.
            var properties = exportProperties.ConvertToDictionary(",", "[", ":", "]");

            // The incoming expression may name the child entity or the parent entity, and both are
            // rewritten to the composition type so the parse below resolves against
            // LnfNotaFiscalCupomReferenciadoParentComposition. Only a name followed directly by
            // '{' changes. For example, 'LnfNotaFiscalSaida{...}' becomes
            // 'LnfNotaFiscalCupomReferenciadoParentComposition{...}'. The rewritten text is also
            // what the repository receives, so both arguments agree.
            jExpressionHierarchicalLnfNotaFiscalCupomReferenciado = jExpressionHierarchicalLnfNotaFiscalCupomReferenciado.Replace("LnfNotaFiscalCupomReferenciado{", "LnfNotaFiscalCupomReferenciadoParentComposition{");
            jExpressionHierarchicalLnfNotaFiscalCupomReferenciado = jExpressionHierarchicalLnfNotaFiscalCupomReferenciado.Replace("LnfNotaFiscalSaida{", "LnfNotaFiscalCupomReferenciadoParentComposition{");
            string jENtityQuery = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalCupomReferenciadoParentComposition), jExpressionHierarchicalLnfNotaFiscalCupomReferenciado, false, false, false);
            // Sorting by the id gives the exported rows a fixed order across calls.
            var _LnfNotaFiscalCupomReferenciado = repository.Context.GetLnfNotaFiscalCupomReferenciadoParentCompositionByEntitySearchNoAssociations(jENtityQuery, jExpressionHierarchicalLnfNotaFiscalCupomReferenciado).OrderBy("IdNotaFiscalCupomReferenciado asc");

            var metadata = new List<BeltaroEntityReferenceInfo>();

            // Only the first entry of the returned list is used, so an empty list makes
            // metadata[0] throw. The second flag is false here and true in the report variant.
            metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalCupomReferenciado", false, false);

            // With an empty column list, the metadata keeps its own visibility, captions and
            // order. Otherwise every property is recomputed, so a property the metadata had
            // visible ends hidden unless it is listed.
            if (properties.Count > 0)
            {
                foreach (PropertyDefinitions att in metadata[0].Properties)
                {
                    // Example: keys [A, B] make A and B visible and hide every other property. A
                    // key that matches no property name is simply ignored.
                    att.IsBrowsable = (properties.ContainsKey(att.Name));
                    if (att.IsBrowsable && !properties[att.Name].IsNullOrEmpty())
                        att.Caption = properties[att.Name];
                    // Order is the property's position among the dictionary's keys. With keys [A,
                    // B], B gets Order 1 and a hidden property gets -1.
                    att.Order = att.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), att.Name) : -1;
                }
            }

            var fileBase64 = "";
            // Estimated cells are rows × visible columns, and Count() runs the query to get the
            // row count. Example: 2000 rows × 10 columns = 20000. Below maxObjectExcelReturned the
            // workbook is built in memory and its bytes are encoded; at or above it, the paginated
            // exporter takes the entity name and the same query.
            if ((_LnfNotaFiscalCupomReferenciado.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned))
                fileBase64 = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = _LnfNotaFiscalCupomReferenciado, Metadata = metadata.First(), JExpressionTranslated = jExpressionEntitySearch } }));
            else
                fileBase64 = ExcelExportPagination<LnfNotaFiscalCupomReferenciadoParentComposition>.CreateExcelDocumentFileMapPath("LnfNotaFiscalCupomReferenciado", new ExcelExportPagination<LnfNotaFiscalCupomReferenciadoParentComposition>.EntitiesToExport[] { new ExcelExportPagination<LnfNotaFiscalCupomReferenciadoParentComposition>.EntitiesToExport() { Entities = _LnfNotaFiscalCupomReferenciado, Metadata = metadata.First(), JExpressionTranslated = jExpressionEntitySearch } });

            return fileBase64;
        }
        #endregion
        #region Report Operations //Report Map
        /// <summary>
        /// Expects six entries: report name, hierarchical search, multi-line text for the report,
        /// column list, service bus URL and a boolean text. Unlike the Excel export, the expression
        /// is parsed as received, with no type-name rewriting and no ordering.
        /// </summary>
        [Route("GetLnfNotaFiscalCupomReferenciadoParentCompositionToReportXml")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalCupomReferenciadoParentCompositionToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jExpressionHierarchical = parameters[1];
            var jExpressionHierarchicalToExportMultiLine = parameters[2];
            var exportProperties = parameters[3];
            var serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts 'true' or 'false' in any letter case and returns false for
            // null. Any other text throws FormatException.
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var properties = exportProperties.ConvertToDictionary(",", "[", ":", "]");
            string jExpressionQuery = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalCupomReferenciadoParentComposition), jExpressionHierarchical, false, false, false);

            var _LnfNotaFiscalCupomReferenciado = repository.Context.GetLnfNotaFiscalCupomReferenciadoParentCompositionByEntitySearchNoAssociations(jExpressionQuery, jExpressionHierarchical);

            var metadata = new List<BeltaroEntityReferenceInfo>();

            // Same entity metadata as the Excel export, but with the second flag true. The loop
            // below rewrites its columns the same way.
            metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalCupomReferenciado", true, false);

            if (properties.Count > 0)
            {
                foreach (PropertyDefinitions att in metadata[0].Properties)
                {
                    att.IsBrowsable = (properties.ContainsKey(att.Name));
                    if (att.IsBrowsable && !properties[att.Name].IsNullOrEmpty())
                        att.Caption = properties[att.Name];
                    att.Order = att.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), att.Name) : -1;
                }
            }
            // The package holds the report definition plus two assemblies from the site's bin
            // folder. The first assembly's name matches the DataSourceAssembly written into the
            // definition.
            BeltaroZip zip = new BeltaroZip();
            // The definition receives the column metadata, the query expression and the multi-line
            // text, but not the fetched rows. It names
            // GetLnfNotaFiscalCupomReferenciadoParentComposition on NotaFiscalSaidaDataSource as
            // its data source object.
            var reportXmlContent = ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() { ReportName = reportName, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports", DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalSaidaDataSource", DataSourceObject = "GetLnfNotaFiscalCupomReferenciadoParentComposition", JExpressionTranslated = jExpressionHierarchicalToExportMultiLine, JQueryExpression = jExpressionHierarchical, ServiceBusUrl= serviceBusUrl, HasMedia= hasMedia });
            // The entry is named after the caller's reportName with a .trdx extension, so the
            // report name also becomes a file name inside the zip.
            zip.AddStringContent($"{reportName}.trdx", reportXmlContent);

            // HttpContext.Current must be set, so this works only within an ASP.NET request.
            // MapPath resolves '~/bin/...' against the application root.
            zip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Adm.NF.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }
        #endregion
        #region DataSource Operations //DataSource Map
        /// <summary>
        /// Returns at most the first 100 rows of an unfiltered fetch, made with a null query and
        /// empty hierarchical text. ToList runs the query here, so the returned IQueryable works
        /// over an in-memory snapshot rather than the database.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalCupomReferenciadoParentComposition")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalCupomReferenciadoParentComposition> GetSampleLnfNotaFiscalCupomReferenciadoParentComposition(string details)
        {

            List<LnfNotaFiscalCupomReferenciadoParentComposition> _LnfNotaFiscalCupomReferenciado = repository.Context.GetLnfNotaFiscalCupomReferenciadoParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return _LnfNotaFiscalCupomReferenciado.AsQueryable();
        }

        /// <summary>
        /// Parses the JSON search against LnfNotaFiscalSaidaParcelaParentComposition and hands both
        /// the parsed and the raw text to the context. The query is returned without being run, so
        /// it executes only when enumerated.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalSaidaParcelaParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalSaidaParcelaParentComposition> GetLnfNotaFiscalSaidaParcelaParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            string jENtityQuery = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalSaidaParcelaParentComposition), jEntitySearch, false, false, false);
            var items = repository.Context.GetLnfNotaFiscalSaidaParcelaParentCompositionByEntitySearchNoAssociations(jENtityQuery, jEntitySearch);

            return items;
        }
        #endregion
        #region Export Operations //Crosstab Map
        /// <summary>
        /// Follows the same flow as the referenced-receipt export, here for
        /// LnfNotaFiscalSaidaParcela: three array entries, name rewriting, ordering by IdParcela,
        /// column filtering, then a size-based choice of exporter.
        /// </summary>
        [Route("GetLnfNotaFiscalSaidaParcelaParentCompositionToExcel")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalSaidaParcelaParentCompositionToExcel(string[] parameters)
        {
            var jExpressionHierarchicalLnfNotaFiscalSaidaParcela = parameters[0];
            var jExpressionEntitySearch = parameters[1];
            var exportProperties = parameters[2];

            var properties = exportProperties.ConvertToDictionary(",", "[", ":", "]");

            // The two patterns never occur inside each other, so the replacements do not depend on
            // their order. Text that already uses 'LnfNotaFiscalSaidaParcelaParentComposition{' is
            // untouched, because 'Parent' rather than '{' follows the short name.
            jExpressionHierarchicalLnfNotaFiscalSaidaParcela = jExpressionHierarchicalLnfNotaFiscalSaidaParcela.Replace("LnfNotaFiscalSaidaParcela{", "LnfNotaFiscalSaidaParcelaParentComposition{");
            jExpressionHierarchicalLnfNotaFiscalSaidaParcela = jExpressionHierarchicalLnfNotaFiscalSaidaParcela.Replace("LnfNotaFiscalSaida{", "LnfNotaFiscalSaidaParcelaParentComposition{");
            string jENtityQuery = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalSaidaParcelaParentComposition), jExpressionHierarchicalLnfNotaFiscalSaidaParcela, false, false, false);
            var _LnfNotaFiscalSaidaParcela = repository.Context.GetLnfNotaFiscalSaidaParcelaParentCompositionByEntitySearchNoAssociations(jENtityQuery, jExpressionHierarchicalLnfNotaFiscalSaidaParcela).OrderBy("IdParcela asc");

            var metadata = new List<BeltaroEntityReferenceInfo>();

            // The metadata key is the child entity name, not the composition type, so captions and
            // columns come from LnfNotaFiscalSaidaParcela's definition.
            metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaidaParcela", false, false);

            // Same column rewrite as above. An empty list leaves the metadata as fetched; a
            // non-empty one hides every unlisted property.
            if (properties.Count > 0)
            {
                foreach (PropertyDefinitions att in metadata[0].Properties)
                {
                    att.IsBrowsable = (properties.ContainsKey(att.Name));
                    if (att.IsBrowsable && !properties[att.Name].IsNullOrEmpty())
                        att.Caption = properties[att.Name];
                    att.Order = att.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), att.Name) : -1;
                }
            }

            var fileBase64 = "";
            // Example: 150 rows × 0 visible columns gives 0, which is below any positive limit. A
            // column list naming no real property therefore still takes the in-memory path.
            if ((_LnfNotaFiscalSaidaParcela.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned))
                fileBase64 = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = _LnfNotaFiscalSaidaParcela, Metadata = metadata.First(), JExpressionTranslated = jExpressionEntitySearch } }));
            else
                fileBase64 = ExcelExportPagination<LnfNotaFiscalSaidaParcelaParentComposition>.CreateExcelDocumentFileMapPath("LnfNotaFiscalSaidaParcela", new ExcelExportPagination<LnfNotaFiscalSaidaParcelaParentComposition>.EntitiesToExport[] { new ExcelExportPagination<LnfNotaFiscalSaidaParcelaParentComposition>.EntitiesToExport() { Entities = _LnfNotaFiscalSaidaParcela, Metadata = metadata.First(), JExpressionTranslated = jExpressionEntitySearch } });

            return fileBase64;
        }
        #endregion
        #region Report Operations //Report Map
        /// <summary>
        /// Mirrors the referenced-receipt report. The metadata comes from
        /// LnfNotaFiscalSaidaParcela, and the definition names
        /// GetLnfNotaFiscalSaidaParcelaParentComposition as its data source object.
        /// </summary>
        [Route("GetLnfNotaFiscalSaidaParcelaParentCompositionToReportXml")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalSaidaParcelaParentCompositionToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jExpressionHierarchical = parameters[1];
            var jExpressionHierarchicalToExportMultiLine = parameters[2];
            var exportProperties = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var properties = exportProperties.ConvertToDictionary(",", "[", ":", "]");
            // The hierarchical expression is parsed unchanged, so a caller sending the parent or
            // child entity name gets no rewriting on this path.
            string jExpressionQuery = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalSaidaParcelaParentComposition), jExpressionHierarchical, false, false, false);

            var _LnfNotaFiscalSaidaParcela = repository.Context.GetLnfNotaFiscalSaidaParcelaParentCompositionByEntitySearchNoAssociations(jExpressionQuery, jExpressionHierarchical);

            var metadata = new List<BeltaroEntityReferenceInfo>();

            metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaidaParcela", true, false);

            if (properties.Count > 0)
            {
                foreach (PropertyDefinitions att in metadata[0].Properties)
                {
                    att.IsBrowsable = (properties.ContainsKey(att.Name));
                    if (att.IsBrowsable && !properties[att.Name].IsNullOrEmpty())
                        att.Caption = properties[att.Name];
                    att.Order = att.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), att.Name) : -1;
                }
            }
            // The zip layout matches the other report endpoints: the '{reportName}.trdx'
            // definition, then both assemblies from ~/bin, returned as Base64.
            BeltaroZip zip = new BeltaroZip();
            var reportXmlContent = ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() { ReportName = reportName, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports", DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalSaidaDataSource", DataSourceObject = "GetLnfNotaFiscalSaidaParcelaParentComposition", JExpressionTranslated = jExpressionHierarchicalToExportMultiLine, JQueryExpression = jExpressionHierarchical, ServiceBusUrl= serviceBusUrl, HasMedia= hasMedia });
            zip.AddStringContent($"{reportName}.trdx", reportXmlContent);

            zip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Adm.NF.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }
        #endregion
        #region DataSource Operations //DataSource Map
        /// <summary>
        /// Returns up to 100 installment rows from an unfiltered fetch, materialized before return,
        /// so later query operators run in memory.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalSaidaParcelaParentComposition")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalSaidaParcelaParentComposition> GetSampleLnfNotaFiscalSaidaParcelaParentComposition(string details)
        {

            List<LnfNotaFiscalSaidaParcelaParentComposition> _LnfNotaFiscalSaidaParcela = repository.Context.GetLnfNotaFiscalSaidaParcelaParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return _LnfNotaFiscalSaidaParcela.AsQueryable();
        }

        /// <summary>
        /// Parses the search against LnfNotaFiscalItemSaidaVeiculoParentComposition and returns the
        /// context's query unexecuted, like the installment search endpoint.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemSaidaVeiculoParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemSaidaVeiculoParentComposition> GetLnfNotaFiscalItemSaidaVeiculoParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            string jENtityQuery = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemSaidaVeiculoParentComposition), jEntitySearch, false, false, false);
            var items = repository.Context.GetLnfNotaFiscalItemSaidaVeiculoParentCompositionByEntitySearchNoAssociations(jENtityQuery, jEntitySearch);

            return items;
        }
        #endregion
        #region Export Operations //Crosstab Map
        /// <summary>
        /// Excel export for the vehicle item composition, with the same three-entry array and
        /// exporter choice as the other exports. Three entity names are rewritten instead of two.
        /// </summary>
        [Route("GetLnfNotaFiscalItemSaidaVeiculoParentCompositionToExcel")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalItemSaidaVeiculoParentCompositionToExcel(string[] parameters)
        {
            var jExpressionHierarchicalLnfNotaFiscalItemSaidaVeiculo = parameters[0];
            var jExpressionEntitySearch = parameters[1];
            var exportProperties = parameters[2];

            var properties = exportProperties.ConvertToDictionary(",", "[", ":", "]");

            // The vehicle item, item and note names all collapse into the composition type.
            // 'LnfNotaFiscalItemSaida{' does not occur inside 'LnfNotaFiscalItemSaidaVeiculo{',
            // because 'Veiculo' follows 'Saida', so each replacement touches only its own name.
            jExpressionHierarchicalLnfNotaFiscalItemSaidaVeiculo = jExpressionHierarchicalLnfNotaFiscalItemSaidaVeiculo.Replace("LnfNotaFiscalItemSaidaVeiculo{", "LnfNotaFiscalItemSaidaVeiculoParentComposition{");
            jExpressionHierarchicalLnfNotaFiscalItemSaidaVeiculo = jExpressionHierarchicalLnfNotaFiscalItemSaidaVeiculo.Replace("LnfNotaFiscalItemSaida{", "LnfNotaFiscalItemSaidaVeiculoParentComposition{");
            jExpressionHierarchicalLnfNotaFiscalItemSaidaVeiculo = jExpressionHierarchicalLnfNotaFiscalItemSaidaVeiculo.Replace("LnfNotaFiscalSaida{", "LnfNotaFiscalItemSaidaVeiculoParentComposition{");
            string jENtityQuery = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemSaidaVeiculoParentComposition), jExpressionHierarchicalLnfNotaFiscalItemSaidaVeiculo, false, false, false);
            // The sort key is the item id, IdNotaFiscalItemSaida, applied to the composition rows
            // before counting and export.
            var _LnfNotaFiscalItemSaidaVeiculo = repository.Context.GetLnfNotaFiscalItemSaidaVeiculoParentCompositionByEntitySearchNoAssociations(jENtityQuery, jExpressionHierarchicalLnfNotaFiscalItemSaidaVeiculo).OrderBy("IdNotaFiscalItemSaida asc");

            var metadata = new List<BeltaroEntityReferenceInfo>();

            // Metadata is looked up by the vehicle item entity name with the flag false, as in the
            // other Excel exports.
            metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaVeiculo", false, false);

            if (properties.Count > 0)
            {
                foreach (PropertyDefinitions att in metadata[0].Properties)
                {
                    att.IsBrowsable = (properties.ContainsKey(att.Name));
                    if (att.IsBrowsable && !properties[att.Name].IsNullOrEmpty())
                        att.Caption = properties[att.Name];
                    att.Order = att.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), att.Name) : -1;
                }
            }

            var fileBase64 = "";
            // The comparison is strict: with a limit of 1000, exactly 100 rows × 10 columns = 1000
            // goes to the paginated exporter, while 99 rows stay in memory.
            if ((_LnfNotaFiscalItemSaidaVeiculo.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned))
                fileBase64 = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = _LnfNotaFiscalItemSaidaVeiculo, Metadata = metadata.First(), JExpressionTranslated = jExpressionEntitySearch } }));
            else
                fileBase64 = ExcelExportPagination<LnfNotaFiscalItemSaidaVeiculoParentComposition>.CreateExcelDocumentFileMapPath("LnfNotaFiscalItemSaidaVeiculo", new ExcelExportPagination<LnfNotaFiscalItemSaidaVeiculoParentComposition>.EntitiesToExport[] { new ExcelExportPagination<LnfNotaFiscalItemSaidaVeiculoParentComposition>.EntitiesToExport() { Entities = _LnfNotaFiscalItemSaidaVeiculo, Metadata = metadata.First(), JExpressionTranslated = jExpressionEntitySearch } });

            return fileBase64;
        }
        #endregion
        #region Report Operations //Report Map
        /// <summary>
        /// Report package for the vehicle item composition, following the same six-entry layout and
        /// zip contents as the other report endpoints.
        /// </summary>
        [Route("GetLnfNotaFiscalItemSaidaVeiculoParentCompositionToReportXml")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalItemSaidaVeiculoParentCompositionToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jExpressionHierarchical = parameters[1];
            var jExpressionHierarchicalToExportMultiLine = parameters[2];
            var exportProperties = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var properties = exportProperties.ConvertToDictionary(",", "[", ":", "]");
            // No name rewriting happens before this parse, unlike the vehicle Excel export, so the
            // expression must already use the composition type's name.
            string jExpressionQuery = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemSaidaVeiculoParentComposition), jExpressionHierarchical, false, false, false);

            var _LnfNotaFiscalItemSaidaVeiculo = repository.Context.GetLnfNotaFiscalItemSaidaVeiculoParentCompositionByEntitySearchNoAssociations(jExpressionQuery, jExpressionHierarchical);

            var metadata = new List<BeltaroEntityReferenceInfo>();

            // The flag is true here, matching the other report endpoints.
            metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaVeiculo", true, false);

            if (properties.Count > 0)
            {
                foreach (PropertyDefinitions att in metadata[0].Properties)
                {
                    att.IsBrowsable = (properties.ContainsKey(att.Name));
                    if (att.IsBrowsable && !properties[att.Name].IsNullOrEmpty())
                        att.Caption = properties[att.Name];
                    att.Order = att.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), att.Name) : -1;
                }
            }
            BeltaroZip zip = new BeltaroZip();
            // Only the DataSourceObject name and the metadata differ from the other report
            // definitions; the assembly and data source class are the same.
            var reportXmlContent = ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() { ReportName = reportName, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports", DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalSaidaDataSource", DataSourceObject = "GetLnfNotaFiscalItemSaidaVeiculoParentComposition", JExpressionTranslated = jExpressionHierarchicalToExportMultiLine, JQueryExpression = jExpressionHierarchical, ServiceBusUrl= serviceBusUrl, HasMedia= hasMedia });
            zip.AddStringContent($"{reportName}.trdx", reportXmlContent);

            // Both assemblies are read from disk on each call, so they must exist under ~/bin for
            // the zip to be built.
            zip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Adm.NF.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }
        #endregion
        #region DataSource Operations //DataSource Map
        /// <summary>
        /// Sample of up to 100 vehicle item rows, materialized with ToList before being wrapped as
        /// IQueryable.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalItemSaidaVeiculoParentComposition")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemSaidaVeiculoParentComposition> GetSampleLnfNotaFiscalItemSaidaVeiculoParentComposition(string details)
        {

            List<LnfNotaFiscalItemSaidaVeiculoParentComposition> _LnfNotaFiscalItemSaidaVeiculo = repository.Context.GetLnfNotaFiscalItemSaidaVeiculoParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return _LnfNotaFiscalItemSaidaVeiculo.AsQueryable();
        }

        /// <summary>
        /// Applies the same parse-then-fetch pattern to LnfNotaFiscalRateioParentComposition and
        /// returns the query without executing it.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalRateioParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalRateioParentComposition> GetLnfNotaFiscalRateioParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            string jENtityQuery = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalRateioParentComposition), jEntitySearch, false, false, false);
            var items = repository.Context.GetLnfNotaFiscalRateioParentCompositionByEntitySearchNoAssociations(jENtityQuery, jEntitySearch);

            return items;
        }
        #endregion
    }
}
