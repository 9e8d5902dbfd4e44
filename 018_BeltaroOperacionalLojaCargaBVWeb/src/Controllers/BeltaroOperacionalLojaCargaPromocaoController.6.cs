/*
 * Exposes Web API endpoints for three promotion entity sets: PrmPromocaoHierarquia,
 * PrmPromocaoHorario and PrmPromocaoTipoOferta. Each endpoint reads through repository.Context,
 * usually filtered by a JSON entity search that EntitySearch.ParseFromJEntitySearch turns into a
 * query filter string. The Excel endpoints keep only the columns named in a details string and
 * build a workbook; the result is a Base64 file when rows times visible columns stays under
 * maxObjectExcelReturned, and otherwise the string returned by ExcelExportPagination. The report
 * endpoints zip a generated .trdx definition together with two assemblies from the bin folder and
 * return the zip as Base64. A search can also be cached under a Guid by one POST and then replayed
 * by a later GET.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using Breeze.WebApi2;
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Carga.BV.Promocao;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalLojaCargaPromocaoController : ApiController
    {
        #region PrmPromocaoHierarquia
        /// <summary>
        /// Reads three positional strings: [0] the JSON entity search, [1] the translated
        /// expression passed through to the export, and [2] the column details. An array with fewer
        /// than three elements throws IndexOutOfRangeException before any query runs.
        /// </summary>
        [Route("GetPrmPromocaoHierarquiaToExcel")]
        [HttpPost]
        public string GetPrmPromocaoHierarquiaToExcel(string[] parameters)
        {
            string jEntitySearch = (string)parameters[0];
            string jExpression = (string)parameters[1];
            string details = (string)parameters[2];

            // The loop below treats the dictionary keys as metadata property names and each
            // non-empty value as that column's caption. An empty or blank details string yields no
            // entries and leaves the metadata untouched.
            Dictionary<string, string> dictDetails = details.ConvertToDictionary(",", "[", ":", "]");
            // The same JSON string is used twice: once parsed here into the filter expression, and
            // once passed raw to the repository beside it.
            string queryFilterEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoHierarquia), jEntitySearch);
            // The dynamic LINQ string sort on the id gives the exported rows a fixed order.
            var entities = (repository.Context.GetPrmPromocaoHierarquiaByEntitySearchNoAssociations(queryFilterEntitySearch, jEntitySearch)
                .OrderBy("IdPrmPromocaoHierarquia asc"));
            // Only the first metadata object is used; metadata[0] and metadata.First() below name
            // the same element.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoHierarquia");

            // Columns are narrowed only when details were supplied. Otherwise the visibility,
            // captions and order come from the metadata as returned.
            if (dictDetails.Count > 0)
            {
                foreach (var detail in metadata[0].Properties)
                {
                    // A column stays visible only if details name it. Every property not listed is
                    // hidden, including ones the metadata had shown.
                    detail.IsBrowsable = dictDetails.ContainsKey(detail.Name);
                    // A key with an empty value keeps the metadata's own caption. A non-empty
                    // value replaces that caption.
                    if (detail.IsBrowsable && !dictDetails[detail.Name].IsNullOrEmpty()) detail.Caption = dictDetails[detail.Name];
                    // The order is the key's position in the dictionary's key sequence, and hidden
                    // columns get -1. For example, with keys Nome, Id, Data, the property Data
                    // gets order 2.
                    detail.Order = detail.IsBrowsable ? Array.IndexOf(dictDetails.Keys.ToArray(), detail.Name) : -1;
                }
            }

            // The size estimate is rows times visible columns: 500 rows and 8 columns give 4000.
            // Below maxObjectExcelReturned the workbook is built by ExcelExport and Base64-encoded
            // here. At or above the limit, the paginated exporter's string is returned as it
            // comes. Count() runs the query once for the estimate, and the export reads the same
            // query again.
            string returnFile = entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]
                                    {
                                        new ExcelExport.EntitiesToExport
                                        {
                                            Entities = entities,
                                            Metadata = metadata.First(),
                                            JExpressionTranslated = jExpression
                                        }
                                    })) :
                ExcelExportPagination<PrmPromocaoHierarquia>.CreateExcelDocumentFileMapPath("PrmPromocaoHierarquia", new[]
                {
                    new ExcelExportPagination<PrmPromocaoHierarquia>.EntitiesToExport
                    {
                        Entities = entities,
                        Metadata = metadata.First(),
                        JExpressionTranslated = jExpression
                    }
                });

            // The caller gets either Base64 workbook bytes or the paginated exporter's string, and
            // nothing here marks which one it is.
            return returnFile;
        }

        /// <summary>
        /// Reads six positional strings: [0] report name, [1] JSON entity search, [2] translated
        /// expression, [3] details, [4] service bus URL and [5] the has-media flag.
        /// </summary>
        [Route("GetPrmPromocaoHierarquiaToReportXml")]
        [HttpPost]
        public string GetPrmPromocaoHierarquiaToReportXml(string[] parameters)
        {
            string reportName = (string)parameters[0];
            string jEntitySearch = (string)parameters[1];
            string jExpression = (string)parameters[2];
            string details = (string)parameters[3];
            string serviceBusUrl = (string)parameters[4];
            // Convert.ToBoolean on a string accepts "true" or "false" in any letter case. A null
            // gives false, and any other text throws FormatException.
            bool hasmedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> dictDetails = details.ConvertToDictionary(",", "[", ":", "]");
            string queryFilterEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoHierarquia), jEntitySearch);
            var entities = repository.Context.GetPrmPromocaoHierarquiaByEntitySearchNoAssociations(queryFilterEntitySearch, jEntitySearch);
            // The metadata is fetched with an extra true argument, which the Excel export does not
            // pass.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoHierarquia", true);

            // The column selection matches the Excel export, so the report shows the same visible
            // columns, captions and order for the same details string.
            if (dictDetails.Count > 0)
            {
                foreach (var detail in metadata[0].Properties)
                {
                    detail.IsBrowsable = dictDetails.ContainsKey(detail.Name);
                    if (detail.IsBrowsable && !dictDetails[detail.Name].IsNullOrEmpty()) detail.Caption = dictDetails[detail.Name];
                    detail.Order = detail.IsBrowsable ? Array.IndexOf(dictDetails.Keys.ToArray(), detail.Name) : -1;
                }
            }

            // The zip holds the report definition plus the assemblies the report loads its data
            // from.
            var beltaroZip = new BeltaroZip();

            // The .trdx entry is named after the report. The definition carries the search text,
            // the expression and the service bus URL rather than any rows. DataSourceAssembly,
            // DataSourceFullName and DataSourceObject name the assembly, type and method that
            // supply the data.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.PromocaoDataSource",
                DataSourceObject = "GetPrmPromocaoHierarquia",
                JExpressionTranslated = jExpression,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasmedia
            }));

            // Server.MapPath resolves against the current HTTP request. This must therefore run
            // inside a request; with no request, HttpContext.Current is null.
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            // The zip bytes are Base64-encoded so they fit the string return type.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Runs the search with a null filter and an empty search string, so at most the first 100
        /// rows come back. ToList loads them, and the returned IQueryable then works over that
        /// in-memory list.
        /// </summary>
        [Route("GetSamplePrmPromocaoHierarquia")]
        [HttpGet]
        public IQueryable<PrmPromocaoHierarquia> GetSamplePrmPromocaoHierarquia(string details)
        {
            var prmPromocaoHierarquia = repository.Context.GetPrmPromocaoHierarquiaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return prmPromocaoHierarquia.AsQueryable();
        }

        /// <summary>
        /// Only the first element of the array is parsed and cached. The returned Guid is the key
        /// that GetPrmPromocaoHierarquiaByEntitySearchIdNoAssociations takes later.
        /// </summary>
        [Route("AddPrmPromocaoHierarquiaEntitySearchId")]
        [HttpPost]
        public Guid AddPrmPromocaoHierarquiaEntitySearchId(string[] jEntitySearch)
        {
            var entitySearchExpression = EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoHierarquia), jEntitySearch[0]);
            return Beltaro.Business.Tools.UserServiceHelper.AddEntySearchToCache(entitySearchExpression, jEntitySearch[0]);
        }

        /// <summary>
        /// Replays a search cached by AddPrmPromocaoHierarquiaEntitySearchId, so it relies on that
        /// Guid having been stored earlier.
        /// </summary>
        [Route("GetPrmPromocaoHierarquiaByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<PrmPromocaoHierarquia> GetPrmPromocaoHierarquiaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var prmPromocaoHierarquias = repository.Context.GetPrmPromocaoHierarquiaByEntitySearchIdNoAssociations(entitySearchId);
            return prmPromocaoHierarquias.AsQueryable();
        }
        #endregion

        #region PrmPromocaoHorario

        /// <summary>
        /// Returns the repository query directly, with nothing filtered or ordered here.
        /// </summary>
        [Route("GetPrmPromocaoHorario")]
        [HttpGet]
        public IQueryable<PrmPromocaoHorario> GetPrmPromocaoHorario()
        {
            return repository.Context.GetPrmPromocaoHorario();
        }

        /// <summary>
        /// Calls the repository's NoAssociations variant instead of the full one.
        /// </summary>
        [Route("GetPrmPromocaoHorarioNoAssociations")]
        [HttpGet]
        public IQueryable<PrmPromocaoHorario> GetPrmPromocaoHorarioNoAssociations()
        {
            return repository.Context.GetPrmPromocaoHorarioNoAssociations();
        }

        [Route("GetPrmPromocaoHorarioByEntitySearch")]
        [HttpGet]
        public IQueryable<PrmPromocaoHorario> GetPrmPromocaoHorarioByEntitySearch(string jEntitySearch)
        {
            // Parses the JSON search into a filter and passes it along with the raw text, as the
            // hierarchy export does before exporting.
            return repository.Context.GetPrmPromocaoHorarioByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoHorario), jEntitySearch), jEntitySearch);
        }

        [Route("GetPrmPromocaoHorarioByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<PrmPromocaoHorario> GetPrmPromocaoHorarioByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Identical to the previous endpoint except that it calls the NoAssociations
            // repository method.
            return repository.Context.GetPrmPromocaoHorarioByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoHorario), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Follows the same three-parameter layout and cell limit as the hierarchy Excel export.
        /// </summary>
        [Route("GetPrmPromocaoHorarioToExcel")]
        [HttpPost]
        public string GetPrmPromocaoHorarioToExcel(string[] parameters)
        {
            string jEntitySearch = (string)parameters[0];
            string jExpression = (string)parameters[1];
            string details = (string)parameters[2];

            Dictionary<string, string> dictDetails = details.ConvertToDictionary(",", "[", ":", "]");
            string queryFilterEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoHorario), jEntitySearch);
            // Sorts by IdPromocaoHorario before counting and exporting.
            var entities = (repository.Context.GetPrmPromocaoHorarioByEntitySearchNoAssociations(queryFilterEntitySearch, jEntitySearch)
                .OrderBy("IdPromocaoHorario asc"));
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoHorario");

            // Details narrow the columns here just as in the hierarchy export; with no details the
            // schedule metadata stays as returned.
            if (dictDetails.Count > 0)
            {
                foreach (var detail in metadata[0].Properties)
                {
                    detail.IsBrowsable = dictDetails.ContainsKey(detail.Name);
                    if (detail.IsBrowsable && !dictDetails[detail.Name].IsNullOrEmpty()) detail.Caption = dictDetails[detail.Name];
                    detail.Order = detail.IsBrowsable ? Array.IndexOf(dictDetails.Keys.ToArray(), detail.Name) : -1;
                }
            }

            // The same rows times visible columns test chooses between an in-memory workbook and
            // the paginated export; a result equal to the limit takes the paginated branch.
            string returnFile = entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]
                                    {
                                        new ExcelExport.EntitiesToExport
                                        {
                                            Entities = entities,
                                            Metadata = metadata.First(),
                                            JExpressionTranslated = jExpression
                                        }
                                    })) :
                ExcelExportPagination<PrmPromocaoHorario>.CreateExcelDocumentFileMapPath("PrmPromocaoHorario", new[]
                {
                    new ExcelExportPagination<PrmPromocaoHorario>.EntitiesToExport
                    {
                        Entities = entities,
                        Metadata = metadata.First(),
                        JExpressionTranslated = jExpression
                    }
                });

            return returnFile;
        }

        /// <summary>
        /// Takes the six-element parameter layout of the hierarchy report; a missing element throws
        /// before anything is built.
        /// </summary>
        [Route("GetPrmPromocaoHorarioToReportXml")]
        [HttpPost]
        public string GetPrmPromocaoHorarioToReportXml(string[] parameters)
        {
            string reportName = (string)parameters[0];
            string jEntitySearch = (string)parameters[1];
            string jExpression = (string)parameters[2];
            string details = (string)parameters[3];
            string serviceBusUrl = (string)parameters[4];
            bool hasmedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> dictDetails = details.ConvertToDictionary(",", "[", ":", "]");
            string queryFilterEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoHorario), jEntitySearch);
            var entities = repository.Context.GetPrmPromocaoHorarioByEntitySearchNoAssociations(queryFilterEntitySearch, jEntitySearch);
            // The true argument is passed here too, as in the other report endpoints.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoHorario", true);

            if (dictDetails.Count > 0)
            {
                foreach (var detail in metadata[0].Properties)
                {
                    detail.IsBrowsable = dictDetails.ContainsKey(detail.Name);
                    if (detail.IsBrowsable && !dictDetails[detail.Name].IsNullOrEmpty()) detail.Caption = dictDetails[detail.Name];
                    detail.Order = detail.IsBrowsable ? Array.IndexOf(dictDetails.Keys.ToArray(), detail.Name) : -1;
                }
            }

            var beltaroZip = new BeltaroZip();

            // The definition names GetPrmPromocaoHorario as its data source method in the shared
            // PromocaoDataSource type.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.PromocaoDataSource",
                DataSourceObject = "GetPrmPromocaoHorario",
                JExpressionTranslated = jExpression,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasmedia
            }));

            // Both files come from the site's bin folder through the current request, so this also
            // needs an HTTP context.
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        [Route("GetSamplePrmPromocaoHorario")]
        [HttpGet]
        public IQueryable<PrmPromocaoHorario> GetSamplePrmPromocaoHorario(string details)
        {
            // Returns up to 100 unfiltered schedule rows, loaded into memory before being wrapped
            // as IQueryable.
            var prmPromocaoHorario = repository.Context.GetPrmPromocaoHorarioByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return prmPromocaoHorario.AsQueryable();
        }

        [Route("AddPrmPromocaoHorarioEntitySearchId")]
        [HttpPost]
        public Guid AddPrmPromocaoHorarioEntitySearchId(string[] jEntitySearch)
        {
            // Parses only jEntitySearch[0]; an empty array throws IndexOutOfRangeException.
            var entitySearchExpression = EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoHorario), jEntitySearch[0]);
            return Beltaro.Business.Tools.UserServiceHelper.AddEntySearchToCache(entitySearchExpression, jEntitySearch[0]);
        }

        [Route("GetPrmPromocaoHorarioByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<PrmPromocaoHorario> GetPrmPromocaoHorarioByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Fetches the rows for a Guid issued by AddPrmPromocaoHorarioEntitySearchId.
            var prmPromocaoHorarios = repository.Context.GetPrmPromocaoHorarioByEntitySearchIdNoAssociations(entitySearchId);
            return prmPromocaoHorarios.AsQueryable();
        }
        #endregion

        #region PrmPromocaoTipoOferta

        [Route("GetPrmPromocaoTipoOferta")]
        [HttpGet]
        public IQueryable<PrmPromocaoTipoOferta> GetPrmPromocaoTipoOferta()
        {
            // Plain pass-through to the repository for offer types.
            return repository.Context.GetPrmPromocaoTipoOferta();
        }

        [Route("GetPrmPromocaoTipoOfertaNoAssociations")]
        [HttpGet]
        public IQueryable<PrmPromocaoTipoOferta> GetPrmPromocaoTipoOfertaNoAssociations()
        {
            return repository.Context.GetPrmPromocaoTipoOfertaNoAssociations();
        }

        [Route("GetPrmPromocaoTipoOfertaByEntitySearch")]
        [HttpGet]
        public IQueryable<PrmPromocaoTipoOferta> GetPrmPromocaoTipoOfertaByEntitySearch(string jEntitySearch)
        {
            // The filter is parsed for the PrmPromocaoTipoOferta type, so property names in the
            // search are checked against that type.
            return repository.Context.GetPrmPromocaoTipoOfertaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoTipoOferta), jEntitySearch), jEntitySearch);
        }

        [Route("GetPrmPromocaoTipoOfertaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<PrmPromocaoTipoOferta> GetPrmPromocaoTipoOfertaByEntitySearchNoAssociations(string jEntitySearch)
        {
            // The NoAssociations variant takes the same parsed filter and raw search text.
            return repository.Context.GetPrmPromocaoTipoOfertaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoTipoOferta), jEntitySearch), jEntitySearch);
        }

        [Route("GetPrmPromocaoTipoOfertaToExcel")]
        [HttpPost]
        public string GetPrmPromocaoTipoOfertaToExcel(string[] parameters)
        {
            // Reads positions 0 to 2 as search, expression and details, as in the other Excel
            // exports.
            string jEntitySearch = (string)parameters[0];
            string jExpression = (string)parameters[1];
            string details = (string)parameters[2];

            Dictionary<string, string> dictDetails = details.ConvertToDictionary(",", "[", ":", "]");
            string queryFilterEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoTipoOferta), jEntitySearch);
            // Sorts by IdPrmPromocaoTipoOferta ascending before the size check.
            var entities = (repository.Context.GetPrmPromocaoTipoOfertaByEntitySearchNoAssociations(queryFilterEntitySearch, jEntitySearch)
                .OrderBy("IdPrmPromocaoTipoOferta asc"));
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoTipoOferta");

            if (dictDetails.Count > 0)
            {
                foreach (var detail in metadata[0].Properties)
                {
                    // Properties not named in details are hidden, whatever visibility the metadata
                    // gave them.
                    detail.IsBrowsable = dictDetails.ContainsKey(detail.Name);
                    if (detail.IsBrowsable && !dictDetails[detail.Name].IsNullOrEmpty()) detail.Caption = dictDetails[detail.Name];
                    detail.Order = detail.IsBrowsable ? Array.IndexOf(dictDetails.Keys.ToArray(), detail.Name) : -1;
                }
            }

            // For example, 1200 rows with 5 visible columns give 6000. If the limit is higher, the
            // result is Base64 workbook bytes; otherwise it is the paginated exporter's string.
            string returnFile = entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]
                                    {
                                        new ExcelExport.EntitiesToExport
                                        {
                                            Entities = entities,
                                            Metadata = metadata.First(),
                                            JExpressionTranslated = jExpression
                                        }
                                    })) :
                ExcelExportPagination<PrmPromocaoTipoOferta>.CreateExcelDocumentFileMapPath("PrmPromocaoTipoOferta", new[]
                {
                    new ExcelExportPagination<PrmPromocaoTipoOferta>.EntitiesToExport
                    {
                        Entities = entities,
                        Metadata = metadata.First(),
                        JExpressionTranslated = jExpression
                    }
                });

            return returnFile;
        }

        /// <param name="parameters">Report name, JEntitySearch, JExpression, Details, ServiceBusUrl, HasMedia</param>
        [Route("GetPrmPromocaoTipoOfertaToReportXml")]
        [HttpPost]
        public string GetPrmPromocaoTipoOfertaToReportXml(string[] parameters)
        {
            // The order of the six values must match what callers send; a shift would feed the
            // search text in as the report name.
            string reportName = (string)parameters[0];
            string jEntitySearch = (string)parameters[1];
            string jExpression = (string)parameters[2];
            string details = (string)parameters[3];
            string serviceBusUrl = (string)parameters[4];
            bool hasmedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> dictDetails = details.ConvertToDictionary(",", "[", ":", "]");
            string queryFilterEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoTipoOferta), jEntitySearch);
            var entities = repository.Context.GetPrmPromocaoTipoOfertaByEntitySearchNoAssociations(queryFilterEntitySearch, jEntitySearch);
            // The metadata lookup passes true, as the other two report endpoints do.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoTipoOferta", true);

            if (dictDetails.Count > 0)
            {
                foreach (var detail in metadata[0].Properties)
                {
                    detail.IsBrowsable = dictDetails.ContainsKey(detail.Name);
                    if (detail.IsBrowsable && !dictDetails[detail.Name].IsNullOrEmpty()) detail.Caption = dictDetails[detail.Name];
                    detail.Order = detail.IsBrowsable ? Array.IndexOf(dictDetails.Keys.ToArray(), detail.Name) : -1;
                }
            }

            var beltaroZip = new BeltaroZip();

            // The definition points at GetPrmPromocaoTipoOferta in PromocaoDataSource, and the
            // report uses the search and service bus URL carried inside it.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.PromocaoDataSource",
                DataSourceObject = "GetPrmPromocaoTipoOferta",
                JExpressionTranslated = jExpression,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasmedia
            }));

            // Adds the reports assembly and the entity assembly under their file paths in bin.
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            // Returns the whole zip as one Base64 string.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }
        #endregion
    }
}
