/*
 * Web API actions on a partial controller serve three entity sets: one supplier set and two
 * invoice-item sets. For each set, queries turn a JSON search expression into a where clause with
 * EntitySearch.ParseFromJEntitySearch and pass both the clause and the raw expression to the
 * repository context's NoAssociations query. The export actions then load the entity's metadata
 * and apply the caller's column list to it, setting visibility, caption and order in place. Excel
 * exports either return the workbook bytes as base64 or hand off to a paginated exporter,
 * depending on rows times visible columns against the class member maxObjectExcelReturned. Report
 * exports return a base64 zip holding a generated .trdx definition and two assemblies from the
 * site's bin folder.
 */
using System.Data.Entity;
using System.Data.SqlClient;
using System.Web;
using Beltaro.Adm.NF.BV.MonitorRecebimentoNF;
using Beltaro.Tools;
using Breeze.ContextProvider;
using Breeze.ContextProvider.EF6;
using Breeze.WebApi2;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Data;
using System.Data.Objects;
using System.Data;
using System.Data.SqlTypes;
using System.Security.Cryptography;
using Beltaro.Business.Tools;
using System.Web.Http;
using System;
using System.Linq;
using System.Collections.Generic;


namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroAdmNfMonitorRecebimentoNFController : ApiController
    {
        #region TbcFornecedor

        /// <summary>
        /// Expects parameters as [0] the JSON search expression, [1] the translated expression text
        /// forwarded to the export, and [2] the column definition; an array shorter than three
        /// throws IndexOutOfRangeException before any query runs.
        /// </summary>
        [Route("GetTbcFornecedorToExcel")]
        [HttpPost]
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public string GetTbcFornecedorToExcel(string[] parameters)
        {
            var jQueryExpression = parameters[0];
            var jExpressionTranslated = parameters[1];
            var propertyDefinition = parameters[2];

            // Keys are property names and values are optional captions; the key positions later
            // become column order.
            Dictionary<string, string> browsableProperties = propertyDefinition.ConvertToDictionary();

            // The parsed where clause and the raw JSON expression are both handed to the
            // repository query below.
            var strWhere = EntitySearch.ParseFromJEntitySearch(typeof(TbcFornecedor), jQueryExpression);

            // The string OrderBy comes from the dynamic LINQ extensions and sorts by Bairro
            // ascending, so exported rows follow one order; the query is not run until it is
            // counted or enumerated.
            var entities = this.repository.Context.GetTbcFornecedorByEntitySearchNoAssociations(strWhere, jQueryExpression).AsQueryable().OrderBy("Bairro asc");
            // Only the first element of the returned metadata list is used by this method.
            var metadata = this.repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.TbcFornecedor");

            // With an empty column list the metadata's own IsBrowsable, Caption and Order values
            // are kept unchanged.
            if (browsableProperties.Count > 0)
            {
                foreach (var prop in metadata[0].Properties)
                {
                    // Any property missing from the list is hidden, and a caption is replaced only
                    // when the list supplies a non-empty value for it.
                    prop.IsBrowsable = browsableProperties.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !browsableProperties[prop.Name].IsNullOrEmpty())
                        prop.Caption = browsableProperties[prop.Name];

                    // Order is the property's position in the dictionary's key enumeration, so a
                    // property that is the third key gets Order 2 and every hidden property gets
                    // -1; the key array is rebuilt for each property.
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(browsableProperties.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // Size test: with 400 rows and 5 visible columns, 2000 cells below
            // maxObjectExcelReturned gives an inline base64 workbook; at or above the limit
            // (strict less-than) the paginated exporter builds the file and its string result is
            // returned without base64 encoding here. Count() runs the query once, and the export
            // enumerates it again.
            var result = entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned
                ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }))
                : ExcelExportPagination<TbcFornecedor>.CreateExcelDocumentFileMapPath("TbcFornecedor", new ExcelExportPagination<TbcFornecedor>.EntitiesToExport { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated });

            return result;
        }

        /// <summary>
        /// Expects [0] report file name, [1] JSON search expression, [2] translated expression, [3]
        /// column definition, [4] service bus URL and [5] a boolean string; Convert.ToBoolean
        /// throws FormatException for text other than true or false, ignoring case, and returns
        /// false for null.
        /// </summary>
        [Route("GetTbcFornecedorToReportXml")]
        [HttpPost]
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public string GetTbcFornecedorToReportXml(string[] parameters)
        {
            string fileName = parameters[0];
            string jQueryExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string propertyDefinition = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            // The column list is applied to the metadata exactly as in the Excel export, so the
            // report shows the same columns, captions and order.
            Dictionary<string, string> browsableProperties = propertyDefinition.ConvertToDictionary();

            var strWhere = EntitySearch.ParseFromJEntitySearch(typeof(TbcFornecedor), jQueryExpression);

            var entities = this.repository.Context.GetTbcFornecedorByEntitySearchNoAssociations(strWhere, jQueryExpression);
            var metadata = this.repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.TbcFornecedor", true);

            if (browsableProperties.Count > 0)
            {
                foreach (var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = browsableProperties.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !browsableProperties[prop.Name].IsNullOrEmpty())
                        prop.Caption = browsableProperties[prop.Name];

                    prop.Order = prop.IsBrowsable ? Array.IndexOf(browsableProperties.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // The zip gets the report definition as a text entry named fileName plus .trdx; that
            // definition names the data source assembly, type and method (GetTbcFornecedor) and
            // carries the query expressions, service bus URL and media flag.
            var xmlFile = new BeltaroZip();
            xmlFile.AddStringContent(fileName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = fileName, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports", DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.MonitorRecebimentoNFDataSource", DataSourceObject = "GetTbcFornecedor", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jQueryExpression, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            // MapPath depends on HttpContext.Current, so this action works only within an ASP.NET
            // request, and both assemblies must exist under the site's bin folder.
            xmlFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            xmlFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            // The whole archive is returned as one base64 string that the client must decode to
            // get the zip bytes.
            return Convert.ToBase64String(xmlFile.GetZipBytes());
        }

        /// <summary>
        /// Returns at most the first 100 suppliers, with no filter and no explicit order, as a
        /// materialized list wrapped back into IQueryable.
        /// </summary>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetSampleTbcFornecedor")]
        [HttpGet]
        public IQueryable<TbcFornecedor> GetSampleTbcFornecedor(string details)
        {
            // ToList runs the query before detail filling, so FillDetails works on loaded objects
            // instead of a deferred query.
            var tbcFornecedorList = this.repository.Context.GetTbcFornecedorByEntitySearchNoAssociations(null, "").Take(100).ToList();

            // An empty or null details string skips detail loading and returns the plain rows.
            if (!details.IsNullOrEmpty())
            {
                // Details are split on '-' with empty entries removed, so "A--B" passes the names
                // A and B; each entity gets the context and two null arguments along with that
                // array.
                foreach (var current in tbcFornecedorList) { current.FillDetails(repository.Context, null, null, details.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries)); }
            }

            return tbcFornecedorList.AsQueryable();
        }

        #endregion
        
        #region LnfNotaFiscalItemEntradaRomaneio

        /// <summary>
        /// Returns the context's query for the full set without running it, leaving further
        /// filtering and execution to the caller.
        /// </summary>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetLnfNotaFiscalItemEntradaRomaneio")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemEntradaRomaneio> GetLnfNotaFiscalItemEntradaRomaneio()
        {
            return this.repository.Context.GetLnfNotaFiscalItemEntradaRomaneio();
        }

        /// <summary>
        /// Same as the action above, but uses the context's NoAssociations query.
        /// </summary>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetLnfNotaFiscalItemEntradaRomaneioNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemEntradaRomaneio> GetLnfNotaFiscalItemEntradaRomaneioNoAssociations()
        {
            return this.repository.Context.GetLnfNotaFiscalItemEntradaRomaneioNoAssociations();
        }

        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetLnfNotaFiscalItemEntradaRomaneioByEntitySearch")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemEntradaRomaneio> GetLnfNotaFiscalItemEntradaRomaneioByEntitySearch(string jEntitySearch)
        {
            // The JSON search is parsed against this entity type's properties, and the resulting
            // clause and original text both reach the context query.
            var strWhere = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaRomaneio), jEntitySearch);
            return this.repository.Context.GetLnfNotaFiscalItemEntradaRomaneioByEntitySearch(strWhere, jEntitySearch);
        }

        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetLnfNotaFiscalItemEntradaRomaneioByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemEntradaRomaneio> GetLnfNotaFiscalItemEntradaRomaneioByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same parse as the ByEntitySearch action, but routed to the NoAssociations query.
            var strWhere = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaRomaneio), jEntitySearch);
            return this.repository.Context.GetLnfNotaFiscalItemEntradaRomaneioByEntitySearchNoAssociations(strWhere, jEntitySearch);
        }

        [Route("GetLnfNotaFiscalItemEntradaRomaneioToExcel")]
        [HttpPost]
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public string GetLnfNotaFiscalItemEntradaRomaneioToExcel(string[] parameters)
        {
            // Same three-element parameter layout as the supplier Excel export.
            var jQueryExpression = parameters[0];
            var jExpressionTranslated = parameters[1];
            var propertyDefinition = parameters[2];

            Dictionary<string, string> browsableProperties = propertyDefinition.ConvertToDictionary();

            var strWhere = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaRomaneio), jQueryExpression);

            // Sorted by IdNotaFiscalItemEntradaRomaneio ascending; OrderBy is applied directly to
            // the context's query here, with no AsQueryable step.
            var entities = this.repository.Context.GetLnfNotaFiscalItemEntradaRomaneioByEntitySearchNoAssociations(strWhere, jQueryExpression).OrderBy("IdNotaFiscalItemEntradaRomaneio asc");
            var metadata = this.repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaRomaneio");

            // Column visibility, captions and order are set the same way as for suppliers; an
            // empty list leaves the metadata defaults.
            if (browsableProperties.Count > 0)
            {
                foreach (var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = browsableProperties.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !browsableProperties[prop.Name].IsNullOrEmpty())
                        prop.Caption = browsableProperties[prop.Name];

                    prop.Order = prop.IsBrowsable ? Array.IndexOf(browsableProperties.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // Same cell-count rule: rows times visible columns must be strictly below
            // maxObjectExcelReturned for the inline base64 workbook, otherwise the paginated
            // exporter's string is returned.
            var result = entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned
                ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }))
                : ExcelExportPagination<LnfNotaFiscalItemEntradaRomaneio>.CreateExcelDocumentFileMapPath("LnfNotaFiscalItemEntradaRomaneio", new ExcelExportPagination<LnfNotaFiscalItemEntradaRomaneio>.EntitiesToExport { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated });

            return result;
        }

        [Route("GetLnfNotaFiscalItemEntradaRomaneioToReportXml")]
        [HttpPost]
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public string GetLnfNotaFiscalItemEntradaRomaneioToReportXml(string[] parameters)
        {
            // Same six-element layout as the supplier report export; a non-boolean string at index
            // 5 throws before any query runs.
            string fileName = parameters[0];
            string jQueryExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string propertyDefinition = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> browsableProperties = propertyDefinition.ConvertToDictionary();

            var strWhere = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaRomaneio), jQueryExpression);

            var entities = this.repository.Context.GetLnfNotaFiscalItemEntradaRomaneioByEntitySearchNoAssociations(strWhere, jQueryExpression);
            var metadata = this.repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaRomaneio", true);

            if (browsableProperties.Count > 0)
            {
                foreach (var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = browsableProperties.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !browsableProperties[prop.Name].IsNullOrEmpty())
                        prop.Caption = browsableProperties[prop.Name];

                    prop.Order = prop.IsBrowsable ? Array.IndexOf(browsableProperties.Keys.ToArray(), prop.Name) : -1;
                }
            }

            var xmlFile = new BeltaroZip();
            // The report definition names GetLnfNotaFiscalItemEntradaRomaneio as its data source
            // method, so the report fetches its rows through that name with the supplied
            // expressions.
            xmlFile.AddStringContent(fileName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = fileName, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports", DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.MonitorRecebimentoNFDataSource", DataSourceObject = "GetLnfNotaFiscalItemEntradaRomaneio", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jQueryExpression, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            // Both assemblies are read from the site's bin folder at request time and must be
            // present.
            xmlFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            xmlFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            return Convert.ToBase64String(xmlFile.GetZipBytes());
        }

        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalItemEntradaRomaneio")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemEntradaRomaneio> GetSampleLnfNotaFiscalItemEntradaRomaneio(string details)
        {
            // Returns at most the first 100 rows with no filter; no detail filling is done for
            // this entity.
            var lnfNotaFiscalItemEntradaRomaneioList = this.repository.Context.GetLnfNotaFiscalItemEntradaRomaneioByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return lnfNotaFiscalItemEntradaRomaneioList.AsQueryable();
        }

        #endregion
        
        #region LnfNotaFiscalItemEntradaSemItemFiscal

        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetLnfNotaFiscalItemEntradaSemItemFiscal")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemEntradaSemItemFiscal> GetLnfNotaFiscalItemEntradaSemItemFiscal()
        {
            // Returns the context's query for the full set without running it.
            return this.repository.Context.GetLnfNotaFiscalItemEntradaSemItemFiscal();
        }

        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetLnfNotaFiscalItemEntradaSemItemFiscalNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemEntradaSemItemFiscal> GetLnfNotaFiscalItemEntradaSemItemFiscalNoAssociations()
        {
            // NoAssociations variant of the query above.
            return this.repository.Context.GetLnfNotaFiscalItemEntradaSemItemFiscalNoAssociations();
        }

        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetLnfNotaFiscalItemEntradaSemItemFiscalByEntitySearch")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemEntradaSemItemFiscal> GetLnfNotaFiscalItemEntradaSemItemFiscalByEntitySearch(string jEntitySearch)
        {
            // The JSON search is parsed against this entity's properties before both clause and
            // text go to the context.
            var strWhere = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaSemItemFiscal), jEntitySearch);
            return this.repository.Context.GetLnfNotaFiscalItemEntradaSemItemFiscalByEntitySearch(strWhere, jEntitySearch);
        }

        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        [Route("GetLnfNotaFiscalItemEntradaSemItemFiscalByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemEntradaSemItemFiscal> GetLnfNotaFiscalItemEntradaSemItemFiscalByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same parse, routed to the NoAssociations query.
            var strWhere = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaSemItemFiscal), jEntitySearch);
            return this.repository.Context.GetLnfNotaFiscalItemEntradaSemItemFiscalByEntitySearchNoAssociations(strWhere, jEntitySearch);
        }

        [Route("GetLnfNotaFiscalItemEntradaSemItemFiscalToExcel")]
        [HttpPost]
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public string GetLnfNotaFiscalItemEntradaSemItemFiscalToExcel(string[] parameters)
        {
            // Same three-element parameter layout as the other Excel exports.
            var jQueryExpression = parameters[0];
            var jExpressionTranslated = parameters[1];
            var propertyDefinition = parameters[2];

            Dictionary<string, string> browsableProperties = propertyDefinition.ConvertToDictionary();

            var strWhere = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaSemItemFiscal), jQueryExpression);

            // Sorted by CfopSaidaRecebimento ascending, so rows with equal values have no defined
            // relative order.
            var entities = this.repository.Context.GetLnfNotaFiscalItemEntradaSemItemFiscalByEntitySearchNoAssociations(strWhere, jQueryExpression).OrderBy("CfopSaidaRecebimento asc");
            var metadata = this.repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaSemItemFiscal");

            if (browsableProperties.Count > 0)
            {
                foreach (var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = browsableProperties.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !browsableProperties[prop.Name].IsNullOrEmpty())
                        prop.Caption = browsableProperties[prop.Name];

                    prop.Order = prop.IsBrowsable ? Array.IndexOf(browsableProperties.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // With 20000 rows and 3 visible columns, 60000 cells are compared with
            // maxObjectExcelReturned; reaching the limit switches to the paginated exporter, whose
            // string is returned as is.
            var result = entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned
                ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }))
                : ExcelExportPagination<LnfNotaFiscalItemEntradaSemItemFiscal>.CreateExcelDocumentFileMapPath("LnfNotaFiscalItemEntradaSemItemFiscal", new ExcelExportPagination<LnfNotaFiscalItemEntradaSemItemFiscal>.EntitiesToExport { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated });

            return result;
        }

        [Route("GetLnfNotaFiscalItemEntradaSemItemFiscalToReportXml")]
        [HttpPost]
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public string GetLnfNotaFiscalItemEntradaSemItemFiscalToReportXml(string[] parameters)
        {
            // Same six-element layout; index 4 is forwarded unchanged into the report definition
            // as its service bus URL.
            string fileName = parameters[0];
            string jQueryExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string propertyDefinition = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> browsableProperties = propertyDefinition.ConvertToDictionary();

            var strWhere = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaSemItemFiscal), jQueryExpression);

            var entities = this.repository.Context.GetLnfNotaFiscalItemEntradaSemItemFiscalByEntitySearchNoAssociations(strWhere, jQueryExpression);
            var metadata = this.repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaSemItemFiscal", true);

            if (browsableProperties.Count > 0)
            {
                foreach (var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = browsableProperties.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !browsableProperties[prop.Name].IsNullOrEmpty())
                        prop.Caption = browsableProperties[prop.Name];

                    prop.Order = prop.IsBrowsable ? Array.IndexOf(browsableProperties.Keys.ToArray(), prop.Name) : -1;
                }
            }

            var xmlFile = new BeltaroZip();
            // The definition names GetLnfNotaFiscalItemEntradaSemItemFiscal as its data source
            // method and carries the media flag and both expressions.
            xmlFile.AddStringContent(fileName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = fileName, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports", DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.MonitorRecebimentoNFDataSource", DataSourceObject = "GetLnfNotaFiscalItemEntradaSemItemFiscal", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jQueryExpression, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            xmlFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            xmlFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            // The returned base64 string decodes to a zip with the .trdx entry and the two
            // assemblies.
            return Convert.ToBase64String(xmlFile.GetZipBytes());
        }

        #endregion

    }
}
