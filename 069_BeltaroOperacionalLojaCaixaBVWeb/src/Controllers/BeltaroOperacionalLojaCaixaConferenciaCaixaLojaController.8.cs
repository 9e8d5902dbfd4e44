/*
 * Serves Web API endpoints over the ConferenciaTotais, LjvAtendimentoPgtoLoja,
 * LjvCaixaLancamentoLoja and LojaTipoPgtoSelecionar entity sets, all read through the controller's
 * repository context. Search endpoints take a client search string and translate it against the
 * entity type with EntitySearch.ParseFromJEntitySearch. They then pass both the translated and the
 * raw text to the context query. Export endpoints receive a positional string array. A column list
 * in that array rewrites the entity metadata's visibility, captions and order before the metadata
 * reaches the Excel or report exporter. Report endpoints zip a .trdx definition with two
 * assemblies and return it as base64; sample endpoints return at most 100 unfiltered rows.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
    #region Assemblies

    using System;
    using System.Data.Entity;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Http;
    using System.Web.Http.OData.Query;
    using Breeze.WebApi2;
    using Beltaro.Business.Tools;
    using Beltaro.DataService;
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja;
    using Beltaro.Tools;

    #endregion Assemblies

    public partial class BeltaroOperacionalLojaCaixaConferenciaCaixaLojaController : ApiController
    {
        #region Atributos
        #endregion Atributos

        #region Métodos

        #region GetLojaTipoPgtoSelecionar
        /// <summary>
        /// Positional parameters: [0] report name and .trdx file name, [1] raw search text, [2]
        /// translated expression text for the exporter, [3] column list, [4] base URL, [5] boolean
        /// text. An array with fewer than six elements throws IndexOutOfRangeException.
        /// </summary>
        [Route("GetLojaTipoPgtoSelecionarToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        public string GetLojaTipoPgtoSelecionarToReportXml(string[] parameters)
        {
            string JQueryExpression = parameters[0];
            string JEntitySearch = parameters[1];
            string JExpressionTranslated = parameters[2];
            string JPropertySearch = parameters[3];
            string BeltaroMediaBaseUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any case and returns false for null.
            // Any other text throws FormatException.
            bool HasMedia = Convert.ToBoolean(parameters[5]);

            // Keys are property names and values are optional captions. The key order later
            // becomes the column order.
            Dictionary<string, string> dicColumns = JPropertySearch.ConvertToDictionary(",", "[", ":", "]");
            // Two similar names are in play: lowercase jEntitySearch holds the translated text and
            // JEntitySearch the raw client text. The context query takes them in that order.
            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LojaTipoPgtoSelecionar), JEntitySearch);
            IEnumerable<LojaTipoPgtoSelecionar> lsResult = repository.Context.GetLojaTipoPgtoSelecionarByEntitySearchNoAssociations(jEntitySearch, JEntitySearch);
            // Only the first entry of this list is used below. Its Properties are modified in
            // place before being handed to the exporter.
            List<BeltaroEntityReferenceInfo> lsMetadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaTipoPgtoSelecionar", true);

            // With an empty column list the metadata keeps its own visibility, captions and order
            // untouched.
            if (dicColumns.Count > 0)
            {
                foreach (var property in lsMetadata[0].Properties)
                {
                    // Visibility is reset for every property, so any property absent from the list
                    // is hidden even if the metadata showed it by default.
                    property.IsBrowsable = dicColumns.ContainsKey(property.Name);
                    // A listed property with an empty caption keeps its metadata caption. Only a
                    // non-empty value replaces it.
                    if (property.IsBrowsable && !dicColumns[property.Name].IsNullOrEmpty()) 
                        property.Caption = dicColumns[property.Name];
                    // The order is the key's position in the dictionary's key sequence. For
                    // example, with keys Id, Nome, Valor, the property Valor gets 2 and any
                    // unlisted property gets -1.
                    property.Order = (property.IsBrowsable ? Array.IndexOf(dicColumns.Keys.ToArray(), property.Name) : -1);

                }
            }
            // The zip carries the report definition plus the assemblies named in
            // DataSourceAssembly and DataSourceFullName, so the package holds the data source type
            // the report refers to.
            BeltaroZip beltaroZip = new BeltaroZip();
            // ReportName and the file name come from parameters[0], while the report's
            // JQueryExpression field receives the raw search text from parameters[1].
            // DataSourceObject names the data source member for this entity set.
            beltaroZip.AddStringContent($"{JQueryExpression}.trdx", ReportExport.CreateXmlReport(
                new ReportExport.EntitiesToExport
                {
                    ReportName = JQueryExpression,
                    Metadata = lsMetadata.First(),
                    DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.ConferenciaCaixaLojaDataSource",
                    DataSourceObject = "GetLojaTipoPgtoSelecionar",
                    JExpressionTranslated = JExpressionTranslated,
                    JQueryExpression = JEntitySearch,
                    ServiceBusUrl = BeltaroMediaBaseUrl,
                    HasMedia = HasMedia
                }));
            // MapPath resolves paths under the site's bin folder and depends on
            // HttpContext.Current. Outside a request it is null and this line throws.
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));
            // The zip bytes are base64-encoded so the binary package travels in a plain string
            // response.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Passes a null translated search and an empty raw search, then takes the first 100 rows
        /// and materialises them. The list is wrapped back into IQueryable for the response.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetSampleLojaTipoPgtoSelecionar")]
        [HttpGet]
        public IQueryable<LojaTipoPgtoSelecionar> GetSampleLojaTipoPgtoSelecionar(string details)
        {
            List<LojaTipoPgtoSelecionar> lsResult = repository.Context.GetLojaTipoPgtoSelecionarByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return lsResult.AsQueryable();
        }
        #endregion GetLojaTipoPgtoSelecionar

        #region GetConferenciaTotais

        /// <summary>
        /// Wraps the context result with AsQueryable so the endpoint exposes IQueryable like the
        /// other list endpoints.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetConferenciaTotais")]
        [HttpGet]
        public IQueryable<ConferenciaTotais> GetConferenciaTotais()
        {
            return repository.Context.GetConferenciaTotais().AsQueryable(); ;
        }

        /// <summary>
        /// Same as the list above, but uses the context's no-associations variant.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetConferenciaTotaisNoAssociations")]
        [HttpGet]
        public IQueryable<ConferenciaTotais> GetConferenciaTotaisNoAssociations()
        {
            return repository.Context.GetConferenciaTotaisNoAssociations().AsQueryable();
        }

        /// <summary>
        /// Translates the client search against ConferenciaTotais first, then gives the context
        /// both the translated and the original text.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetConferenciaTotaisByEntitySearch")]
        [HttpGet]
        public IQueryable<ConferenciaTotais> GetConferenciaTotaisByEntitySearch(string jEntitySearch)
        {
            string jEntityTranslated = EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaTotais), jEntitySearch);
            return repository.Context.GetConferenciaTotaisByEntitySearch(jEntityTranslated, jEntitySearch).AsQueryable();
        }

        /// <summary>
        /// Same translation as above, routed to the no-associations query.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetConferenciaTotaisByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<ConferenciaTotais> GetConferenciaTotaisByEntitySearchNoAssociations(string jEntitySearch)
        {
            string jEntityTranslated = EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaTotais), jEntitySearch);
            return repository.Context.GetConferenciaTotaisByEntitySearchNoAssociations(jEntityTranslated, jEntitySearch).AsQueryable();
        }

        /// <summary>
        /// Positional parameters: [0] raw search text, [1] translated expression text, [2] column
        /// list. Fewer than three elements throws IndexOutOfRangeException.
        /// </summary>
        [Route("GetConferenciaTotaisToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        public string GetConferenciaTotaisToExcel(string[] parameters)
        {
            string JEntitySearch = parameters[0];
            string JExpressionTranslated = parameters[1];
            string JPropertySearch = parameters[2];
            Dictionary<string, string> dicColumns = JPropertySearch.ConvertToDictionary(",", "[", ":", "]");
            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaTotais), JEntitySearch);
            // The dynamic-LINQ OrderBy string sorts by Id ascending, so rows reach either exporter
            // in a fixed order.
            IQueryable<ConferenciaTotais> lsResult = repository.Context.GetConferenciaTotaisByEntitySearchNoAssociations(jEntitySearch, JEntitySearch).AsQueryable().OrderBy("Id asc");
            // Unlike the report endpoints, this metadata call has no second argument.
            List<BeltaroEntityReferenceInfo> lsMetadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaTotais");
            // Applies the column list the same way as the report export: hide unlisted properties,
            // apply non-empty captions and order by list position.
            if (dicColumns.Count > 0)
            {
                foreach (var property in lsMetadata[0].Properties)
                {
                    property.IsBrowsable = dicColumns.ContainsKey(property.Name);
                    if (property.IsBrowsable && !dicColumns[property.Name].IsNullOrEmpty()) 
                        property.Caption = dicColumns[property.Name];
                    property.Order = (property.IsBrowsable ? Array.IndexOf(dicColumns.Keys.ToArray(), property.Name) : -1);

                }
            }
            // The size measure is row count times visible columns, compared with the controller's
            // maxObjectExcelReturned using strict less-than. For example, 2,000 rows with 10
            // visible columns gives 20,000; it goes inline only if the limit is above 20,000, and
            // a value equal to the limit takes the paginated path. Count() runs the query once
            // before the export enumerates it again.
            return (lsResult.Count() * lsMetadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned 
                ? Convert.ToBase64String(
                ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport
                {
                    Entities = lsResult,
                    Metadata = lsMetadata.First(),
                    JExpressionTranslated = JExpressionTranslated
                })) 
                : ExcelExportPagination<ConferenciaTotais>.CreateExcelDocumentFileMapPath("ConferenciaTotais",
                new ExcelExportPagination<ConferenciaTotais>.EntitiesToExport()
                {
                    Entities = lsResult,
                    Metadata = lsMetadata.First(),
                    JExpressionTranslated = JExpressionTranslated
                });
        }

        /// <summary>
        /// Same six positional parameters and zip layout as GetLojaTipoPgtoSelecionarToReportXml,
        /// with DataSourceObject set to GetConferenciaTotais.
        /// </summary>
        [Route("GetConferenciaTotaisToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        public string GetConferenciaTotaisToReportXml(string[] parameters)
        {
            string JQueryExpression = parameters[0];
            string JEntitySearch = parameters[1];
            string JExpressionTranslated = parameters[2];
            string JPropertySearch = parameters[3];
            string BeltaroMediaBaseUrl = parameters[4];
            bool HasMedia = Convert.ToBoolean(parameters[5]);

            // Column list parsing and the metadata rewrite below follow the same rules as the
            // other export endpoints.
            Dictionary<string, string> dicColumns = JPropertySearch.ConvertToDictionary(",", "[", ":", "]");
            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaTotais), JEntitySearch);
            IEnumerable<ConferenciaTotais> lsResult = repository.Context.GetConferenciaTotaisByEntitySearchNoAssociations(jEntitySearch, JEntitySearch);
            List<BeltaroEntityReferenceInfo> lsMetadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaTotais", true);

            if (dicColumns.Count > 0)
            {
                foreach (var property in lsMetadata[0].Properties)
                {
                    property.IsBrowsable = dicColumns.ContainsKey(property.Name);
                    if (property.IsBrowsable && !dicColumns[property.Name].IsNullOrEmpty()) 
                        property.Caption = dicColumns[property.Name];
                    property.Order = (property.IsBrowsable ? Array.IndexOf(dicColumns.Keys.ToArray(), property.Name) : -1);

                }
            }
            // The package holds the .trdx built from the rewritten metadata plus the reports and
            // module assemblies.
            BeltaroZip beltaroZip = new BeltaroZip();
            beltaroZip.AddStringContent($"{JQueryExpression}.trdx", ReportExport.CreateXmlReport(
                new ReportExport.EntitiesToExport
                {
                    ReportName = JQueryExpression,
                    Metadata = lsMetadata.First(),
                    DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.ConferenciaCaixaLojaDataSource",
                    DataSourceObject = "GetConferenciaTotais",
                    JExpressionTranslated = JExpressionTranslated,
                    JQueryExpression = JEntitySearch,
                    ServiceBusUrl = BeltaroMediaBaseUrl,
                    HasMedia = HasMedia
                }));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// When details is non-empty, it is split on '-' with empty parts dropped: "A-B--C" becomes
        /// A, B, C. That array is passed as viewNames to FillDetails for each of the up to 100
        /// rows.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetSampleConferenciaTotais")]
        [HttpGet]
        public IQueryable<ConferenciaTotais> GetSampleConferenciaTotais(string details)
        {
            List<ConferenciaTotais> lsResult = repository.Context.GetConferenciaTotaisByEntitySearchNoAssociations(null, "").Take(100).ToList();
            if (!details.IsNullOrEmpty())
            {
                foreach (ConferenciaTotais conferenciatotais in lsResult)
                {
                    // Each row gets the repository context so FillDetails can load its related
                    // data.
                    conferenciatotais.FillDetails(repository.Context, viewNames: details.Split(('-'), StringSplitOptions.RemoveEmptyEntries));
                }
            }
            return lsResult.AsQueryable();
        }
        #endregion GetConferenciaTotais

        #region GetLjvAtendimentoPgtoLoja

        /// <summary>
        /// Returns the context's IQueryable directly, with no AsQueryable wrapping as in the
        /// ConferenciaTotais endpoints.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetLjvAtendimentoPgtoLoja")]
        [HttpGet]
        public IQueryable<LjvAtendimentoPgtoLoja> GetLjvAtendimentoPgtoLoja()
        {
            return repository.Context.GetLjvAtendimentoPgtoLoja();
        }

        /// <summary>
        /// No-associations variant of the list above, also returned directly.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetLjvAtendimentoPgtoLojaNoAssociations")]
        [HttpGet]
        public IQueryable<LjvAtendimentoPgtoLoja> GetLjvAtendimentoPgtoLojaNoAssociations()
        {
            return repository.Context.GetLjvAtendimentoPgtoLojaNoAssociations();
        }

        /// <summary>
        /// Translation is against LjvAtendimentoPgtoLoja; the raw text is passed alongside the
        /// translated text.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetLjvAtendimentoPgtoLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<LjvAtendimentoPgtoLoja> GetLjvAtendimentoPgtoLojaByEntitySearch(string jEntitySearch)
        {
            string jEntityTranslated = EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoPgtoLoja), jEntitySearch);
            return repository.Context.GetLjvAtendimentoPgtoLojaByEntitySearch(jEntityTranslated, jEntitySearch);
        }

        /// <summary>
        /// Same as the search above, routed to the no-associations query.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetLjvAtendimentoPgtoLojaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvAtendimentoPgtoLoja> GetLjvAtendimentoPgtoLojaByEntitySearchNoAssociations(string jEntitySearch)
        {
            string jEntityTranslated = EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoPgtoLoja), jEntitySearch);
            return repository.Context.GetLjvAtendimentoPgtoLojaByEntitySearchNoAssociations(jEntityTranslated, jEntitySearch);
        }

        /// <summary>
        /// Same three positional parameters and size rule as GetConferenciaTotaisToExcel. Rows are
        /// ordered by IdAtendimentoPgto ascending.
        /// </summary>
        [Route("GetLjvAtendimentoPgtoLojaToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        public string GetLjvAtendimentoPgtoLojaToExcel(string[] parameters)
        {
            string JEntitySearch = parameters[0];
            string JExpressionTranslated = parameters[1];
            string JPropertySearch = parameters[2];
            Dictionary<string, string> dicColumns = JPropertySearch.ConvertToDictionary(",", "[", ":", "]");
            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoPgtoLoja), JEntitySearch);
            // The context already returns IQueryable here, so OrderBy applies directly without an
            // AsQueryable call.
            IQueryable<LjvAtendimentoPgtoLoja> lsResult = repository.Context.GetLjvAtendimentoPgtoLojaByEntitySearchNoAssociations(jEntitySearch, JEntitySearch).OrderBy("IdAtendimentoPgto asc");
            List<BeltaroEntityReferenceInfo> lsMetadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoLoja");
            if (dicColumns.Count > 0)
            {
                foreach (var property in lsMetadata[0].Properties)
                {
                    property.IsBrowsable = dicColumns.ContainsKey(property.Name);
                    if (property.IsBrowsable && !dicColumns[property.Name].IsNullOrEmpty()) 
                        property.Caption = dicColumns[property.Name];
                    property.Order = (property.IsBrowsable ? Array.IndexOf(dicColumns.Keys.ToArray(), property.Name) : -1);

                }
            }
            // Inline base64 workbook if rows times visible columns is below
            // maxObjectExcelReturned, otherwise the paginated exporter under the name
            // LjvAtendimentoPgtoLoja.
            return (lsResult.Count() * lsMetadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned 
                ? Convert.ToBase64String(
                ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport
                {
                    Entities = lsResult,
                    Metadata = lsMetadata.First(),
                    JExpressionTranslated = JExpressionTranslated
                })) 
                : ExcelExportPagination<LjvAtendimentoPgtoLoja>.CreateExcelDocumentFileMapPath("LjvAtendimentoPgtoLoja",
                new ExcelExportPagination<LjvAtendimentoPgtoLoja>.EntitiesToExport()
                {
                    Entities = lsResult,
                    Metadata = lsMetadata.First(),
                    JExpressionTranslated = JExpressionTranslated
                });
        }

        /// <summary>
        /// Same six positional parameters as the other report endpoints. DataSourceObject is
        /// GetLjvAtendimentoPgtoLoja.
        /// </summary>
        [Route("GetLjvAtendimentoPgtoLojaToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        public string GetLjvAtendimentoPgtoLojaToReportXml(string[] parameters)
        {
            string JQueryExpression = parameters[0];
            string JEntitySearch = parameters[1];
            string JExpressionTranslated = parameters[2];
            string JPropertySearch = parameters[3];
            string BeltaroMediaBaseUrl = parameters[4];
            bool HasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> dicColumns = JPropertySearch.ConvertToDictionary(",", "[", ":", "]");
            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoPgtoLoja), JEntitySearch);
            IQueryable<LjvAtendimentoPgtoLoja> lsResult = repository.Context.GetLjvAtendimentoPgtoLojaByEntitySearchNoAssociations(jEntitySearch, JEntitySearch);
            // The metadata is requested with the extra true argument, as in the other report
            // endpoints, and only its first entry is used.
            List<BeltaroEntityReferenceInfo> lsMetadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoLoja", true);

            if (dicColumns.Count > 0)
            {
                foreach (var property in lsMetadata[0].Properties)
                {
                    property.IsBrowsable = dicColumns.ContainsKey(property.Name);
                    if (property.IsBrowsable && !dicColumns[property.Name].IsNullOrEmpty()) 
                        property.Caption = dicColumns[property.Name];
                    property.Order = (property.IsBrowsable ? Array.IndexOf(dicColumns.Keys.ToArray(), property.Name) : -1);

                }
            }
            // Builds the same package layout: the .trdx named after parameters[0] plus the two bin
            // assemblies, returned as base64.
            BeltaroZip beltaroZip = new BeltaroZip();
            beltaroZip.AddStringContent($"{JQueryExpression}.trdx", ReportExport.CreateXmlReport(
                new ReportExport.EntitiesToExport
                {
                    ReportName = JQueryExpression,
                    Metadata = lsMetadata.First(),
                    DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.ConferenciaCaixaLojaDataSource",
                    DataSourceObject = "GetLjvAtendimentoPgtoLoja",
                    JExpressionTranslated = JExpressionTranslated,
                    JQueryExpression = JEntitySearch,
                    ServiceBusUrl = BeltaroMediaBaseUrl,
                    HasMedia = HasMedia
                }));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Sample rows are limited to 100. A non-empty details string is split on '-' with empty
        /// parts removed.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetSampleLjvAtendimentoPgtoLoja")]
        [HttpGet]
        public IQueryable<LjvAtendimentoPgtoLoja> GetSampleLjvAtendimentoPgtoLoja(string details)
        {
            List<LjvAtendimentoPgtoLoja> lsResult = repository.Context.GetLjvAtendimentoPgtoLojaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            if (!details.IsNullOrEmpty())
            {
                foreach (LjvAtendimentoPgtoLoja ljvatendimentopgtoloja in lsResult)
                {
                    // Here the split names go to FillDetails through the parameter named details,
                    // not viewNames as in the ConferenciaTotais sample.
                    ljvatendimentopgtoloja.FillDetails(repository.Context, details: details.Split(('-'), StringSplitOptions.RemoveEmptyEntries));
                }
            }
            return lsResult.AsQueryable();
        }
        #endregion GetLjvAtendimentoPgtoLoja

        #region GetLjvCaixaLancamentoLoja

        /// <summary>
        /// Only the list, no-associations list and search endpoints are defined for this entity set
        /// in this section.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetLjvCaixaLancamentoLoja")]
        [HttpGet]
        public IQueryable<LjvCaixaLancamentoLoja> GetLjvCaixaLancamentoLoja()
        {
            return repository.Context.GetLjvCaixaLancamentoLoja();
        }

        /// <summary>
        /// Returns the context's no-associations query unchanged.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetLjvCaixaLancamentoLojaNoAssociations")]
        [HttpGet]
        public IQueryable<LjvCaixaLancamentoLoja> GetLjvCaixaLancamentoLojaNoAssociations()
        {
            return repository.Context.GetLjvCaixaLancamentoLojaNoAssociations();
        }

        /// <summary>
        /// Translates the client search against LjvCaixaLancamentoLoja and passes both texts to the
        /// context query.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetLjvCaixaLancamentoLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<LjvCaixaLancamentoLoja> GetLjvCaixaLancamentoLojaByEntitySearch(string jEntitySearch)
        {
            string jEntityTranslated = EntitySearch.ParseFromJEntitySearch(typeof(LjvCaixaLancamentoLoja), jEntitySearch);
            return repository.Context.GetLjvCaixaLancamentoLojaByEntitySearch(jEntityTranslated, jEntitySearch);
        }
        #endregion GetLjvCaixaLancamentoLoja

        #endregion
    }
}
