/*
 * Serves HTTP endpoints that query, export and sample several StkRomaneio composition types
 * through the controller's repository context. Each export request arrives as a string array. It
 * rewrites the type names in the search text to the composition type and parses that text against
 * the type. It then runs the context query and marks the metadata properties named in the request
 * as the visible columns. The Excel exports return a base64 workbook string, choosing an in-memory
 * or a paginated exporter by size. The report exports return a base64 zip holding a .trdx
 * definition and two assemblies.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Estoque.BV.RomaneioNfSaida;
using Beltaro.Tools;
using System;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Web;
using System.Web.Http;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalEstoqueRomaneioNfSaidaController : ApiController
    {
        #region "Métodos para StkRomaneioNotasRelacionadasParentComposition"

        /// <summary>
        /// Método responsável por exportar resultado de uma consulta reativa do endpoint GetStkRomaneioNotasRelacionadasParentCompositionByEntitySearchNoAssociations para Excel
        /// </summary>
        /// <param name="parameters">Parâmetros necessários para a consulta do endpoint GetStkRomaneioNotasRelacionadasParentCompositionByEntitySearchNoAssociations que
        ///  serão passados no corpo da requisição.
        ///  [Row 1 = JEntitySearch][Row 2 = JQueryExpression][Row 3 = Propriedades que serão exibidas separadas por ',' no formato 'Propriedade[Label]']</param>
        /// <returns>Arquivo Excel em bytes transformado em base 64.</returns>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        [Route("GetStkRomaneioNotasRelacionadasParentCompositionToExcel")]
        [HttpPost]
        public string GetStkRomaneioNotasRelacionadasParentCompositionToExcel(string[] parameters)
        {
            // parameters must hold at least three elements. A shorter array throws
            // IndexOutOfRangeException before any query runs.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var props = parameters[2];

            // ConvertToDictionary maps property names to captions, as used by ContainsKey and the
            // caption assignment below. When the map is empty, the column setup is skipped and the
            // metadata keeps its own browsable flags, captions and order.
            var propertiesProp = props.ConvertToDictionary();
            // The trailing brace keeps "StkRomaneio{" from matching inside the longer name, and
            // neither replacement text contains either pattern, so both calls can run in either
            // order. After them, the text names the same type that the parse below is given.
            jEntitySearch = jEntitySearch.Replace("StkRomaneioNotasRelacionadas{", "StkRomaneioNotasRelacionadasParentComposition{");
            jEntitySearch = jEntitySearch.Replace("StkRomaneio{", "StkRomaneioNotasRelacionadasParentComposition{");
            // The parsed search and the rewritten text are both passed to the context query.
            var jEntitySearchProp = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRelacionadasParentComposition), jEntitySearch);

            // This OrderBy takes a string, from the dynamic LINQ extension, so the column name is
            // resolved only at run time. It gives the spreadsheet rows a fixed order by
            // IdRomaneioItemRelacao. The query is still deferred at this point.
            var entities = repository.Context.GetStkRomaneioNotasRelacionadasParentCompositionByEntitySearchNoAssociations(jEntitySearchProp, jEntitySearch).OrderBy($"IdRomaneioItemRelacao asc");
            string base64 = "";

            // Metadata is read for the plain StkRomaneioNotasRelacionadas name, not the
            // composition type. Its first entry supplies the columns for the export.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRelacionadas");
            if (propertiesProp.Count > 0)
            {
                // Only properties present in the metadata are visited, so a requested name that
                // matches none of them is ignored.
                foreach (var prop in metadata[0].Properties)
                {
                    // A property is visible only when the request names it. Its caption changes
                    // only when a non-empty label came with the name.
                    prop.IsBrowsable = propertiesProp.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !propertiesProp[prop.Name].IsNullOrEmpty())
                        prop.Caption = propertiesProp[prop.Name];
                    // Order is the name's position in the key sequence, or -1 when hidden.
                    // Example: keys Numero and Serie give Numero order 0 and Serie order 1. Every
                    // other property becomes hidden with order -1.
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(propertiesProp.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // The size test counts cells, rows times visible columns. Example: 2,000 rows with 6
            // visible columns is 12,000 cells. Below maxObjectExcelReturned, ExcelExport builds
            // the workbook in memory; otherwise the paginated exporter gets the same query.
            // Count() runs its own count query before the export enumerates the rows.
            if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                base64 = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
            new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }
                }));
            else
                base64 = ExcelExportPagination<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRelacionadasParentComposition>.CreateExcelDocumentFileMapPath("StkRomaneioNotasRelacionadas", new ExcelExportPagination<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRelacionadasParentComposition>.EntitiesToExport[]
                {
            new ExcelExportPagination<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRelacionadasParentComposition>.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }
                });

            // The in-memory branch encodes the workbook bytes itself, while the paginated helper's
            // string is returned exactly as it comes back.
            return base64;
        }

        /// <summary>
        /// Método responsável por exportar resultado de uma consulta reativa do endpoint GetStkRomaneioNotasRelacionadasParentCompositionByEntitySearchNoAssociations para o formato Report Xml
        /// </summary>
        /// <param name="parameters">Parâmetros necessários para a consulta do endpoint GetStkRomaneioNotasRelacionadasParentCompositionByEntitySearchNoAssociations que
        ///  serão passados no corpo da requisição.
        ///  [Row 1 = Nome do relatório][Row 2 = JEntitySearch][Row 3 = JQueryExpression][Row 4 = Propriedades que serão exibidas separadas por ',' no formato 'Propriedade[Label]'][Row 5 = Service Bus URL]
        ///  [Row 6 = Exibe Mídia (true/false)]</param>
        /// <returns>Arquivo Zip em bytes convertido em base 64 que contém xml com o modelo do relatório mais uma DLL que possuí serviço responsável por ler o report e retornar seu DataSource</returns>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        [Route("GetStkRomaneioNotasRelacionadasParentCompositionToReportXml")]
        [HttpPost]
        public string GetStkRomaneioNotasRelacionadasParentCompositionToReportXml(string[] parameters)
        {
            // Six elements are required. Index 5 goes through Convert.ToBoolean, which accepts
            // "true" or "false" in any casing, gives false for null and throws FormatException for
            // any other text.
            var jReportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var props = parameters[3];
            var jServiceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var propertiesProp = props.ConvertToDictionary();
            // As in the Excel export, the type names are rewritten to the composition type. The
            // rewritten search is parsed and also embedded in the report as JQueryExpression, so
            // the report's data source replays it.
            jEntitySearch = jEntitySearch.Replace("StkRomaneioNotasRelacionadas{", "StkRomaneioNotasRelacionadasParentComposition{");
            jEntitySearch = jEntitySearch.Replace("StkRomaneio{", "StkRomaneioNotasRelacionadasParentComposition{");
            var jEntitySearchProp = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRelacionadasParentComposition), jEntitySearch);

            var entities = repository.Context.GetStkRomaneioNotasRelacionadasParentCompositionByEntitySearchNoAssociations(jEntitySearchProp, jEntitySearch);
            
            // Here metadata is requested with a second argument of true, unlike the Excel export.
            // The same column selection is then applied to its first entry.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRelacionadas", true);
            if (propertiesProp.Count > 0)
            {
                foreach (var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = propertiesProp.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !propertiesProp[prop.Name].IsNullOrEmpty())
                        prop.Caption = propertiesProp[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(propertiesProp.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // The archive collects the report definition and the two assemblies, then is encoded
            // as a whole.
            var zip = new BeltaroZip();

            // The entry name is the report name plus ".trdx". Besides the columns, the definition
            // carries a data-source assembly, type and member name, the rewritten search text and
            // the service bus URL.
            zip.AddStringContent(jReportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = jReportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.RomaneioNfSaidaDataSource",
                DataSourceObject = "GetStkRomaneioNotasRelacionadasParentComposition",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = jServiceBusUrl,
                HasMedia = hasMedia
            }));

            // MapPath resolves these application-relative paths to physical files in the site's
            // bin folder. It goes through HttpContext.Current, which is null outside a request
            // thread, so this method only works while serving a request.
            zip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Estoque.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Returns at most 100 rows of the composition type with no search applied.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        [Route("GetSampleStkRomaneioNotasRelacionadasParentComposition")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRelacionadasParentComposition> GetSampleStkRomaneioNotasRelacionadasParentComposition(string details)
        {
            // A null parsed search and an empty text are passed, and Take keeps the first 100 rows
            // the query yields. ToList runs the query now, so the returned IQueryable wraps an
            // in-memory list. Any further query operators then work on those rows, not on the
            // database.
            var data = repository.Context.GetStkRomaneioNotasRelacionadasParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return data.AsQueryable();
        }
        #endregion


        #region "Métodos para StkRomaneioNotasRetornoDevolucaoParentComposition"

        /// <summary>
        /// Search endpoint: the text is parsed as sent, with none of the type-name rewriting the
        /// exports apply. The IQueryable is deferred, so the query runs only when the caller
        /// enumerates it, after this method returns.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        [Route("GetStkRomaneioNotasRetornoDevolucaoParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRetornoDevolucaoParentComposition> GetStkRomaneioNotasRetornoDevolucaoParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Parsing is bound to the composition type. Both the parsed search and the raw text go
            // to the context method.
            var jEntitySearchProp = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRetornoDevolucaoParentComposition), jEntitySearch);
            return repository.Context.GetStkRomaneioNotasRetornoDevolucaoParentCompositionByEntitySearchNoAssociations(jEntitySearchProp, jEntitySearch);
        }

        /// <summary>
        /// Método responsável por exportar resultado de uma consulta reativa do endpoint GetStkRomaneioNotasRetornoDevolucaoParentCompositionByEntitySearchNoAssociations para Excel
        /// </summary>
        /// <param name="parameters">Parâmetros necessários para a consulta do endpoint GetStkRomaneioNotasRetornoDevolucaoParentCompositionByEntitySearchNoAssociations que
        ///  serão passados no corpo da requisição.
        ///  [Row 1 = JEntitySearch][Row 2 = JQueryExpression][Row 3 = Propriedades que serão exibidas separadas por ',' no formato 'Propriedade[Label]']</param>
        /// <returns>Arquivo Excel em bytes transformado em base 64.</returns>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        [Route("GetStkRomaneioNotasRetornoDevolucaoParentCompositionToExcel")]
        [HttpPost]
        public string GetStkRomaneioNotasRetornoDevolucaoParentCompositionToExcel(string[] parameters)
        {
            // Same three-element contract as the other Excel exports: search text, translated
            // expression, then the property list.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var props = parameters[2];

            var propertiesProp = props.ConvertToDictionary();
            // Both the child name and the root name become the composition name. As before, the
            // braces stop the shorter pattern from matching inside the longer one.
            jEntitySearch = jEntitySearch.Replace("StkRomaneioNotasRetornoDevolucao{", "StkRomaneioNotasRetornoDevolucaoParentComposition{");
            jEntitySearch = jEntitySearch.Replace("StkRomaneio{", "StkRomaneioNotasRetornoDevolucaoParentComposition{");
            var jEntitySearchProp = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRetornoDevolucaoParentComposition), jEntitySearch);

            // The sort key is again IdRomaneioItemRelacao. Because the name is a string, a type
            // without that property fails only when the query is built or run.
            var entities = repository.Context.GetStkRomaneioNotasRetornoDevolucaoParentCompositionByEntitySearchNoAssociations(jEntitySearchProp, jEntitySearch).OrderBy($"IdRomaneioItemRelacao asc");
            string base64 = "";

            // Columns come from the StkRomaneioNotasRetornoDevolucao metadata, while the rows are
            // of the composition type.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRetornoDevolucao");
            if (propertiesProp.Count > 0)
            {
                foreach (var prop in metadata[0].Properties)
                {
                    // Visibility, caption and order follow the request's map exactly as in the
                    // exports above. Hidden properties get order -1.
                    prop.IsBrowsable = propertiesProp.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !propertiesProp[prop.Name].IsNullOrEmpty())
                        prop.Caption = propertiesProp[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(propertiesProp.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // If no names were sent, the visible-column count is whatever the metadata already
            // marks browsable. That count then decides the branch.
            if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                base64 = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
            new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }
                }));
            else
                base64 = ExcelExportPagination<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRetornoDevolucaoParentComposition>.CreateExcelDocumentFileMapPath("StkRomaneioNotasRetornoDevolucao", new ExcelExportPagination<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRetornoDevolucaoParentComposition>.EntitiesToExport[]
                {
            new ExcelExportPagination<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRetornoDevolucaoParentComposition>.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }
                });

            // The result is a base64 workbook from the in-memory branch, or the paginated helper's
            // string.
            return base64;
        }

        /// <summary>
        /// Método responsável por exportar resultado de uma consulta reativa do endpoint GetStkRomaneioNotasRetornoDevolucaoParentCompositionByEntitySearchNoAssociations para o formato Report Xml
        /// </summary>
        /// <param name="parameters">Parâmetros necessários para a consulta do endpoint GetStkRomaneioNotasRetornoDevolucaoParentCompositionByEntitySearchNoAssociations que
        ///  serão passados no corpo da requisição.
        ///  [Row 1 = Nome do relatório][Row 2 = JEntitySearch][Row 3 = JQueryExpression][Row 4 = Propriedades que serão exibidas separadas por ',' no formato 'Propriedade[Label]'][Row 5 = Service Bus URL]
        ///  [Row 6 = Exibe Mídia (true/false)]</param>
        /// <returns>Arquivo Zip em bytes convertido em base 64 que contém xml com o modelo do relatório mais uma DLL que possuí serviço responsável por ler o report e retornar seu DataSource</returns>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        [Route("GetStkRomaneioNotasRetornoDevolucaoParentCompositionToReportXml")]
        [HttpPost]
        public string GetStkRomaneioNotasRetornoDevolucaoParentCompositionToReportXml(string[] parameters)
        {
            // Elements 0 to 5 are read by position, so a missing element throws before any work is
            // done.
            var jReportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var props = parameters[3];
            var jServiceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var propertiesProp = props.ConvertToDictionary();
            // This rewritten text is reused below as the report's JQueryExpression.
            jEntitySearch = jEntitySearch.Replace("StkRomaneioNotasRetornoDevolucao{", "StkRomaneioNotasRetornoDevolucaoParentComposition{");
            jEntitySearch = jEntitySearch.Replace("StkRomaneio{", "StkRomaneioNotasRetornoDevolucaoParentComposition{");
            var jEntitySearchProp = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRetornoDevolucaoParentComposition), jEntitySearch);

            var entities = repository.Context.GetStkRomaneioNotasRetornoDevolucaoParentCompositionByEntitySearchNoAssociations(jEntitySearchProp, jEntitySearch);
            
            // The true argument matches the other report exports.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRetornoDevolucao", true);
            if (propertiesProp.Count > 0)
            {
                foreach (var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = propertiesProp.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !propertiesProp[prop.Name].IsNullOrEmpty())
                        prop.Caption = propertiesProp[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(propertiesProp.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // The zip holds the .trdx definition plus the same two assemblies the other report
            // exports add.
            var zip = new BeltaroZip();

            zip.AddStringContent(jReportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = jReportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.RomaneioNfSaidaDataSource",
                DataSourceObject = "GetStkRomaneioNotasRetornoDevolucaoParentComposition",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = jServiceBusUrl,
                HasMedia = hasMedia
            }));

            // Both paths depend on the request context, as in the other report exports.
            zip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Estoque.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        [Route("GetSampleStkRomaneioNotasRetornoDevolucaoParentComposition")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRetornoDevolucaoParentComposition> GetSampleStkRomaneioNotasRetornoDevolucaoParentComposition(string details)
        {
            // An unfiltered query trimmed to 100 rows and materialized here.
            var data = repository.Context.GetStkRomaneioNotasRetornoDevolucaoParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return data.AsQueryable();
        }
        #endregion


        #region "Métodos para StkRomaneioItemRelacaoParentComposition"

        /// <summary>
        /// Deferred search over StkRomaneioItemRelacaoParentComposition, parsed without type-name
        /// rewriting.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        [Route("GetStkRomaneioItemRelacaoParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemRelacaoParentComposition> GetStkRomaneioItemRelacaoParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            var jEntitySearchProp = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemRelacaoParentComposition), jEntitySearch);
            return repository.Context.GetStkRomaneioItemRelacaoParentCompositionByEntitySearchNoAssociations(jEntitySearchProp, jEntitySearch);
        }

        /// <summary>
        /// Método responsável por exportar resultado de uma consulta reativa do endpoint GetStkRomaneioItemRelacaoParentCompositionByEntitySearchNoAssociations para Excel
        /// </summary>
        /// <param name="parameters">Parâmetros necessários para a consulta do endpoint GetStkRomaneioItemRelacaoParentCompositionByEntitySearchNoAssociations que
        ///  serão passados no corpo da requisição.
        ///  [Row 1 = JEntitySearch][Row 2 = JQueryExpression][Row 3 = Propriedades que serão exibidas separadas por ',' no formato 'Propriedade[Label]']</param>
        /// <returns>Arquivo Excel em bytes transformado em base 64.</returns>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        [Route("GetStkRomaneioItemRelacaoParentCompositionToExcel")]
        [HttpPost]
        public string GetStkRomaneioItemRelacaoParentCompositionToExcel(string[] parameters)
        {
            // Three positional elements, as in the other Excel exports.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var props = parameters[2];

            var propertiesProp = props.ConvertToDictionary();
            // Three names are mapped here: the item relation, the item and the root. Each pattern
            // ends in a brace, so "StkRomaneioItem{" never matches inside
            // "StkRomaneioItemRelacao{". The replacement text contains none of the patterns, so
            // the sequence gives the same text in any order.
            jEntitySearch = jEntitySearch.Replace("StkRomaneioItemRelacao{", "StkRomaneioItemRelacaoParentComposition{");
            jEntitySearch = jEntitySearch.Replace("StkRomaneioItem{", "StkRomaneioItemRelacaoParentComposition{");
            jEntitySearch = jEntitySearch.Replace("StkRomaneio{", "StkRomaneioItemRelacaoParentComposition{");
            var jEntitySearchProp = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemRelacaoParentComposition), jEntitySearch);

            // The sort is by IdRomaneioItemRelacao, this type's own key name.
            var entities = repository.Context.GetStkRomaneioItemRelacaoParentCompositionByEntitySearchNoAssociations(jEntitySearchProp, jEntitySearch).OrderBy($"IdRomaneioItemRelacao asc");
            string base64 = "";

            // Metadata comes from the StkRomaneioItemRelacao name. Its first entry drives the
            // visible columns and the export layout.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemRelacao");
            if (propertiesProp.Count > 0)
            {
                foreach (var prop in metadata[0].Properties)
                {
                    // A name sent twice cannot appear twice as a key, so each property gets a
                    // single order value.
                    prop.IsBrowsable = propertiesProp.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !propertiesProp[prop.Name].IsNullOrEmpty())
                        prop.Caption = propertiesProp[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(propertiesProp.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // Example: 300 rows with 4 visible columns is 1,200 cells. That stays in memory unless
            // maxObjectExcelReturned is 1,200 or less, since the test is strictly less than.
            if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                base64 = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
            new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }
                }));
            else
                base64 = ExcelExportPagination<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemRelacaoParentComposition>.CreateExcelDocumentFileMapPath("StkRomaneioItemRelacao", new ExcelExportPagination<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemRelacaoParentComposition>.EntitiesToExport[]
                {
            new ExcelExportPagination<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemRelacaoParentComposition>.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }
                });

            // Both branches end with a string in base64.
            return base64;
        }

        /// <summary>
        /// Método responsável por exportar resultado de uma consulta reativa do endpoint GetStkRomaneioItemRelacaoParentCompositionByEntitySearchNoAssociations para o formato Report Xml
        /// </summary>
        /// <param name="parameters">Parâmetros necessários para a consulta do endpoint GetStkRomaneioItemRelacaoParentCompositionByEntitySearchNoAssociations que
        ///  serão passados no corpo da requisição.
        ///  [Row 1 = Nome do relatório][Row 2 = JEntitySearch][Row 3 = JQueryExpression][Row 4 = Propriedades que serão exibidas separadas por ',' no formato 'Propriedade[Label]'][Row 5 = Service Bus URL]
        ///  [Row 6 = Exibe Mídia (true/false)]</param>
        /// <returns>Arquivo Zip em bytes convertido em base 64 que contém xml com o modelo do relatório mais uma DLL que possuí serviço responsável por ler o report e retornar seu DataSource</returns>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        [Route("GetStkRomaneioItemRelacaoParentCompositionToReportXml")]
        [HttpPost]
        public string GetStkRomaneioItemRelacaoParentCompositionToReportXml(string[] parameters)
        {
            // hasMedia is parsed before the search, so malformed flag text throws FormatException
            // before any rewriting or querying.
            var jReportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var props = parameters[3];
            var jServiceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var propertiesProp = props.ConvertToDictionary();
            // The same three rewrites as the Excel export, so the report's embedded search matches
            // what the export would parse.
            jEntitySearch = jEntitySearch.Replace("StkRomaneioItemRelacao{", "StkRomaneioItemRelacaoParentComposition{");
            jEntitySearch = jEntitySearch.Replace("StkRomaneioItem{", "StkRomaneioItemRelacaoParentComposition{");
            jEntitySearch = jEntitySearch.Replace("StkRomaneio{", "StkRomaneioItemRelacaoParentComposition{");
            var jEntitySearchProp = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemRelacaoParentComposition), jEntitySearch);

            var entities = repository.Context.GetStkRomaneioItemRelacaoParentCompositionByEntitySearchNoAssociations(jEntitySearchProp, jEntitySearch);
            
            // Metadata is requested with true. Captions and order from the request are then
            // written onto its properties before they go into the definition.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemRelacao", true);
            if (propertiesProp.Count > 0)
            {
                foreach (var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = propertiesProp.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !propertiesProp[prop.Name].IsNullOrEmpty())
                        prop.Caption = propertiesProp[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(propertiesProp.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // Archive assembly follows the same steps as the other report exports: one string
            // entry, two files, then base64.
            var zip = new BeltaroZip();

            zip.AddStringContent(jReportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = jReportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.RomaneioNfSaidaDataSource",
                DataSourceObject = "GetStkRomaneioItemRelacaoParentComposition",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = jServiceBusUrl,
                HasMedia = hasMedia
            }));

            // The paths are resolved from the running application's root, not from the process
            // working directory.
            zip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Estoque.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        [Route("GetSampleStkRomaneioItemRelacaoParentComposition")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemRelacaoParentComposition> GetSampleStkRomaneioItemRelacaoParentComposition(string details)
        {
            // The first 100 rows are loaded into memory; no ordering is applied before Take.
            var data = repository.Context.GetStkRomaneioItemRelacaoParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return data.AsQueryable();
        }
        #endregion


        #region "Métodos para StkRomaneioLogParentComposition"

        /// <summary>
        /// Only the search endpoint is provided for the log composition type.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        [Route("GetStkRomaneioLogParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioLogParentComposition> GetStkRomaneioLogParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Returns the context's query without enumerating it. Filtering comes from the parsed
            // search, which is bound to StkRomaneioLogParentComposition.
            var jEntitySearchProp = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioLogParentComposition), jEntitySearch);
            return repository.Context.GetStkRomaneioLogParentCompositionByEntitySearchNoAssociations(jEntitySearchProp, jEntitySearch);
        }
        #endregion
    }
}
