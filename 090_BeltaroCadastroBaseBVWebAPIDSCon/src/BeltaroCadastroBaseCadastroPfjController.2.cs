/*
 * Serves Web API endpoints for a group of registry entities: each action reads from
 * `this.repository.Context`, and most are guarded by
 * `BeltaroCadastroBaseCadastroPfjControllerAuthorize`. Query actions return the context's
 * IQueryable, either directly or after turning a JSON search string into an `EntitySearch` with
 * `ParseFromJEntitySearch`; both the parsed object and the raw string are then passed on. Export
 * actions take a positional string array and apply a header dictionary to the entity metadata
 * (visibility, caption, column order) before building output. Excel actions return the document as
 * Base64, or go through a paginated writer when rows times visible columns reach
 * `maxObjectExcelReturned`; report actions return a Base64 zip holding a `.trdx` definition and
 * two assemblies. Sample actions materialize at most 100 rows.
 */
namespace Beltaro.CadastroBase.BV.WebAPI.DS.Controllers
{
    using System;
    using System.Linq;
    using Breeze.WebApi2;
    using Beltaro.Business.Tools;
    using Beltaro.CadastroBase.BV.CadastroPfj;
    using Beltaro.DataService;
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.Tools;
    using Microsoft.Data.Edm;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// Controller BeltaroCadastroBaseCadastroPfj.
    /// </summary>
    public partial class BeltaroCadastroBaseCadastroPfjController : System.Web.Http.ApiController
    {
        /// <summary>
        /// GetTbcFilialToReportXml.
        /// </summary>
        /// <param name="parameters">Lista de parâmetros.</param>
        /// <returns>Retorna relatório em XML.</returns>
        [System.Web.Http.Route("GetTbcFilialToReportXml")]
        [BeltaroCadastroBaseCadastroPfjControllerAuthorize]
        [System.Web.Http.HttpPost]
        public string GetTbcFilialToReportXml(string[] parameters)
        {
            // The layout is positional: reportName, query expression, translated expression,
            // header dictionary text, service bus URL and media flag, so the array needs at least
            // six entries. `Convert.ToBoolean` accepts only "true"/"false" in any case, and it
            // yields false for a null string.
            string reportName = parameters[0];
            string jQueryExpression = parameters[1];
            string originalJExpressionTranslated = parameters[2];
            string dictionaryHeaders = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            // Judged by how the result is used below, the keys are property names, the values are
            // captions, and a key's position in `Keys` becomes that column's order.
            var dicHeaders = dictionaryHeaders.ConvertToDictionary();
            // The search is parsed against the `TbcFilial` type, and the raw expression is passed
            // alongside the parsed object.
            var jEntitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.CadastroBase.BV.CadastroPfj.TbcFilial), jQueryExpression);
            var itemList = repository.Context.GetTbcFilialByEntitySearchNoAssociations(jEntitySearch, jQueryExpression);

            // Only element 0 of the returned metadata is used below, so at least one entry must
            // come back for this type name.
            var metaFile = repository.Context.GetMetaDataObject("Beltaro.CadastroBase.BV.CadastroPfj.TbcFilial", true);

            // With an empty header dictionary, the metadata keeps whatever visibility, captions
            // and order the context returned.
            if (dicHeaders.Count() > 0)
            {
                foreach (var internalPropsMeta in metaFile[0].Properties)
                {
                    // Any property not named in the dictionary is hidden, so the client's
                    // dictionary fully decides which columns appear.
                    internalPropsMeta.IsBrowsable = dicHeaders.ContainsKey(internalPropsMeta.Name);

                    // An empty or null caption value keeps the property visible under its default
                    // caption.
                    if (internalPropsMeta.IsBrowsable && !dicHeaders[internalPropsMeta.Name].IsNullOrEmpty())
                        internalPropsMeta.Caption = dicHeaders[internalPropsMeta.Name];

                    // The order is the key's index in the dictionary, and hidden columns get -1.
                    // For example, keys {"Nome","Cnpj"} give Nome 0, Cnpj 1 and all others -1.
                    internalPropsMeta.Order = internalPropsMeta.IsBrowsable ? Array.IndexOf(dicHeaders.Keys.ToArray(), internalPropsMeta.Name) : -1;
                }
            }

