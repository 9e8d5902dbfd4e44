/*
 * Serves HTTP endpoints for four entity types: LnfNotaFiscalItemRateio, LnfNotaFiscalPagamento,
 * LnfNotaFiscalItemObsFiscoCont and LnfNotaFiscalObsFiscoCont. Query and search actions delegate
 * to the controller's repository context. Search actions first turn a JSON entity-search string
 * into a filter expression with EntitySearch.ParseFromJEntitySearch, then pass both the expression
 * and the raw string to the context. Export actions read a positional string array and reshape the
 * shared metadata's column visibility, captions and order from a property list. They then hand
 * that metadata to an Excel builder, limited by maxObjectExcelReturned, or to a report-definition
 * builder whose output is zipped with two assemblies, so every export returns a string rather than
 * binary content.
 */
using Breeze.WebApi2;
using Beltaro.Adm.NF.BV.NotaFiscalSaida;
using Beltaro.Adm.NF.BV.WebAPI.DS;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using System;
using System.Web;
using System.Web.Http;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroAdmNfNotaFiscalSaidaController : ApiController
    {
        #region Ações Relacionadas a LnfNotaFiscalItemRateio
        /// <summary>
        /// Builds a report definition for LnfNotaFiscalItemRateio and returns it zipped with the
        /// two assemblies from the site's bin folder. The definition is given the query strings and
        /// the data service address, not entity rows.
        /// </summary>
        [Route("GetLnfNotaFiscalItemRateioToReportXml"), HttpPost, BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalItemRateioToReportXml(string[] parameters)
        {
            // parameters is positional: 0 report name, 1 JSON search, 2 translated filter text, 3
            // property list, 4 data service address, 5 media flag; an array shorter than six
            // throws IndexOutOfRangeException before any other work.
            string reportName = parameters[0];
            string jQueryExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string properties = parameters[3];
            string beltaroAdmNfDataServiceUrl = parameters[4];
            // Convert.ToBoolean accepts only "true" or "false" in any letter case, maps null to
            // false and throws FormatException for any other text, so a malformed flag fails the
            // whole request.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            // Prepara os orderByProperties, terá a relação das propriedades que serão apresentadas no relatório.
            Dictionary<string, string> orderByProperties = properties.ConvertToDictionary();

            // The same parse call, with the same three false flags, is used by every search and
            // export action in this file, so a search string behaves alike across them.
            var filterExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemRateio), jQueryExpression, false, false, false);
            var entities = repository.Context.GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(filterExpression, jQueryExpression);

            // Prepara a instância do relatório
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRateio", true);
            // With an empty property list the metadata stays as the context returned it, so the
            // report shows the columns it already marks browsable; with a non-empty list, that
            // list alone decides visibility, captions and order.
            if (orderByProperties.Count > 0)
            {
                // metadata[0] is the same element later passed as metadata.First(), so the changes
                // made in this loop are what the report builder sees.
                foreach (PropertyDefinitions pd in metadata[0].Properties)
                {
                    // A property absent from the list is hidden even if the metadata had it
                    // browsable.
                    pd.IsBrowsable = orderByProperties.ContainsKey(pd.Name);
                    // A listed property whose caption value is empty keeps its metadata caption
                    // but is still shown.
                    if (pd.IsBrowsable && !orderByProperties[pd.Name].IsNullOrEmpty())
                        pd.Caption = orderByProperties[pd.Name];

                    // Order is the key's position in the dictionary's key sequence: if the keys
                    // come out as Valor then Data, Valor gets 0, Data gets 1, and every unlisted
                    // property gets -1.
                    pd.Order = pd.IsBrowsable ? (Array.IndexOf(orderByProperties.Keys.ToArray(), pd.Name)) : -1;
                }
            }

            // The zip collects the report definition and the assemblies the report refers to by
            // name, so the client receives one self-contained package.
            BeltaroZip beltaroZip = new BeltaroZip();
            // The definition is stored as reportName + ".trdx". DataSourceAssembly and
            // DataSourceFullName match the assembly added below, and DataSourceObject names the
            // member for this entity, which is the only value that differs between the report
            // actions.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalSaidaDataSource",
                DataSourceObject = "GetLnfNotaFiscalItemRateio",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jQueryExpression,
                ServiceBusUrl = beltaroAdmNfDataServiceUrl,
                HasMedia = hasMedia
            }));

            // MapPath needs HttpContext.Current, which is null outside a request context, so this
            // action only works while handling a live request.
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            // Base64 lets the zip bytes travel as a plain string in the POST response; the client
            // must decode it before unzipping.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }
        /// <summary>
        /// Preview endpoint returning up to 100 unfiltered LnfNotaFiscalItemRateio rows.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalItemRateio"), HttpGet]
        public IQueryable<LnfNotaFiscalItemRateio> GetSampleLnfNotaFiscalItemRateio(string details)
        {
            // ToList runs the query here, so the IQueryable returned below wraps an in-memory list
            // of at most 100 rows, and any further query applied to it works only on those rows.
            var exemplos = repository.Context.GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return exemplos.AsQueryable();
        }
        #endregion

        #region Ações Relacionadas a LnfNotaFiscalPagamento
        /// <summary>
        /// Returns the context's LnfNotaFiscalPagamento query unchanged; which related data it
        /// brings, compared with the NoAssociations action, is decided by the context method.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalPagamento"), HttpGet]
        public IQueryable<LnfNotaFiscalPagamento> GetLnfNotaFiscalPagamento()
        {
            return repository.Context.GetLnfNotaFiscalPagamento();
        }
        /// <summary>
        /// Variant backed by the context's NoAssociations query, the same kind of query the export
        /// actions use.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalPagamentoNoAssociations"), HttpGet]
        public IQueryable<LnfNotaFiscalPagamento> GetLnfNotaFiscalPagamentoNoAssociations()
        {
            return repository.Context.GetLnfNotaFiscalPagamentoNoAssociations();
        }
        /// <summary>
        /// Filtered query: the JSON search is parsed once here and the context receives both the
        /// parsed expression and the original string.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalPagamentoByEntitySearch"), HttpGet]
        public IQueryable<LnfNotaFiscalPagamento> GetLnfNotaFiscalPagamentoByEntitySearch(string jEntitySearch)
        {
            var filterExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalPagamento), jEntitySearch, false, false, false);
            return repository.Context.GetLnfNotaFiscalPagamentoByEntitySearch(filterExpression, jEntitySearch);
        }
        /// <summary>
        /// Filtered query without associations, built like the export actions' data.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalPagamentoByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LnfNotaFiscalPagamento> GetLnfNotaFiscalPagamentoByEntitySearchNoAssociations(string jEntitySearch)
        {
            var filterExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalPagamento), jEntitySearch, false, false, false);
            return repository.Context.GetLnfNotaFiscalPagamentoByEntitySearchNoAssociations(filterExpression, jEntitySearch);
        }
        /// <summary>
        /// Exports matching LnfNotaFiscalPagamento rows to an Excel workbook; its parameters are 0
        /// JSON search, 1 translated filter text, 2 property list, so three elements are required
        /// and there is no report name or media flag.
        /// </summary>
        [Route("GetLnfNotaFiscalPagamentoToExcel"), HttpPost, BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalPagamentoToExcel(string[] parameters)
        {
            string jQueryExpression = parameters[0];
            string jExpressionTranslated = parameters[1];
            string properties = parameters[2];

            // Prepara os orderByProperties, terá a relação das propriedades que serão apresentadas no relatório.
            Dictionary<string, string> orderByProperties = properties.ConvertToDictionary();

            var filterExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalPagamento), jQueryExpression, false, false, false);
            // The dynamic LINQ string orders by the key ascending, giving the workbook a fixed row
            // order, which the report actions do not request.
            var entities = repository.Context.GetLnfNotaFiscalPagamentoByEntitySearchNoAssociations(filterExpression, jQueryExpression).OrderBy("IdLnfNotaFiscalPagamento asc");

            // Prepara a instância do relatório
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalPagamento");
            // Same visibility, caption and order rules as in the report action: an empty list
            // leaves the metadata as returned.
            if (orderByProperties.Count > 0)
            {
                foreach (PropertyDefinitions pd in metadata[0].Properties)
                {
                    pd.IsBrowsable = orderByProperties.ContainsKey(pd.Name);
                    if (pd.IsBrowsable && !orderByProperties[pd.Name].IsNullOrEmpty())
                        pd.Caption = orderByProperties[pd.Name];

                    pd.Order = pd.IsBrowsable ? (Array.IndexOf(orderByProperties.Keys.ToArray(), pd.Name)) : -1;
                }
            }

            // Stays empty only if neither branch assigns it; both branches overwrite it.
            string result = "";
            // Count() runs a count query before the export enumerates entities again, and the
            // browsable count is taken after the loop above so it reflects the property list. For
            // example, 3,000 rows × 8 browsable columns = 24,000: below maxObjectExcelReturned the
            // workbook is built in memory, and at or above it the paginated exporter is used.
            if (((entities.Count()) * (metadata[0].Properties.Count(p => p.IsBrowsable == true)) < maxObjectExcelReturned))
            {
                // The in-memory builder's bytes are Base64-encoded here, the same as the report
                // zip.
                result = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport() {Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated}
                }));
            }
            else
            {
                // The paginated exporter is given the entity name and builds the result itself;
                // the string it returns is passed back with no Base64 step here.
                result = ExcelExportPagination<LnfNotaFiscalPagamento>.CreateExcelDocumentFileMapPath("LnfNotaFiscalPagamento", new ExcelExportPagination<LnfNotaFiscalPagamento>.EntitiesToExport[]
                {
                    new ExcelExportPagination<LnfNotaFiscalPagamento>.EntitiesToExport() {Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated}
                });
            }

            // The caller gets one string either way and must know which branch produced it to read
            // it.
            return result;


        }
        /// <summary>
        /// Same flow as the LnfNotaFiscalItemRateio report action, with LnfNotaFiscalPagamento
        /// metadata and the GetLnfNotaFiscalPagamento data-source member.
        /// </summary>
        [Route("GetLnfNotaFiscalPagamentoToReportXml"), HttpPost, BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalPagamentoToReportXml(string[] parameters)
        {
            // Same six-element positional layout as the other report actions.
            string reportName = parameters[0];
            string jQueryExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string properties = parameters[3];
            string beltaroAdmNfDataServiceUrl = parameters[4];
            // Same strict boolean parsing as in the other report actions.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            // Prepara os orderByProperties, terá a relação das propriedades que serão apresentadas no relatório.
            Dictionary<string, string> orderByProperties = properties.ConvertToDictionary();

            var filterExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalPagamento), jQueryExpression, false, false, false);
            var entities = repository.Context.GetLnfNotaFiscalPagamentoByEntitySearchNoAssociations(filterExpression, jQueryExpression);

            // Prepara a instância do relatório
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalPagamento", true);
            // An empty property list again keeps the metadata's own column settings.
            if (orderByProperties.Count > 0)
            {
                foreach (PropertyDefinitions pd in metadata[0].Properties)
                {
                    pd.IsBrowsable = orderByProperties.ContainsKey(pd.Name);
                    if (pd.IsBrowsable && !orderByProperties[pd.Name].IsNullOrEmpty())
                        pd.Caption = orderByProperties[pd.Name];

                    // Positions follow the key order of the property list, with -1 for hidden
                    // properties.
                    pd.Order = pd.IsBrowsable ? (Array.IndexOf(orderByProperties.Keys.ToArray(), pd.Name)) : -1;
                }
            }

            // Packages the payment report definition with the report and entity assemblies.
            BeltaroZip beltaroZip = new BeltaroZip();
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalSaidaDataSource",
                DataSourceObject = "GetLnfNotaFiscalPagamento",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jQueryExpression,
                ServiceBusUrl = beltaroAdmNfDataServiceUrl,
                HasMedia = hasMedia
            }));

            // Both files are read from the site's bin folder through the current request's
            // MapPath.
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            // Encoded so the zip fits in a string response.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }
        /// <summary>
        /// Preview of up to 100 unfiltered LnfNotaFiscalPagamento rows.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalPagamento"), HttpGet]
        public IQueryable<LnfNotaFiscalPagamento> GetSampleLnfNotaFiscalPagamento(string details)
        {
            // Materialized here, so the returned queryable holds only these rows.
            var exemplos = repository.Context.GetLnfNotaFiscalPagamentoByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return exemplos.AsQueryable();
        }
        #endregion

        #region Ações Relacionadas a LnfNotaFiscalItemObsFiscoCont

        /// <summary>
        /// Returns the context's full LnfNotaFiscalItemObsFiscoCont query without changes.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [HttpGet]
        [Route("GetLnfNotaFiscalItemObsFiscoCont")]
        public IQueryable<LnfNotaFiscalItemObsFiscoCont> GetLnfNotaFiscalItemObsFiscoCont()
        {
            return repository.Context.GetLnfNotaFiscalItemObsFiscoCont();
        }
        /// <summary>
        /// Same query from the context's NoAssociations method.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [HttpGet]
        [Route("GetLnfNotaFiscalItemObsFiscoContNoAssociations")]
        public IQueryable<LnfNotaFiscalItemObsFiscoCont> GetLnfNotaFiscalItemObsFiscoContNoAssociations()
        {
            return repository.Context.GetLnfNotaFiscalItemObsFiscoContNoAssociations();
        }
        /// <summary>
        /// Parses the JSON search for LnfNotaFiscalItemObsFiscoCont and forwards both forms to the
        /// context.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [HttpGet]
        [Route("GetLnfNotaFiscalItemObsFiscoContByEntitySearch")]
        public IQueryable<LnfNotaFiscalItemObsFiscoCont> GetLnfNotaFiscalItemObsFiscoContByEntitySearch(string jEntitySearch)
        {
            var filterExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemObsFiscoCont), jEntitySearch, false, false, false);
            return repository.Context.GetLnfNotaFiscalItemObsFiscoContByEntitySearch(filterExpression, jEntitySearch);
        }
        /// <summary>
        /// Search variant without associations, matching what the exports below use.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [HttpGet]
        [Route("GetLnfNotaFiscalItemObsFiscoContByEntitySearchNoAssociations")]
        public IQueryable<LnfNotaFiscalItemObsFiscoCont> GetLnfNotaFiscalItemObsFiscoContByEntitySearchNoAssociations(string jEntitySearch)
        {
            var filterExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemObsFiscoCont), jEntitySearch, false, false, false);
            return repository.Context.GetLnfNotaFiscalItemObsFiscoContByEntitySearchNoAssociations(filterExpression, jEntitySearch);
        }
        /// <summary>
        /// Excel export for LnfNotaFiscalItemObsFiscoCont, with the same three-element parameter
        /// layout and size threshold as the payment export.
        /// </summary>
        [Route("GetLnfNotaFiscalItemObsFiscoContToExcel"), HttpPost, BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalItemObsFiscoContToExcel(string[] parameters)
        {
            string jQueryExpression = parameters[0];
            string jExpressionTranslated = parameters[1];
            string properties = parameters[2];

            // Prepara os orderByProperties, terá a relação das propriedades que serão apresentadas no relatório.
            Dictionary<string, string> orderByProperties = properties.ConvertToDictionary();

            var filterExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemObsFiscoCont), jQueryExpression, false, false, false);
            // Rows are ordered by IdNotaFiscalItemObsFiscoCont ascending, given as a dynamic LINQ
            // string.
            var entities = repository.Context.GetLnfNotaFiscalItemObsFiscoContByEntitySearchNoAssociations(filterExpression, jQueryExpression).OrderBy("IdNotaFiscalItemObsFiscoCont asc");

            // Prepara a instância do relatório
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemObsFiscoCont");
            // Visibility, captions and order follow the property list only when it has entries.
            if (orderByProperties.Count > 0)
            {
                foreach (PropertyDefinitions pd in metadata[0].Properties)
                {
                    pd.IsBrowsable = orderByProperties.ContainsKey(pd.Name);
                    if (pd.IsBrowsable && !orderByProperties[pd.Name].IsNullOrEmpty())
                        pd.Caption = orderByProperties[pd.Name];

                    // Unlisted properties get order -1 and stay hidden.
                    pd.Order = pd.IsBrowsable ? (Array.IndexOf(orderByProperties.Keys.ToArray(), pd.Name)) : -1;
                }
            }

            string result = "";
            // Rows × browsable columns is compared with maxObjectExcelReturned; for example, 500
            // rows with 4 shown columns gives 2,000.
            if (((entities.Count()) * (metadata[0].Properties.Count(p => p.IsBrowsable == true)) < maxObjectExcelReturned))
            {
                result = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport() {Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated}
                }));
            }
            else
            {
                // Large results go to the paginated exporter, whose string is returned as
                // produced.
                result = ExcelExportPagination<LnfNotaFiscalItemObsFiscoCont>.CreateExcelDocumentFileMapPath("LnfNotaFiscalItemObsFiscoCont", new ExcelExportPagination<LnfNotaFiscalItemObsFiscoCont>.EntitiesToExport[]
                {
                    new ExcelExportPagination<LnfNotaFiscalItemObsFiscoCont>.EntitiesToExport() {Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated}
                });
            }

            return result;


        }
        /// <summary>
        /// Report package for LnfNotaFiscalItemObsFiscoCont, using the
        /// GetLnfNotaFiscalItemObsFiscoCont data-source member.
        /// </summary>
        [Route("GetLnfNotaFiscalItemObsFiscoContToReportXml"), HttpPost, BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalItemObsFiscoContToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jQueryExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string properties = parameters[3];
            string beltaroAdmNfDataServiceUrl = parameters[4];
            // Strict boolean parsing: text other than "true" or "false" throws.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            // Prepara os orderByProperties, terá a relação das propriedades que serão apresentadas no relatório.
            Dictionary<string, string> orderByProperties = properties.ConvertToDictionary();

            var filterExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemObsFiscoCont), jQueryExpression, false, false, false);
            var entities = repository.Context.GetLnfNotaFiscalItemObsFiscoContByEntitySearchNoAssociations(filterExpression, jQueryExpression);

            // Prepara a instância do relatório
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemObsFiscoCont", true);
            // Column settings change only for a non-empty property list.
            if (orderByProperties.Count > 0)
            {
                foreach (PropertyDefinitions pd in metadata[0].Properties)
                {
                    pd.IsBrowsable = orderByProperties.ContainsKey(pd.Name);
                    if (pd.IsBrowsable && !orderByProperties[pd.Name].IsNullOrEmpty())
                        pd.Caption = orderByProperties[pd.Name];

                    pd.Order = pd.IsBrowsable ? (Array.IndexOf(orderByProperties.Keys.ToArray(), pd.Name)) : -1;
                }
            }

            // Same zip contents as the other report actions, with this entity's definition.
            BeltaroZip beltaroZip = new BeltaroZip();
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalSaidaDataSource",
                DataSourceObject = "GetLnfNotaFiscalItemObsFiscoCont",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jQueryExpression,
                ServiceBusUrl = beltaroAdmNfDataServiceUrl,
                HasMedia = hasMedia
            }));

            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            // Returns the package as Base64 text.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }
        /// <summary>
        /// Preview of up to 100 unfiltered LnfNotaFiscalItemObsFiscoCont rows.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalItemObsFiscoCont"), HttpGet]
        public IQueryable<LnfNotaFiscalItemObsFiscoCont> GetSampleLnfNotaFiscalItemObsFiscoCont(string details)
        {
            // ToList caps and materializes the sample before it is wrapped as a queryable again.
            var exemplos = repository.Context.GetLnfNotaFiscalItemObsFiscoContByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return exemplos.AsQueryable();
        }
        #endregion

        #region Ações Relacionadas a LnfNotaFiscalObsFiscoCont

        /// <summary>
        /// Returns the context's full LnfNotaFiscalObsFiscoCont query without changes.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [HttpGet]
        [Route("GetLnfNotaFiscalObsFiscoCont")]
        public IQueryable<LnfNotaFiscalObsFiscoCont> GetLnfNotaFiscalObsFiscoCont()
        {
            return repository.Context.GetLnfNotaFiscalObsFiscoCont();
        }
        /// <summary>
        /// Same query through the context's NoAssociations method.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [HttpGet]
        [Route("GetLnfNotaFiscalObsFiscoContNoAssociations")]
        public IQueryable<LnfNotaFiscalObsFiscoCont> GetLnfNotaFiscalObsFiscoContNoAssociations()
        {
            return repository.Context.GetLnfNotaFiscalObsFiscoContNoAssociations();
        }
        /// <summary>
        /// Parses the JSON search for LnfNotaFiscalObsFiscoCont and passes the expression and the
        /// raw string on.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [HttpGet]
        [Route("GetLnfNotaFiscalObsFiscoContByEntitySearch")]
        public IQueryable<LnfNotaFiscalObsFiscoCont> GetLnfNotaFiscalObsFiscoContByEntitySearch(string jEntitySearch)
        {
            var filterExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalObsFiscoCont), jEntitySearch, false, false, false);
            return repository.Context.GetLnfNotaFiscalObsFiscoContByEntitySearch(filterExpression, jEntitySearch);
        }
        /// <summary>
        /// Filtered query without associations, built the same way as the other search actions.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [HttpGet]
        [Route("GetLnfNotaFiscalObsFiscoContByEntitySearchNoAssociations")]
        public IQueryable<LnfNotaFiscalObsFiscoCont> GetLnfNotaFiscalObsFiscoContByEntitySearchNoAssociations(string jEntitySearch)
        {
            var filterExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalObsFiscoCont), jEntitySearch, false, false, false);
            return repository.Context.GetLnfNotaFiscalObsFiscoContByEntitySearchNoAssociations(filterExpression, jEntitySearch);
        }
        #endregion

    }
}
