/*
 * Serves Web API routes for three sales-summary views: returns per terminal, returns per operator,
 * and month/year totals. The query routes hand a parsed entity search to the repository context
 * and return the result as an IQueryable. For the terminal and operator views, export routes turn
 * a client-supplied column list into metadata settings. They then build either an Excel document
 * or a zipped report definition. All routes share the controller's repository context, and the
 * Excel routes also read the maxObjectExcelReturned limit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Web.Http;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell;

namespace Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers
{
	public partial class BeltaroOperacionalLojaCons01ConsResumoVendasUpsellController : ApiController
	{
        /// <summary>
        /// Passes straight through to the repository with no filter. The IQueryable is returned
        /// without being enumerated, so the query runs only when the caller enumerates the result.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendas_DevolucaoPorTerminalNoAssociations")]
        [HttpGet]
        public IQueryable<VResumoVendas_DevolucaoPorTerminal> GetVResumoVendas_DevolucaoPorTerminalNoAssociations()
        { return repository.Context.GetVResumoVendas_DevolucaoPorTerminalNoAssociations(); }

        /// <summary>
        /// ParseFromJEntitySearch turns the raw client string into an entity search for this view
        /// type. The repository receives both the parsed form and the original string.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendas_DevolucaoPorTerminalByEntitySearch")]
        [HttpGet]
        public IQueryable<VResumoVendas_DevolucaoPorTerminal> GetVResumoVendas_DevolucaoPorTerminalByEntitySearch(String jEntitySearch)
        { return repository.Context.GetVResumoVendas_DevolucaoPorTerminalByEntitySearch (Beltaro.Tools.EntitySearch.ParseFromJEntitySearch (typeof(VResumoVendas_DevolucaoPorTerminal), jEntitySearch), jEntitySearch); }

        /// <summary>
        /// Same as the search route above but calls the NoAssociations query. The Excel export and
        /// sample routes build on this query.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendas_DevolucaoPorTerminalByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<VResumoVendas_DevolucaoPorTerminal> GetVResumoVendas_DevolucaoPorTerminalByEntitySearchNoAssociations(String jEntitySearch)
        { return repository.Context.GetVResumoVendas_DevolucaoPorTerminalByEntitySearchNoAssociations (Beltaro.Tools.EntitySearch.ParseFromJEntitySearch (typeof(VResumoVendas_DevolucaoPorTerminal), jEntitySearch), jEntitySearch); }

        /// <summary>
        /// parameters must hold at least three entries: the search string, the translated
        /// expression shown in the export, and the column list. A shorter array throws
        /// IndexOutOfRangeException before any query is built.
        /// </summary>
        [Route("GetVResumoVendas_DevolucaoPorTerminalToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        public string GetVResumoVendas_DevolucaoPorTerminalToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            // Keys are property names of the view; values are optional captions. The loop below
            // relies on this, matching keys against property.Name and using non-empty values as
            // captions.
            Dictionary<string, string> columns = StringExtension.ConvertToDictionary(parameters[2], ",", "[", ":", "]");
            // Appends a LinqValidProperties clause naming the requested columns before parsing, so
            // the parsed search carries the column restriction. For example, keys CodCanalVenda
            // and Valor add "LinqValidProperties{LinqValidProperties#==#SCodCanalVenda,Valor}".
            // With no columns the clause is still appended, with an empty list.
            jEntitySearch += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", columns.Keys) + "}";

            string entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_DevolucaoPorTerminal), jEntitySearch);
            // The dynamic OrderBy takes the sort as text, so CodCanalVenda must exist on this view
            // or the call fails. A fixed ascending order keeps export rows in the same sequence on
            // both the direct and paginated paths.
            IQueryable<VResumoVendas_DevolucaoPorTerminal> query = DynamicQueryable.OrderBy(repository.Context.GetVResumoVendas_DevolucaoPorTerminalByEntitySearchNoAssociations(entitySearch, jEntitySearch), "CodCanalVenda asc");
            // The metadata list describes the view; only its first entry is read and modified
            // below. The report route requests the same metadata with the first flag set to true.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_DevolucaoPorTerminal", false, false);

            // An empty column list leaves the metadata exactly as returned, so its own browsable
            // flags, captions and order apply.
            if (columns.Count > 0)
            {
                string[] columnNames = columns.Keys.ToArray();
                foreach (PropertyDefinitions property in metadata[0].Properties)
                {
                    // A property is shown only if the client listed it. The caption is replaced
                    // only when the client gave a non-empty one; otherwise the metadata caption
                    // stays.
                    property.IsBrowsable = columns.ContainsKey(property.Name);
                    if (property.IsBrowsable && !ObjectExtension.IsNullOrEmpty((object)columns[property.Name]))
                        property.Caption = columns[property.Name];
                    // Order is the property's position in the client's list. For example, columns
                    // [Valor, CodCanalVenda] give Valor 0 and CodCanalVenda 1, while unlisted
                    // properties get -1.
                    property.Order = property.IsBrowsable ? Array.IndexOf(columnNames, property.Name) : -1;
                }
            }

            // query.Count() runs a count against the data source. The result is multiplied by the
            // number of visible columns to estimate cells. For example, 2,000 rows times 5 columns
            // gives 10,000 cells; below maxObjectExcelReturned, the whole workbook is built in
            // memory and returned as base64.
            if (query.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]
                {
                    new ExcelExport.EntitiesToExport { Entities = query, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }
                }));
            }

            // At or above the limit, the pagination exporter handles the same query and metadata
            // under the view's name. Its returned string goes back instead of base64 content, so
            // callers must handle both kinds of result.
            return ExcelExportPagination<VResumoVendas_DevolucaoPorTerminal>.CreateExcelDocumentFileMapPath("VResumoVendas_DevolucaoPorTerminal", new[]
            {
                new ExcelExportPagination<VResumoVendas_DevolucaoPorTerminal>.EntitiesToExport { Entities = query, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }
            });
        }

        /// <summary>
        /// parameters must hold six entries: report name, search, translated expression, column
        /// list, service bus URL and a media flag. Unlike the Excel route, no data is queried here;
        /// the report gets what it needs to fetch the data later.
        /// </summary>
        [Route("GetVResumoVendas_DevolucaoPorTerminalToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        public string GetVResumoVendas_DevolucaoPorTerminalToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string columnsText = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "True"/"False" in any case and returns false for null. Any
            // other text throws FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> columns = StringExtension.ConvertToDictionary(columnsText, ",", "[", ":", "]");
            // The column clause is appended but the string is not parsed here. It travels unparsed
            // into the report as JQueryExpression.
            jEntitySearch += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", columns.Keys) + "}";

            // This requests metadata with the first flag true, unlike the Excel route. Column
            // visibility, captions and order are then applied exactly as in the Excel export.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_DevolucaoPorTerminal", true, false);

            if (columns.Count > 0)
            {
                string[] columnNames = columns.Keys.ToArray();
                foreach (PropertyDefinitions property in metadata[0].Properties)
                {
                    property.IsBrowsable = columns.ContainsKey(property.Name);
                    if (property.IsBrowsable && !ObjectExtension.IsNullOrEmpty((object)columns[property.Name]))
                        property.Caption = columns[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(columnNames, property.Name) : -1;
                }
            }

            // The zip bundles the generated .trdx definition with the two assemblies the report
            // needs. These are the data-source assembly named below and the assembly holding the
            // view types.
            BeltaroZip zip = new BeltaroZip();
            // The report names its data source by assembly, full type name and method. The report
            // can then load the type and call GetVResumoVendas_DevolucaoPorTerminal itself, using
            // the search and service bus URL passed in.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasUpsellDataSource",
                DataSourceObject = "GetVResumoVendas_DevolucaoPorTerminal",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // MapPath resolves against the running web application's bin folder. It needs
            // HttpContext.Current, which is set only on a thread serving a request.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
            // The whole archive is returned as one base64 string, so the route's string result can
            // carry binary content.
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetSampleVResumoVendas_DevolucaoPorTerminal")]
        [HttpGet]
        public IQueryable<VResumoVendas_DevolucaoPorTerminal> GetSampleVResumoVendas_DevolucaoPorTerminal(string details)
        {
            // A null parsed search with an empty raw string asks the repository for the query
            // without a client filter. Take(100) limits the rows, and ToList runs the query now,
            // so the returned IQueryable works over an in-memory list.
            List<VResumoVendas_DevolucaoPorTerminal> sample = repository.Context.GetVResumoVendas_DevolucaoPorTerminalByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return sample.AsQueryable();
        }

        /// <summary>
        /// Unfiltered query for the operator view, including associations. The routes from here to
        /// the month/year section repeat the terminal routes for
        /// VResumoVendas_DevolucaoPorOperador.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendas_DevolucaoPorOperador")]
        [HttpGet]
        public IQueryable<VResumoVendas_DevolucaoPorOperador> GetVResumoVendas_DevolucaoPorOperador()
        { return repository.Context.GetVResumoVendas_DevolucaoPorOperador(); }

        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendas_DevolucaoPorOperadorNoAssociations")]
        [HttpGet]
        public IQueryable<VResumoVendas_DevolucaoPorOperador> GetVResumoVendas_DevolucaoPorOperadorNoAssociations()
        { return repository.Context.GetVResumoVendas_DevolucaoPorOperadorNoAssociations(); }

        /// <summary>
        /// Parses the client search against the operator view type. The parsed and raw forms both
        /// reach the repository.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendas_DevolucaoPorOperadorByEntitySearch")]
        [HttpGet]
        public IQueryable<VResumoVendas_DevolucaoPorOperador> GetVResumoVendas_DevolucaoPorOperadorByEntitySearch(String jEntitySearch)
        { return repository.Context.GetVResumoVendas_DevolucaoPorOperadorByEntitySearch (Beltaro.Tools.EntitySearch.ParseFromJEntitySearch (typeof(VResumoVendas_DevolucaoPorOperador), jEntitySearch), jEntitySearch); }

        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendas_DevolucaoPorOperadorByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<VResumoVendas_DevolucaoPorOperador> GetVResumoVendas_DevolucaoPorOperadorByEntitySearchNoAssociations(String jEntitySearch)
        { return repository.Context.GetVResumoVendas_DevolucaoPorOperadorByEntitySearchNoAssociations (Beltaro.Tools.EntitySearch.ParseFromJEntitySearch (typeof(VResumoVendas_DevolucaoPorOperador), jEntitySearch), jEntitySearch); }

        /// <summary>
        /// Same three-entry parameter layout and flow as the terminal Excel export, applied to the
        /// operator view.
        /// </summary>
        [Route("GetVResumoVendas_DevolucaoPorOperadorToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        public string GetVResumoVendas_DevolucaoPorOperadorToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            Dictionary<string, string> columns = StringExtension.ConvertToDictionary(parameters[2], ",", "[", ":", "]");
            jEntitySearch += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", columns.Keys) + "}";

            string entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_DevolucaoPorOperador), jEntitySearch);
            // Sorting by CodCanalVenda requires that property on the operator view as well.
            IQueryable<VResumoVendas_DevolucaoPorOperador> query = DynamicQueryable.OrderBy(repository.Context.GetVResumoVendas_DevolucaoPorOperadorByEntitySearchNoAssociations(entitySearch, jEntitySearch), "CodCanalVenda asc");
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_DevolucaoPorOperador", false, false);

            if (columns.Count > 0)
            {
                string[] columnNames = columns.Keys.ToArray();
                foreach (PropertyDefinitions property in metadata[0].Properties)
                {
                    property.IsBrowsable = columns.ContainsKey(property.Name);
                    if (property.IsBrowsable && !ObjectExtension.IsNullOrEmpty((object)columns[property.Name]))
                        property.Caption = columns[property.Name];
                    // Visible columns take their index in the client's list as their order; hidden
                    // ones get -1.
                    property.Order = property.IsBrowsable ? Array.IndexOf(columnNames, property.Name) : -1;
                }
            }

            // The same rows-times-visible-columns estimate chooses between an in-memory base64
            // workbook and the paginated exporter.
            if (query.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]
                {
                    new ExcelExport.EntitiesToExport { Entities = query, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }
                }));
            }

            return ExcelExportPagination<VResumoVendas_DevolucaoPorOperador>.CreateExcelDocumentFileMapPath("VResumoVendas_DevolucaoPorOperador", new[]
            {
                new ExcelExportPagination<VResumoVendas_DevolucaoPorOperador>.EntitiesToExport { Entities = query, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }
            });
        }

        /// <summary>
        /// Same six-entry parameter layout as the terminal report route. The data-source method
        /// named in the report is GetVResumoVendas_DevolucaoPorOperador.
        /// </summary>
        [Route("GetVResumoVendas_DevolucaoPorOperadorToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        public string GetVResumoVendas_DevolucaoPorOperadorToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string columnsText = parameters[3];
            string serviceBusUrl = parameters[4];
            // Throws FormatException unless the text is "True" or "False" in any case; null gives
            // false.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> columns = StringExtension.ConvertToDictionary(columnsText, ",", "[", ":", "]");
            jEntitySearch += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", columns.Keys) + "}";

            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_DevolucaoPorOperador", true, false);

            if (columns.Count > 0)
            {
                string[] columnNames = columns.Keys.ToArray();
                foreach (PropertyDefinitions property in metadata[0].Properties)
                {
                    property.IsBrowsable = columns.ContainsKey(property.Name);
                    if (property.IsBrowsable && !ObjectExtension.IsNullOrEmpty((object)columns[property.Name]))
                        property.Caption = columns[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(columnNames, property.Name) : -1;
                }
            }

            // The zip holds the report definition and the same two assemblies as the terminal
            // report, all taken from the application's bin folder.
            BeltaroZip zip = new BeltaroZip();
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasUpsellDataSource",
                DataSourceObject = "GetVResumoVendas_DevolucaoPorOperador",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetSampleVResumoVendas_DevolucaoPorOperador")]
        [HttpGet]
        public IQueryable<VResumoVendas_DevolucaoPorOperador> GetSampleVResumoVendas_DevolucaoPorOperador(string details)
        {
            // The query runs immediately, and at most 100 unfiltered rows are returned from
            // memory.
            List<VResumoVendas_DevolucaoPorOperador> sample = repository.Context.GetVResumoVendas_DevolucaoPorOperadorByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return sample.AsQueryable();
        }

        /// <summary>
        /// The month/year view gets only the four query routes in this section, with no export or
        /// sample routes.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendas_MesAno")]
        [HttpGet]
        public IQueryable<VResumoVendas_MesAno> GetVResumoVendas_MesAno()
        { return repository.Context.GetVResumoVendas_MesAno(); }

        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendas_MesAnoNoAssociations")]
        [HttpGet]
        public IQueryable<VResumoVendas_MesAno> GetVResumoVendas_MesAnoNoAssociations()
        { return repository.Context.GetVResumoVendas_MesAnoNoAssociations(); }

        /// <summary>
        /// Parses the client search against VResumoVendas_MesAno before handing both forms to the
        /// repository.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendas_MesAnoByEntitySearch")]
        [HttpGet]
        public IQueryable<VResumoVendas_MesAno> GetVResumoVendas_MesAnoByEntitySearch(String jEntitySearch)
        { return repository.Context.GetVResumoVendas_MesAnoByEntitySearch (Beltaro.Tools.EntitySearch.ParseFromJEntitySearch (typeof(VResumoVendas_MesAno), jEntitySearch), jEntitySearch); }

        /// <summary>
        /// Same parsing as above, but the repository's NoAssociations query is used.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendas_MesAnoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<VResumoVendas_MesAno> GetVResumoVendas_MesAnoByEntitySearchNoAssociations(String jEntitySearch)
        { return repository.Context.GetVResumoVendas_MesAnoByEntitySearchNoAssociations (Beltaro.Tools.EntitySearch.ParseFromJEntitySearch (typeof(VResumoVendas_MesAno), jEntitySearch), jEntitySearch); }

    }
}