            // The zip holds the report definition as text under reportName plus ".trdx", followed
            // by the two assemblies added below.
            BeltaroZip zip = new BeltaroZip();
            // The definition carries the data-source assembly, type and method name
            // ("GetTbcFilial") together with both expressions, the service bus URL and the media
            // flag. The reshaped metadata from the loop above supplies its columns.
            zip.AddStringContent(
                reportName + ".trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
                {
                    ReportName = reportName,
                    Metadata = metaFile.First(),
                    DataSourceAssembly = "Beltaro.CadastroBase.BV.Reports",
                    DataSourceFullName = "Beltaro.CadastroBase.BV.Reports.CadastroPfjDataSource",
                    DataSourceObject = "GetTbcFilial",
                    JExpressionTranslated = originalJExpressionTranslated,
                    JQueryExpression = jQueryExpression,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia,
                }));
            // `HttpContext.Current` is only set on a request thread, and both DLLs must exist
            // under `~/bin` for the zip to be complete.
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.CadastroBase.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.CadastroBase.BV.dll"));
            // The zip bytes are returned as a Base64 string, so the client must decode them before
            // unzipping.
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// GetSampleTbcFilial.
        /// </summary>
        /// <param name="details">Detalhes da consulta TbcFilial.</param>
        /// <returns>Retorna IQueryable TbcFilial.</returns>
        [System.Web.Http.Route("GetSampleTbcFilial")]
        [BeltaroCadastroBaseCadastroPfjControllerAuthorize]
        [System.Web.Http.HttpGet]
        public IQueryable<Beltaro.CadastroBase.BV.CadastroPfj.TbcFilial> GetSampleTbcFilial(string details)
        {
            // The search is null and the expression is empty. `Take(100)` comes before `ToList`,
            // so at most 100 rows are loaded into memory.
            var retorno = this.repository.Context.GetTbcFilialByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // `details` is split on '-' with empty parts dropped, so "A--B" becomes ["A","B"]. A
            // null or empty `details` skips `FillDetails` entirely.
            if (!details.IsNullOrEmpty())
            {
                foreach (var item in retorno)
                {
                    // `FillDetails` runs once per loaded item, given the context and the detail
                    // names, with both middle arguments passed as null.
                    item.FillDetails(this.repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries));
                }
            }

            // The result wraps an in-memory list, so any further query composition runs over those
            // at most 100 objects, not against the data source.
            return retorno.AsQueryable();
        }

        /// <summary>
        /// GetCaixaClienteInfo.
        /// </summary>
        /// <returns>Retorna IQueryable CaixaClienteInfo.</returns>
        [System.Web.Http.Route("GetCaixaClienteInfo")]
        [BeltaroCadastroBaseCadastroPfjControllerAuthorize]
        [System.Web.Http.HttpGet]
        public IQueryable<CaixaClienteInfo> GetCaixaClienteInfo()
        {
            // The context's query is returned unchanged; any filtering, sorting or paging the
            // caller applies composes on top of it.
            return this.repository.Context.GetCaixaClienteInfo();
        }

        /// <summary>
        /// GetCaixaClienteInfoNoAssociations.
        /// </summary>
        /// <returns>Retorna IQueryable CaixaClienteInfo.</returns>
        [System.Web.Http.Route("GetCaixaClienteInfoNoAssociations")]
        [BeltaroCadastroBaseCadastroPfjControllerAuthorize]
        [System.Web.Http.HttpGet]
        public IQueryable<CaixaClienteInfo> GetCaixaClienteInfoNoAssociations()
        {
            // This differs from the action above only in calling the context's `NoAssociations`
            // variant.
            return this.repository.Context.GetCaixaClienteInfoNoAssociations();
        }

        /// <summary>
        /// GetCaixaClienteInfoByEntitySearch.
        /// </summary>
        /// <param name="jEntitySearch">jEntitySearch Content.</param>
        /// <returns>Retorna IQueryable CaixaClienteInfo.</returns>
        [System.Web.Http.Route("GetCaixaClienteInfoByEntitySearch")]
        [BeltaroCadastroBaseCadastroPfjControllerAuthorize]
        [System.Web.Http.HttpGet]
        public IQueryable<CaixaClienteInfo> GetCaixaClienteInfoByEntitySearch(string jEntitySearch)
        {
            // The raw JSON goes to the context as well as the parsed `EntitySearch` built for
            // `CaixaClienteInfo`.
            var situacaoJEntitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.CadastroBase.BV.CadastroPfj.CaixaClienteInfo), jEntitySearch);
            return this.repository.Context.GetCaixaClienteInfoByEntitySearch(situacaoJEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// GetCaixaClienteInfoByEntitySearchNoAssociations.
        /// </summary>
        /// <param name="jEntitySearch">jEntitySearch Content.</param>
        /// <returns>Retorna IQueryable CaixaClienteInfo.</returns>
        [System.Web.Http.Route("GetCaixaClienteInfoByEntitySearchNoAssociations")]
        [BeltaroCadastroBaseCadastroPfjControllerAuthorize]
        [System.Web.Http.HttpGet]
        public IQueryable<CaixaClienteInfo> GetCaixaClienteInfoByEntitySearchNoAssociations(string jEntitySearch)
        {
            // This uses the same parsing as the action above, then calls the context's
            // `NoAssociations` search.
            var situacaoJEntitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.CadastroBase.BV.CadastroPfj.CaixaClienteInfo), jEntitySearch);
            return this.repository.Context.GetCaixaClienteInfoByEntitySearchNoAssociations(situacaoJEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// GetCaixaClienteInfoToExcel.
        /// </summary>
        /// <param name="parameters">Lista de parâmetros.</param>
        /// <returns>Retorna base 64 do documento gerado.</returns>
        [System.Web.Http.Route("GetCaixaClienteInfoToExcel")]
        [BeltaroCadastroBaseCadastroPfjControllerAuthorize]
        [System.Web.Http.HttpPost]
        public string GetCaixaClienteInfoToExcel(string[] parameters)
        {
            // The Excel layout is three positional entries: search expression, translated
            // expression and header dictionary text.
            string jEntitySearch = parameters[0];
            string originalJExpressionTranslated = parameters[1];
            string dictionaryHeaders = parameters[2];

            var dicHeaders = dictionaryHeaders.ConvertToDictionary();

            var getEntitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.CadastroBase.BV.CadastroPfj.CaixaClienteInfo), jEntitySearch);
            // The dynamic string sort "IdPfj asc" fixes the exported row order by ascending IdPfj,
            // whichever branch writes the file.
            var itemList = repository.Context.GetCaixaClienteInfoByEntitySearchNoAssociations(getEntitySearch, jEntitySearch).OrderBy("IdPfj asc");
            // This call passes no second argument, unlike the report actions, which pass true.
            var metaFile = repository.Context.GetMetaDataObject("Beltaro.CadastroBase.BV.CadastroPfj.CaixaClienteInfo");
            // This applies the same header reshaping as in the report actions, and it must finish
            // before the cell count below, which reads `IsBrowsable`.
            if (dicHeaders.Count() > 0)
            {
                foreach (var internalPropsMeta in metaFile[0].Properties)
                {
                    internalPropsMeta.IsBrowsable = dicHeaders.ContainsKey(internalPropsMeta.Name);

                    if (internalPropsMeta.IsBrowsable && !dicHeaders[internalPropsMeta.Name].IsNullOrEmpty())
                        internalPropsMeta.Caption = dicHeaders[internalPropsMeta.Name];

                    internalPropsMeta.Order = internalPropsMeta.IsBrowsable ? Array.IndexOf(dicHeaders.Keys.ToArray(), internalPropsMeta.Name) : -1;
                }
            }

            // Cell count is rows times visible columns. For example, 400 rows × 10 columns = 4000;
            // with a limit of 5000 that takes the direct path, while exactly 5000 goes paginated
            // because the test is strict. `Count()` runs the query once here, and the export
            // enumerates it again.
            if (itemList.Count() * metaFile[0].Properties.Count(p => p.IsBrowsable == true) < maxObjectExcelReturned)
            {
                // On the direct path, the whole document is built from the ordered query and the
                // resulting bytes are Base64-encoded.
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
                new ExcelExport.EntitiesToExport
                {
                    Entities = itemList,
                    Metadata = metaFile.First(),
                    JExpressionTranslated = originalJExpressionTranslated
                }}));
            }
            else
            {
                // The paginated path returns the string from `CreateExcelDocumentFileMapPath` as
                // is, named "CaixaClienteInfo", without `Convert.ToBase64String`, so the two
                // branches return different kinds of string.
                return ExcelExportPagination<Beltaro.CadastroBase.BV.CadastroPfj.CaixaClienteInfo>.CreateExcelDocumentFileMapPath(
                    @"CaixaClienteInfo",
                    new ExcelExportPagination<Beltaro.CadastroBase.BV.CadastroPfj.CaixaClienteInfo>.EntitiesToExport[] {
                    new ExcelExportPagination<Beltaro.CadastroBase.BV.CadastroPfj.CaixaClienteInfo>.EntitiesToExport
                    {
                        Entities = itemList,
                        Metadata = metaFile.First(),
                        JExpressionTranslated = originalJExpressionTranslated
                    }});
            }
        }

        /// <summary>
        /// GetCaixaClienteInfoToReportXml.
        /// </summary>
        /// <param name="parameters">Lista de parâmetros.</param>
        /// <returns>Retorna relatório em XML.</returns>
        [System.Web.Http.Route("GetCaixaClienteInfoToReportXml")]
        [BeltaroCadastroBaseCadastroPfjControllerAuthorize]
        [System.Web.Http.HttpPost]
        public string GetCaixaClienteInfoToReportXml(string[] parameters)
        {
            // The parameter layout is the same as in `GetTbcFilialToReportXml`: six positional
            // entries, with the media flag parsed by `Convert.ToBoolean`.
            string reportName = parameters[0];
            string jQueryExpression = parameters[1];
            string originalJExpressionTranslated = parameters[2];
            string dictionaryHeaders = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            var dicHeaders = dictionaryHeaders.ConvertToDictionary();
            // The query expression is parsed against `CaixaClienteInfo` and, like the raw string,
            // passed on to the search.
            var jEntitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.CadastroBase.BV.CadastroPfj.CaixaClienteInfo), jQueryExpression);
            var itemList = repository.Context.GetCaixaClienteInfoByEntitySearchNoAssociations(jEntitySearch, jQueryExpression);

            // Passing true here matches the other report actions; element 0 must exist for the
            // header loop and `First()`.
            var metaFile = repository.Context.GetMetaDataObject("Beltaro.CadastroBase.BV.CadastroPfj.CaixaClienteInfo", true);

            if (dicHeaders.Count() > 0)
            {
                foreach (var internalPropsMeta in metaFile[0].Properties)
                {
                    // Properties missing from the header dictionary are hidden from the report.
                    internalPropsMeta.IsBrowsable = dicHeaders.ContainsKey(internalPropsMeta.Name);

                    if (internalPropsMeta.IsBrowsable && !dicHeaders[internalPropsMeta.Name].IsNullOrEmpty())
                        internalPropsMeta.Caption = dicHeaders[internalPropsMeta.Name];

                    // Column order follows key position in the dictionary, and -1 marks hidden
                    // columns.
                    internalPropsMeta.Order = internalPropsMeta.IsBrowsable ? Array.IndexOf(dicHeaders.Keys.ToArray(), internalPropsMeta.Name) : -1;
                }
            }

            BeltaroZip zip = new BeltaroZip();
            // The definition points to the "GetCaixaClienteInfo" data-source method, with the same
            // assembly and type as the other reports.
            zip.AddStringContent(
                reportName + ".trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
                {
                    ReportName = reportName,
                    Metadata = metaFile.First(),
                    DataSourceAssembly = "Beltaro.CadastroBase.BV.Reports",
                    DataSourceFullName = "Beltaro.CadastroBase.BV.Reports.CadastroPfjDataSource",
                    DataSourceObject = "GetCaixaClienteInfo",
                    JExpressionTranslated = originalJExpressionTranslated,
                    JQueryExpression = jQueryExpression,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia,
                }));
            // Both assemblies are read from `~/bin` through the current request's context.
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.CadastroBase.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.CadastroBase.BV.dll"));
            // The client receives the zip as Base64 text.
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// GetSampleCaixaClienteInfo.
        /// </summary>
        /// <param name="details">Detalhes da consulta CaixaClienteInfo.</param>
        /// <returns>Retorna IQueryable CaixaClienteInfo.</returns>
        [System.Web.Http.Route("GetSampleCaixaClienteInfo")]
        [BeltaroCadastroBaseCadastroPfjControllerAuthorize]
        [System.Web.Http.HttpGet]
        public IQueryable<Beltaro.CadastroBase.BV.CadastroPfj.CaixaClienteInfo> GetSampleCaixaClienteInfo(string details)
        {
            // `details` is not used here: rows are capped at 100 with no `FillDetails` call,
            // unlike `GetSampleTbcFilial`.
            var retorno = this.repository.Context.GetCaixaClienteInfoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // This wraps the in-memory list, so any later query operators run over those rows
            // only.
            return retorno.AsQueryable();
        }

        /// <summary>
        /// GetTbcPfjEndEletronicoTransportadora.
        /// </summary>
        /// <returns>Retorna IQueryable TbcPfjEndEletronicoTransportadora.</returns>
        [System.Web.Http.Route("GetTbcPfjEndEletronicoTransportadora")]
        [BeltaroCadastroBaseCadastroPfjControllerAuthorize]
        [System.Web.Http.HttpGet]
        public IQueryable<TbcPfjEndEletronicoTransportadora> GetTbcPfjEndEletronicoTransportadora()
        {
            // The context's query is returned without any parsing or limits.
            return this.repository.Context.GetTbcPfjEndEletronicoTransportadora();
        }

        /// <summary>
        /// GetTbcPfjEndEletronicoTransportadoraNoAssociations.
        /// </summary>
        /// <returns>Retorna IQueryable TbcPfjEndEletronicoTransportadora.</returns>
        [System.Web.Http.Route("GetTbcPfjEndEletronicoTransportadoraNoAssociations")]
        [BeltaroCadastroBaseCadastroPfjControllerAuthorize]
        [System.Web.Http.HttpGet]
        public IQueryable<TbcPfjEndEletronicoTransportadora> GetTbcPfjEndEletronicoTransportadoraNoAssociations()
        {
            // This is the `NoAssociations` variant of the action above.
            return this.repository.Context.GetTbcPfjEndEletronicoTransportadoraNoAssociations();
        }

        /// <summary>
        /// GetTbcPfjEndEletronicoTransportadoraByEntitySearch.
        /// </summary>
        /// <param name="jEntitySearch">jEntitySearch Content.</param>
        /// <returns>Retorna IQueryable TbcPfjEndEletronicoTransportadora.</returns>
        [System.Web.Http.Route("GetTbcPfjEndEletronicoTransportadoraByEntitySearch")]
        [BeltaroCadastroBaseCadastroPfjControllerAuthorize]
        [System.Web.Http.HttpGet]
        public IQueryable<TbcPfjEndEletronicoTransportadora> GetTbcPfjEndEletronicoTransportadoraByEntitySearch(string jEntitySearch)
        {
            // The search text is parsed against `TbcPfjEndEletronicoTransportadora`, and both
            // forms are handed to the context.
            var situacaoJEntitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.CadastroBase.BV.CadastroPfj.TbcPfjEndEletronicoTransportadora), jEntitySearch);
            return this.repository.Context.GetTbcPfjEndEletronicoTransportadoraByEntitySearch(situacaoJEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// GetTbcPfjEndEletronicoTransportadoraByEntitySearchNoAssociations.
        /// </summary>
        /// <param name="jEntitySearch">jEntitySearch Content.</param>
        /// <returns>Retorna IQueryable TbcPfjEndEletronicoTransportadora.</returns>
        [System.Web.Http.Route("GetTbcPfjEndEletronicoTransportadoraByEntitySearchNoAssociations")]
        [BeltaroCadastroBaseCadastroPfjControllerAuthorize]
        [System.Web.Http.HttpGet]
        public IQueryable<TbcPfjEndEletronicoTransportadora> GetTbcPfjEndEletronicoTransportadoraByEntitySearchNoAssociations(string jEntitySearch)
        {
            // This parses the same way as the action above, then calls the `NoAssociations`
            // search.
            var situacaoJEntitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.CadastroBase.BV.CadastroPfj.TbcPfjEndEletronicoTransportadora), jEntitySearch);
            return this.repository.Context.GetTbcPfjEndEletronicoTransportadoraByEntitySearchNoAssociations(situacaoJEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// GetTbcPfjEndEletronicoTransportadoraToExcel.
        /// </summary>
        /// <param name="parameters">Lista de parâmetros.</param>
        /// <returns>Retorna base 64 do documento gerado.</returns>
        [System.Web.Http.Route("GetTbcPfjEndEletronicoTransportadoraToExcel")]
        [BeltaroCadastroBaseCadastroPfjControllerAuthorize]
        [System.Web.Http.HttpPost]
        public string GetTbcPfjEndEletronicoTransportadoraToExcel(string[] parameters)
        {
            // Three positional entries are needed: search expression, translated expression and
            // header dictionary text.
            string jEntitySearch = parameters[0];
            string originalJExpressionTranslated = parameters[1];
            string dictionaryHeaders = parameters[2];

            var dicHeaders = dictionaryHeaders.ConvertToDictionary();

            var getEntitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.CadastroBase.BV.CadastroPfj.TbcPfjEndEletronicoTransportadora), jEntitySearch);
            // Rows are sorted by IdPfjEndEletronico ascending with a dynamic string sort before
            // export.
            var itemList = repository.Context.GetTbcPfjEndEletronicoTransportadoraByEntitySearchNoAssociations(getEntitySearch, jEntitySearch).OrderBy("IdPfjEndEletronico asc");
            var metaFile = repository.Context.GetMetaDataObject("Beltaro.CadastroBase.BV.CadastroPfj.TbcPfjEndEletronicoTransportadora");
            // Header reshaping must run before the cell count below, since that count reads the
            // visibility it sets.
            if (dicHeaders.Count() > 0)
            {
                foreach (var internalPropsMeta in metaFile[0].Properties)
                {
                    internalPropsMeta.IsBrowsable = dicHeaders.ContainsKey(internalPropsMeta.Name);

                    // A blank caption keeps the column visible with its metadata caption.
                    if (internalPropsMeta.IsBrowsable && !dicHeaders[internalPropsMeta.Name].IsNullOrEmpty())
                        internalPropsMeta.Caption = dicHeaders[internalPropsMeta.Name];

                    // Order is the index among the dictionary keys, or -1 if the column is hidden.
                    internalPropsMeta.Order = internalPropsMeta.IsBrowsable ? Array.IndexOf(dicHeaders.Keys.ToArray(), internalPropsMeta.Name) : -1;
                }
            }

            // Rows times visible columns is compared strictly to `maxObjectExcelReturned`; for
            // example, 1000 rows × 3 columns = 3000 against a limit of 2500 goes to the paginated
            // branch.
            if (itemList.Count() * metaFile[0].Properties.Count(p => p.IsBrowsable == true) < maxObjectExcelReturned)
            {
                // The direct branch Base64-encodes the generated document bytes.
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
                new ExcelExport.EntitiesToExport
                {
                    Entities = itemList,
                    Metadata = metaFile.First(),
                    JExpressionTranslated = originalJExpressionTranslated
                }}));
            }
            else
            {
                // The paginated branch returns the writer's string directly, named
                // "TbcPfjEndEletronicoTransportadora", with no Base64 step here.
                return ExcelExportPagination<Beltaro.CadastroBase.BV.CadastroPfj.TbcPfjEndEletronicoTransportadora>.CreateExcelDocumentFileMapPath(
                    @"TbcPfjEndEletronicoTransportadora",
                    new ExcelExportPagination<Beltaro.CadastroBase.BV.CadastroPfj.TbcPfjEndEletronicoTransportadora>.EntitiesToExport[] {
                    new ExcelExportPagination<Beltaro.CadastroBase.BV.CadastroPfj.TbcPfjEndEletronicoTransportadora>.EntitiesToExport
                    {
                        Entities = itemList,
                        Metadata = metaFile.First(),
                        JExpressionTranslated = originalJExpressionTranslated
                    }});
            }
        }

        /// <summary>
        /// GetTbcPfjEndEletronicoTransportadoraToReportXml.
        /// </summary>
        /// <param name="parameters">Lista de parâmetros.</param>
        /// <returns>Retorna relatório em XML.</returns>
        [System.Web.Http.Route("GetTbcPfjEndEletronicoTransportadoraToReportXml")]
        [BeltaroCadastroBaseCadastroPfjControllerAuthorize]
        [System.Web.Http.HttpPost]
        public string GetTbcPfjEndEletronicoTransportadoraToReportXml(string[] parameters)
        {
            // The same six-entry positional layout applies here as in the other report actions.
            string reportName = parameters[0];
            string jQueryExpression = parameters[1];
            string originalJExpressionTranslated = parameters[2];
            string dictionaryHeaders = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            var dicHeaders = dictionaryHeaders.ConvertToDictionary();
            var jEntitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.CadastroBase.BV.CadastroPfj.TbcPfjEndEletronicoTransportadora), jQueryExpression);
            // The parsed search and raw expression feed the `NoAssociations` query for this
            // entity.
            var itemList = repository.Context.GetTbcPfjEndEletronicoTransportadoraByEntitySearchNoAssociations(jEntitySearch, jQueryExpression);

            // Element 0 of this metadata is what the header loop edits and what `First()` places
            // in the report.
            var metaFile = repository.Context.GetMetaDataObject("Beltaro.CadastroBase.BV.CadastroPfj.TbcPfjEndEletronicoTransportadora", true);

            if (dicHeaders.Count() > 0)
            {
                foreach (var internalPropsMeta in metaFile[0].Properties)
                {
                    // Only columns named in the header dictionary remain visible.
                    internalPropsMeta.IsBrowsable = dicHeaders.ContainsKey(internalPropsMeta.Name);

                    if (internalPropsMeta.IsBrowsable && !dicHeaders[internalPropsMeta.Name].IsNullOrEmpty())
                        internalPropsMeta.Caption = dicHeaders[internalPropsMeta.Name];

                    internalPropsMeta.Order = internalPropsMeta.IsBrowsable ? Array.IndexOf(dicHeaders.Keys.ToArray(), internalPropsMeta.Name) : -1;
                }
            }

            // The zip bundles the `.trdx` text with the two assemblies from `~/bin`.
            BeltaroZip zip = new BeltaroZip();
            zip.AddStringContent(
                reportName + ".trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
                {
                    ReportName = reportName,
                    Metadata = metaFile.First(),
                    DataSourceAssembly = "Beltaro.CadastroBase.BV.Reports",
                    DataSourceFullName = "Beltaro.CadastroBase.BV.Reports.CadastroPfjDataSource",
                    DataSourceObject = "GetTbcPfjEndEletronicoTransportadora",
                    JExpressionTranslated = originalJExpressionTranslated,
                    JQueryExpression = jQueryExpression,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia,
                }));
            // `MapPath` depends on `HttpContext.Current`, which is only set during a request.
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.CadastroBase.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.CadastroBase.BV.dll"));
            // The zip bytes go back as Base64 for the client to decode.
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// GetSampleTbcPfjEndEletronicoTransportadora.
        /// </summary>
        /// <param name="details">Detalhes da consulta TbcPfjEndEletronicoTransportadora.</param>
        /// <returns>Retorna IQueryable TbcPfjEndEletronicoTransportadora.</returns>
        [System.Web.Http.Route("GetSampleTbcPfjEndEletronicoTransportadora")]
        [BeltaroCadastroBaseCadastroPfjControllerAuthorize]
        [System.Web.Http.HttpGet]
        public IQueryable<Beltaro.CadastroBase.BV.CadastroPfj.TbcPfjEndEletronicoTransportadora> GetSampleTbcPfjEndEletronicoTransportadora(string details)
        {
            // This is capped at 100 rows; `details` goes unused and no details are filled in.
            var retorno = this.repository.Context.GetTbcPfjEndEletronicoTransportadoraByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // This wraps the loaded list, so later query operators act on at most 100 in-memory
            // rows.
            return retorno.AsQueryable();
        }

        /// <summary>
        /// GetTbcPfjTelefoneTransportadora.
        /// </summary>
        /// <returns>Retorna IQueryable TbcPfjTelefoneTransportadora.</returns>
        [System.Web.Http.Route("GetTbcPfjTelefoneTransportadora")]
        [BeltaroCadastroBaseCadastroPfjControllerAuthorize]
        [System.Web.Http.HttpGet]
        public IQueryable<TbcPfjTelefoneTransportadora> GetTbcPfjTelefoneTransportadora()
        {
            // The context's query is returned as is.
            return this.repository.Context.GetTbcPfjTelefoneTransportadora();
        }

        /// <summary>
        /// GetTbcPfjTelefoneTransportadoraNoAssociations.
        /// </summary>
        /// <returns>Retorna IQueryable TbcPfjTelefoneTransportadora.</returns>
        [System.Web.Http.Route("GetTbcPfjTelefoneTransportadoraNoAssociations")]
        [BeltaroCadastroBaseCadastroPfjControllerAuthorize]
        [System.Web.Http.HttpGet]
        public IQueryable<TbcPfjTelefoneTransportadora> GetTbcPfjTelefoneTransportadoraNoAssociations()
        {
            // This is the `NoAssociations` counterpart of the action above.
            return this.repository.Context.GetTbcPfjTelefoneTransportadoraNoAssociations();
        }

        /// <summary>
        /// GetTbcPfjTelefoneTransportadoraByEntitySearch.
        /// </summary>
        /// <param name="jEntitySearch">jEntitySearch Content.</param>
        /// <returns>Retorna IQueryable TbcPfjTelefoneTransportadora.</returns>
        [System.Web.Http.Route("GetTbcPfjTelefoneTransportadoraByEntitySearch")]
        [BeltaroCadastroBaseCadastroPfjControllerAuthorize]
        [System.Web.Http.HttpGet]
        public IQueryable<TbcPfjTelefoneTransportadora> GetTbcPfjTelefoneTransportadoraByEntitySearch(string jEntitySearch)
        {
            // The JSON is parsed against `TbcPfjTelefoneTransportadora`, and both the parsed and
            // raw forms go to the context search.
            var situacaoJEntitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.CadastroBase.BV.CadastroPfj.TbcPfjTelefoneTransportadora), jEntitySearch);
            return this.repository.Context.GetTbcPfjTelefoneTransportadoraByEntitySearch(situacaoJEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// GetTbcPfjTelefoneTransportadoraByEntitySearchNoAssociations.
        /// </summary>
        /// <param name="jEntitySearch">jEntitySearch Content.</param>
        /// <returns>Retorna IQueryable TbcPfjTelefoneTransportadora.</returns>
        [System.Web.Http.Route("GetTbcPfjTelefoneTransportadoraByEntitySearchNoAssociations")]
        [BeltaroCadastroBaseCadastroPfjControllerAuthorize]
        [System.Web.Http.HttpGet]
        public IQueryable<TbcPfjTelefoneTransportadora> GetTbcPfjTelefoneTransportadoraByEntitySearchNoAssociations(string jEntitySearch)
        {
            // This uses the same parsing as the action above, routed to the `NoAssociations`
            // search.
            var situacaoJEntitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.CadastroBase.BV.CadastroPfj.TbcPfjTelefoneTransportadora), jEntitySearch);
            return this.repository.Context.GetTbcPfjTelefoneTransportadoraByEntitySearchNoAssociations(situacaoJEntitySearch, jEntitySearch);
        }
    }
}
