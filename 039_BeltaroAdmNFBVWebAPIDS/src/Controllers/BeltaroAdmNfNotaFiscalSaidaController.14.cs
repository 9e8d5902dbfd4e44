/*
 * Serves search, sample-data, spreadsheet-export and report-package endpoints for several
 * ParentComposition types of the NotaFiscalSaida model. Every endpoint turns a JEntitySearch
 * string into a where expression with EntitySearch.ParseFromJEntitySearch, then queries the
 * controller's repository.Context with both the parsed expression and the raw string. The export
 * and report endpoints then edit the first metadata object in place from a column dictionary:
 * which columns show, their captions and their order. Excel endpoints pick an in-memory or a
 * paginated exporter by estimated cell count. Report endpoints zip a report definition together
 * with two assemblies from the site's bin folder.
 */
using Beltaro.Adm.NF.BV.NotaFiscalSaida;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Controlador: BeltaroAdmNfNotaFiscalSaida
    /// </summary>
    public partial class BeltaroAdmNfNotaFiscalSaidaController : ApiController
    {
        #region Estruturas

        #region LnfNotaFiscalRateioParentComposition

        /// <summary>
        /// Método para gerar Excel para estrutura composta por LnfNotaFiscalRateioParentComposition
        /// </summary>
        /// <returns>Base 64 do Excel Gerado</returns>
        [Route("GetLnfNotaFiscalRateioParentCompositionToExcel")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalRateioParentCompositionToExcel(string[] parameters)
        {
            // The parameters array is positional: 0 is the search, 1 its translated text, 2 the
            // column info. An array shorter than three throws IndexOutOfRangeException before any
            // query runs.
            string jQueryExpression = parameters[0];
            string jQueryExpressionTranslated = parameters[1];
            string jInfoDataSetColumns = parameters[2];
            // Keys of this dictionary pick the columns to show, and non-empty values replace their
            // captions. The order in which the keys are enumerated becomes the column order
            // further down.
            Dictionary<string, string> dicInfoDataSetColumns = jInfoDataSetColumns.ConvertToDictionary();
            // Renames entity prefixes that are followed by "{" so the search is parsed against the
            // composition type. This has to happen before parsing, because the rewritten text
            // feeds both whereExpression and the repository call. The text is already rewritten
            // when it reads "LnfNotaFiscalRateioParentComposition{", which does not contain
            // "LnfNotaFiscalRateio{", so running the replacement again leaves it unchanged.
            jQueryExpression = jQueryExpression.Replace("LnfNotaFiscalRateio{", "LnfNotaFiscalRateioParentComposition{");
            jQueryExpression = jQueryExpression.Replace("LnfNotaFiscalSaida{", "LnfNotaFiscalRateioParentComposition{");
            string whereExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRateioParentComposition), jQueryExpression);
            // The string OrderBy from Beltaro.LinqExtensions.Dynamic sorts rows by
            // IdNotaFiscalRateio ascending, so the export has a fixed row order. The query is
            // still deferred here.
            IQueryable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRateioParentComposition> items = repository.Context.GetLnfNotaFiscalRateioParentCompositionByEntitySearchNoAssociations(whereExpression, jQueryExpression).OrderBy("IdNotaFiscalRateio asc");
            // Metadata is read for LnfNotaFiscalRateio, not for the composition type. Column names
            // in the dictionary must therefore match this metadata's property names. Only the
            // first metadata object is edited and exported.
            var metaDatas = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRateio");
            // With an empty dictionary the metadata keeps the flags, captions and order it was
            // returned with.
            if (dicInfoDataSetColumns.Count > 0)
            {
                foreach (var prop in metaDatas[0].Properties)
                {
                    // Any property missing from the dictionary is hidden, so the dictionary works
                    // as a whitelist and is not an addition to the default columns.
                    prop.IsBrowsable = dicInfoDataSetColumns.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !dicInfoDataSetColumns[prop.Name].IsNullOrEmpty())
                        prop.Caption = dicInfoDataSetColumns[prop.Name];
                    // Order is the property's position among the dictionary keys. With keys
                    // "Valor" then "IdNotaFiscalRateio", Valor gets 0, IdNotaFiscalRateio gets 1
                    // and every hidden property gets -1.
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dicInfoDataSetColumns.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // Estimated size is rows times visible columns. For example, 2,000 rows by 10 columns
            // is 20,000; if that is below maxObjectExcelReturned, the workbook is built in memory
            // and returned as base64. When the estimate equals or exceeds the limit, the paginated
            // exporter's string result is returned as is. Count() runs the query once, and the
            // export enumerates it again.
            return items.Count() * metaDatas[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned? 
                Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport(){ Entities = items, Metadata = metaDatas.First(), JExpressionTranslated = jQueryExpressionTranslated } })):
                ExcelExportPagination<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRateioParentComposition>.CreateExcelDocumentFileMapPath("LnfNotaFiscalRateio", 
                    new ExcelExportPagination<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRateioParentComposition>.EntitiesToExport[] { new ExcelExportPagination<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRateioParentComposition>.EntitiesToExport(){ Entities = items, Metadata = metaDatas.First(), JExpressionTranslated = jQueryExpressionTranslated } });
        }

        /// <summary>
        /// Gerando relatório do LnfNotaFiscalRateioParentComposition preenchido com os critérios e layout enviado
        /// </summary>
        /// <returns>Base 64 do Zip contendo o relatório</returns>
        [Route("GetLnfNotaFiscalRateioParentCompositionToReportXml")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalRateioParentCompositionToReportXml(string[] parameters)
        {
            // Six positional parameters are expected. Convert.ToBoolean accepts "true" or "false"
            // in any case, returns false for null and throws FormatException for other text.
            string rptName = parameters[0];
            string jQueryExpression = parameters[1];
            string jQueryExpressionTranslated = parameters[2];
            string jInfoDataSetColumns = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> dicInfoDataSetColumns = jInfoDataSetColumns.ConvertToDictionary();
            // The search text is used as received here, with no prefix renaming as in the Excel
            // export. It must therefore already name the composition type.
            string whereExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRateioParentComposition), jQueryExpression);
            IQueryable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRateioParentComposition> items = repository.Context.GetLnfNotaFiscalRateioParentCompositionByEntitySearchNoAssociations(whereExpression, jQueryExpression);
            // This is the same metadata type as the Excel export, requested with an extra true
            // argument. The column dictionary below edits it in the same way before it shapes the
            // report layout.
            var metaDatas = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRateio", true);
            if (dicInfoDataSetColumns.Count > 0)
            {
                foreach (var prop in metaDatas[0].Properties)
                {
                    prop.IsBrowsable = dicInfoDataSetColumns.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !dicInfoDataSetColumns[prop.Name].IsNullOrEmpty())
                        prop.Caption = dicInfoDataSetColumns[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dicInfoDataSetColumns.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // The package carries no rows. It holds a .trdx definition that records the
            // data-source assembly, type and member name, the query text, its translation,
            // serviceBusUrl and hasMedia.
            BeltaroZip zip = new BeltaroZip();
            zip.AddStringContent(rptName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() { ReportName = rptName, Metadata = metaDatas.First(), DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports", DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalSaidaDataSource", DataSourceObject = "GetLnfNotaFiscalRateioParentComposition", JExpressionTranslated = jQueryExpressionTranslated, JQueryExpression = jQueryExpression, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            // HttpContext.Current is only set while a request is being handled. Server.MapPath
            // resolves "~/bin" to the running site's physical bin folder, and both assemblies are
            // added next to the report file.
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            // The whole zip is held in memory and base64 adds roughly a third to its size, so
            // large assemblies make this response heavy.
            return Convert.ToBase64String(zip.GetZipBytes());
        }


        /// <summary>
        /// Método para buscar exemplo de dados do LnfNotaFiscalRateioParentComposition
        /// </summary>
        /// <param name="details">nulo, apenas para assinar o método, visto que não pode existir dois métodos com mesmo
        /// endereço e mesmos parâmetros</param>
        /// <returns>Coleção de LnfNotaFiscalRateioParentComposition</returns>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalRateioParentComposition")]
        [HttpGet]
        public IQueryable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRateioParentComposition> GetSampleLnfNotaFiscalRateioParentComposition(string details)
        {
            // With a null where expression and an empty search, this takes the first 100 rows in
            // whatever order the source returns them. ToList runs the query here, so the returned
            // IQueryable wraps only those in-memory rows, and any further query composition
            // applies to them alone.
            var filteredDataSet = repository.Context.GetLnfNotaFiscalRateioParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return filteredDataSet.AsQueryable();
        }

        #endregion


        #region LnfNotaFiscalItemRateioParentComposition

        /// <summary>
        /// Método para buscar todos registros de LnfNotaFiscalItemRateioParentComposition
        /// </summary>
        /// <param name="jEntitySearch">Linq com expressões de busca (where e order by) baseadas em JEntitySearch</param>
        /// <returns>Coleção de LnfNotaFiscalItemRateioParentComposition</returns>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemRateioParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRateioParentComposition> GetLnfNotaFiscalItemRateioParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            // The returned IQueryable is deferred, so the database query runs only when the result
            // is enumerated, for instance during serialization of the response. Both the parsed
            // where expression and the original search string are passed on.
            return repository.Context.GetLnfNotaFiscalItemRateioParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRateioParentComposition), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Método para gerar Excel para estrutura composta por LnfNotaFiscalItemRateioParentComposition
        /// </summary>
        /// <returns>Base 64 do Excel Gerado</returns>
        [Route("GetLnfNotaFiscalItemRateioParentCompositionToExcel")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalItemRateioParentCompositionToExcel(string[] parameters)
        {
            // Same positional layout as the rateio Excel export: query, translated text, column
            // info.
            string jQueryExpression = parameters[0];
            string jQueryExpressionTranslated = parameters[1];
            string jInfoDataSetColumns = parameters[2];
            Dictionary<string, string> dicInfoDataSetColumns = jInfoDataSetColumns.ConvertToDictionary();
            // Three prefixes are renamed here. None of them is a substring of another
            // ("LnfNotaFiscalItemSaida{" does not contain "LnfNotaFiscalSaida{"), so the order of
            // these replacements does not change the result.
            jQueryExpression = jQueryExpression.Replace("LnfNotaFiscalItemRateio{", "LnfNotaFiscalItemRateioParentComposition{");
            jQueryExpression = jQueryExpression.Replace("LnfNotaFiscalItemSaida{", "LnfNotaFiscalItemRateioParentComposition{");
            jQueryExpression = jQueryExpression.Replace("LnfNotaFiscalSaida{", "LnfNotaFiscalItemRateioParentComposition{");
            string whereExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRateioParentComposition), jQueryExpression);
            // Rows are sorted by IdNotaFiscalItemRateio ascending. That column must exist on the
            // composition type for the dynamic OrderBy to resolve.
            IQueryable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRateioParentComposition> items = repository.Context.GetLnfNotaFiscalItemRateioParentCompositionByEntitySearchNoAssociations(whereExpression, jQueryExpression).OrderBy("IdNotaFiscalItemRateio asc");
            // Column names are matched against LnfNotaFiscalItemRateio metadata, so dictionary
            // keys have to use that type's property names.
            var metaDatas = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRateio");
            if (dicInfoDataSetColumns.Count > 0)
            {
                foreach (var prop in metaDatas[0].Properties)
                {
                    // Same whitelist, caption and order rules as the rateio export; properties not
                    // listed end up hidden with Order -1.
                    prop.IsBrowsable = dicInfoDataSetColumns.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !dicInfoDataSetColumns[prop.Name].IsNullOrEmpty())
                        prop.Caption = dicInfoDataSetColumns[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dicInfoDataSetColumns.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // The same size threshold applies. Above it, the paginated exporter is named
            // "LnfNotaFiscalItemRateio" and returns its own string.
            return items.Count() * metaDatas[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned? 
                Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport(){ Entities = items, Metadata = metaDatas.First(), JExpressionTranslated = jQueryExpressionTranslated } })):
                ExcelExportPagination<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRateioParentComposition>.CreateExcelDocumentFileMapPath("LnfNotaFiscalItemRateio", 
                    new ExcelExportPagination<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRateioParentComposition>.EntitiesToExport[] { new ExcelExportPagination<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRateioParentComposition>.EntitiesToExport(){ Entities = items, Metadata = metaDatas.First(), JExpressionTranslated = jQueryExpressionTranslated } });
        }

        /// <summary>
        /// Gerando relatório do LnfNotaFiscalItemRateioParentComposition preenchido com os critérios e layout enviado
        /// </summary>
        /// <returns>Base 64 do Zip contendo o relatório</returns>
        [Route("GetLnfNotaFiscalItemRateioParentCompositionToReportXml")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalItemRateioParentCompositionToReportXml(string[] parameters)
        {
            // Report request layout: report name, query, translated text, column info,
            // serviceBusUrl and a boolean text for hasMedia.
            string rptName = parameters[0];
            string jQueryExpression = parameters[1];
            string jQueryExpressionTranslated = parameters[2];
            string jInfoDataSetColumns = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> dicInfoDataSetColumns = jInfoDataSetColumns.ConvertToDictionary();
            // The query text is parsed without prefix renaming, so it must address
            // LnfNotaFiscalItemRateioParentComposition directly.
            string whereExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRateioParentComposition), jQueryExpression);
            IQueryable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRateioParentComposition> items = repository.Context.GetLnfNotaFiscalItemRateioParentCompositionByEntitySearchNoAssociations(whereExpression, jQueryExpression);
            // The metadata edited below decides which columns the report definition lists and in
            // what order.
            var metaDatas = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRateio", true);
            if (dicInfoDataSetColumns.Count > 0)
            {
                foreach (var prop in metaDatas[0].Properties)
                {
                    prop.IsBrowsable = dicInfoDataSetColumns.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !dicInfoDataSetColumns[prop.Name].IsNullOrEmpty())
                        prop.Caption = dicInfoDataSetColumns[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dicInfoDataSetColumns.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // The report definition points at GetLnfNotaFiscalItemRateioParentComposition on the
            // same data-source type as the other reports. The zip holds that definition and the
            // two bin assemblies.
            BeltaroZip zip = new BeltaroZip();
            zip.AddStringContent(rptName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() { ReportName = rptName, Metadata = metaDatas.First(), DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports", DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalSaidaDataSource", DataSourceObject = "GetLnfNotaFiscalItemRateioParentComposition", JExpressionTranslated = jQueryExpressionTranslated, JQueryExpression = jQueryExpression, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            // The result is the base64 of the complete zip.
            return Convert.ToBase64String(zip.GetZipBytes());
        }


        /// <summary>
        /// Método para buscar exemplo de dados do LnfNotaFiscalItemRateioParentComposition
        /// </summary>
        /// <param name="details">nulo, apenas para assinar o método, visto que não pode existir dois métodos com mesmo
        /// endereço e mesmos parâmetros</param>
        /// <returns>Coleção de LnfNotaFiscalItemRateioParentComposition</returns>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalItemRateioParentComposition")]
        [HttpGet]
        public IQueryable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRateioParentComposition> GetSampleLnfNotaFiscalItemRateioParentComposition(string details)
        {
            // Takes at most 100 unsorted rows and materializes them immediately, so callers
            // receive a fixed in-memory sample.
            var filteredDataSet = repository.Context.GetLnfNotaFiscalItemRateioParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return filteredDataSet.AsQueryable();
        }

        #endregion

        #region LnfNotaFiscalPagamentoParentComposition

        /// <summary>
        /// Método para buscar todos registros de LnfNotaFiscalPagamentoParentComposition
        /// </summary>
        /// <param name="jEntitySearch">Linq com expressões de busca (where e order by) baseadas em JEntitySearch</param>
        /// <returns>Coleção de LnfNotaFiscalPagamentoParentComposition</returns>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalPagamentoParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalPagamentoParentComposition> GetLnfNotaFiscalPagamentoParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Deferred query for LnfNotaFiscalPagamentoParentComposition; the filter comes from
            // the parsed JEntitySearch string.
            return repository.Context.GetLnfNotaFiscalPagamentoParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalPagamentoParentComposition), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Método para gerar Excel para estrutura composta por LnfNotaFiscalPagamentoParentComposition
        /// </summary>
        /// <returns>Base 64 do Excel Gerado</returns>
        [Route("GetLnfNotaFiscalPagamentoParentCompositionToExcel")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalPagamentoParentCompositionToExcel(string[] parameters)
        {
            // Positional parameters as in the other Excel exports; a missing element throws before
            // the query is built.
            string jQueryExpression = parameters[0];
            string jQueryExpressionTranslated = parameters[1];
            string jInfoDataSetColumns = parameters[2];
            Dictionary<string, string> dicInfoDataSetColumns = jInfoDataSetColumns.ConvertToDictionary();
            // Renames "LnfNotaFiscalPagamento{" and "LnfNotaFiscalSaida{" prefixes to the
            // composition type before parsing, so the where expression and the raw text agree.
            jQueryExpression = jQueryExpression.Replace("LnfNotaFiscalPagamento{", "LnfNotaFiscalPagamentoParentComposition{");
            jQueryExpression = jQueryExpression.Replace("LnfNotaFiscalSaida{", "LnfNotaFiscalPagamentoParentComposition{");
            string whereExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalPagamentoParentComposition), jQueryExpression);
            // Sorting uses IdLnfNotaFiscalPagamento. That name has a different shape from the
            // other regions' keys, so renaming the property on the composition type would break
            // this string at run time, not at compile time.
            IQueryable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalPagamentoParentComposition> items = repository.Context.GetLnfNotaFiscalPagamentoParentCompositionByEntitySearchNoAssociations(whereExpression, jQueryExpression).OrderBy("IdLnfNotaFiscalPagamento asc");
            // Column keys must match LnfNotaFiscalPagamento metadata property names.
            var metaDatas = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalPagamento");
            if (dicInfoDataSetColumns.Count > 0)
            {
                foreach (var prop in metaDatas[0].Properties)
                {
                    // A property is visible only if its exact name is a dictionary key; a
                    // non-empty value becomes its caption.
                    prop.IsBrowsable = dicInfoDataSetColumns.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !dicInfoDataSetColumns[prop.Name].IsNullOrEmpty())
                        prop.Caption = dicInfoDataSetColumns[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dicInfoDataSetColumns.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // Below maxObjectExcelReturned cells, the base64 workbook is returned. Otherwise the
            // paginated exporter is named "LnfNotaFiscalPagamento".
            return items.Count() * metaDatas[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned? 
                Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport(){ Entities = items, Metadata = metaDatas.First(), JExpressionTranslated = jQueryExpressionTranslated } })):
                ExcelExportPagination<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalPagamentoParentComposition>.CreateExcelDocumentFileMapPath("LnfNotaFiscalPagamento", 
                    new ExcelExportPagination<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalPagamentoParentComposition>.EntitiesToExport[] { new ExcelExportPagination<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalPagamentoParentComposition>.EntitiesToExport(){ Entities = items, Metadata = metaDatas.First(), JExpressionTranslated = jQueryExpressionTranslated } });
        }

        /// <summary>
        /// Gerando relatório do LnfNotaFiscalPagamentoParentComposition preenchido com os critérios e layout enviado
        /// </summary>
        /// <returns>Base 64 do Zip contendo o relatório</returns>
        [Route("GetLnfNotaFiscalPagamentoParentCompositionToReportXml")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalPagamentoParentCompositionToReportXml(string[] parameters)
        {
            // Index 5 must parse as a boolean, or the request fails with FormatException.
            string rptName = parameters[0];
            string jQueryExpression = parameters[1];
            string jQueryExpressionTranslated = parameters[2];
            string jInfoDataSetColumns = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> dicInfoDataSetColumns = jInfoDataSetColumns.ConvertToDictionary();
            // The search is parsed as received against LnfNotaFiscalPagamentoParentComposition.
            string whereExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalPagamentoParentComposition), jQueryExpression);
            IQueryable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalPagamentoParentComposition> items = repository.Context.GetLnfNotaFiscalPagamentoParentCompositionByEntitySearchNoAssociations(whereExpression, jQueryExpression);
            // The column edits below shape this metadata, which is then passed into the report
            // definition.
            var metaDatas = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalPagamento", true);
            if (dicInfoDataSetColumns.Count > 0)
            {
                foreach (var prop in metaDatas[0].Properties)
                {
                    prop.IsBrowsable = dicInfoDataSetColumns.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !dicInfoDataSetColumns[prop.Name].IsNullOrEmpty())
                        prop.Caption = dicInfoDataSetColumns[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dicInfoDataSetColumns.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // Data-source member GetLnfNotaFiscalPagamentoParentComposition is recorded in the
            // .trdx alongside the query text and serviceBusUrl.
            BeltaroZip zip = new BeltaroZip();
            zip.AddStringContent(rptName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() { ReportName = rptName, Metadata = metaDatas.First(), DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports", DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalSaidaDataSource", DataSourceObject = "GetLnfNotaFiscalPagamentoParentComposition", JExpressionTranslated = jQueryExpressionTranslated, JQueryExpression = jQueryExpression, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            // The zip is built fully in memory before it is encoded.
            return Convert.ToBase64String(zip.GetZipBytes());
        }


        /// <summary>
        /// Método para buscar exemplo de dados do LnfNotaFiscalPagamentoParentComposition
        /// </summary>
        /// <param name="details">nulo, apenas para assinar o método, visto que não pode existir dois métodos com mesmo
        /// endereço e mesmos parâmetros</param>
        /// <returns>Coleção de LnfNotaFiscalPagamentoParentComposition</returns>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalPagamentoParentComposition")]
        [HttpGet]
        public IQueryable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalPagamentoParentComposition> GetSampleLnfNotaFiscalPagamentoParentComposition(string details)
        {
            // A sample of up to 100 rows, materialized by ToList before it is returned.
            var filteredDataSet = repository.Context.GetLnfNotaFiscalPagamentoParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return filteredDataSet.AsQueryable();
        }

        #endregion


        #region LnfNotaFiscalItemObsFiscoContParentComposition

        /// <summary>
        /// Método para buscar todos registros de LnfNotaFiscalItemObsFiscoContParentComposition
        /// </summary>
        /// <param name="jEntitySearch">Linq com expressões de busca (where e order by) baseadas em JEntitySearch</param>
        /// <returns>Coleção de LnfNotaFiscalItemObsFiscoContParentComposition</returns>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemObsFiscoContParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemObsFiscoContParentComposition> GetLnfNotaFiscalItemObsFiscoContParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            // This region exposes only the search endpoint. The parsed where expression and the
            // raw jEntitySearch go to the repository, and execution is deferred until the result
            // is enumerated.
            return repository.Context.GetLnfNotaFiscalItemObsFiscoContParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemObsFiscoContParentComposition), jEntitySearch), jEntitySearch);
        }

        #endregion

        #endregion
    }
}
