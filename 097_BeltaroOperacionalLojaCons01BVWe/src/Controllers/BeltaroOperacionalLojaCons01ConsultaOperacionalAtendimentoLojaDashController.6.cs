/*
 * Serves Web API endpoints over the repository context for three entity sets: Devolucao,
 * AtendimentoVendedor and LjvMovimentoTrocaW. Each set has plain queries, filtered queries parsed
 * from a jEntitySearch string, a 100-row sample and export endpoints, and every endpoint carries
 * the controller's authorize attribute. Each export reads positional parameters and appends a
 * LinqValidProperties clause built from the requested column names. It then parses the search,
 * fetches rows without associations and rewrites the entity metadata so only the requested columns
 * are shown, with the requested captions and order. Excel exports choose an in-memory document or
 * a paginated export by comparing rows times columns to maxObjectExcelReturned. Report exports zip
 * a generated .trdx definition with two assemblies from the site's bin folder and return the zip
 * as Base64.
 */
using System;
using System.Linq;
using System.Web;
using Beltaro.Business.Tools;
using Breeze.WebApi2;
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash;
using Beltaro.Tools;
using System.Web.Http;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashController : ApiController
    {
        /// <summary>
        /// Retorna uma consulta com parametros pré preenchidos pronta para ser exportada para Excel
        /// </summary>
        /// <param name="parameters">Parametros em forma de array onde temos:
        /// parameters[0] = string da pesquisa da entidade
        /// parameters[1] = string da expressão traduzida
        /// parameters[2] = lista de colunas que deseja exportar (Propriedade:Titulo da Coluna, separadas por vírgula)
        /// </param>
        [Route("GetDevolucaoToExcel"), HttpPost, BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        public String GetDevolucaoToExcel(String[] parameters)
        {
            #region "Verifica parametros enviados pela consulta"
            // The array must hold at least three entries, or indexing throws
            // IndexOutOfRangeException before any query runs.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            // The export limit is read into a local, and the cell-count check below compares
            // against this value.
            var maxObjectExcelActual = maxObjectExcelReturned;
            // Keys are property names and values are column titles; the key order later becomes
            // the column order in the export.
            var dict = parameters[2].ConvertToDictionary();
            // The column list travels inside the search string itself. For keys Cidade and Loja
            // the suffix is "LinqValidProperties{LinqValidProperties#==#SCidade,Loja}"; with no
            // columns it ends in "#==#S}". The extended string is given both to the parser and to
            // the repository call.
            jEntitySearch = jEntitySearch + "LinqValidProperties{LinqValidProperties#==#S" + String.Join(",", dict.Keys) + "}";
            #endregion "Verifica parametros enviados pela consulta"

            #region "Efetua consulta"
            // Devolucao is parsed with all three flags false, while the other two entities pass
            // true as the fourth argument.
            var parsedAndFilters = EntitySearch.ParseFromJEntitySearch(typeof(Devolucao), jEntitySearch, false, false, false);
            // The dynamic string OrderBy sorts by Cidade ascending, so the spreadsheet rows come
            // out in a fixed order; the query is still deferred at this point.
            var queryExcel = this.repository.Context.GetDevolucaoByEntitySearchNoAssociations(parsedAndFilters, jEntitySearch).OrderBy("Cidade asc");
            // Metadata is looked up by the entity's full type name; the Excel path passes false as
            // the second argument, the report path passes true.
            var metadata = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.Devolucao", false, false);
            // With an empty column list the metadata keeps its own browsable flags, captions and
            // order.
            if (dict.Count > 0)
            {
                foreach (var prop in metadata[0].Properties)
                {
                    // Any property whose name is not a key is hidden, so the export contains
                    // exactly the requested columns that exist in the metadata.
                    prop.IsBrowsable = dict.ContainsKey(prop.Name);
                    // A title replaces the caption only when it is non-empty; otherwise the
                    // metadata's own caption is kept.
                    if (prop.IsBrowsable && !dict[prop.Name].IsNullOrEmpty())
                        prop.Caption = dict[prop.Name];
                    // Order is the key's position in the list. For keys [Loja, Cidade], Loja gets
                    // 0, Cidade gets 1 and every hidden property gets -1.
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dict.Keys.ToArray(), prop.Name) : -1;
                }
            }
            #endregion "Efetua consulta"

            var excelAsString = "";

            // Count() runs a count query, and the product with the visible column count gives the
            // cell total. For 2,000 rows and 5 columns that is 10,000 cells. Only a total strictly
            // below the limit builds the document in memory; equal or larger totals go to the
            // paginated exporter.
            if (queryExcel.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelActual)
                excelAsString = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = queryExcel, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }));
            else
                excelAsString = ExcelExportPagination<Devolucao>.CreateExcelDocumentFileMapPath("Devolucao", new ExcelExportPagination<Devolucao>.EntitiesToExport() { Entities = queryExcel, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated });

            // The first branch yields the Base64 of the document bytes; the second yields whatever
            // string the pagination helper returns, without further encoding here.
            return excelAsString;
        }

        /// <summary>
        /// Retorna uma consulta com parametros pré preenchidos pronta para ser exportada para relatorio
        /// </summary>
        /// <param name="parameters">Parametros em forma de array onde temos:
        /// parameters[0] = nome do relatório
        /// parameters[1] = string da pesquisa da entidade
        /// parameters[2] = string da expressão traduzida
        /// parameters[3] = lista de colunas que deseja exportar (Propriedade:Titulo da Coluna, separadas por vírgula)
        /// parameters[4] = url do service bus
        /// parameters[5] = indica se o relatório possui mídia (true/false)
        /// </param>
        [Route("GetDevolucaoToReportXml"), HttpPost, BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        public String GetDevolucaoToReportXml(String[] parameters)
        {
            #region "Verifica parametros enviados pela consulta"
            // Six entries are required here; fewer throws IndexOutOfRangeException.
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var dict = parameters[3].ConvertToDictionary();
            var serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any case and returns false for null;
            // any other text throws FormatException.
            var hasMedia = Convert.ToBoolean(parameters[5]);
            // The augmented string is later passed to the report as JQueryExpression, so the
            // report's own data query carries the same column restriction.
            jEntitySearch = jEntitySearch + "LinqValidProperties{LinqValidProperties#==#S" + String.Join(",", dict.Keys) + "}";
            #endregion "Verifica parametros enviados pela consulta"

            #region "Efetua consulta"
            // The flags match the Excel export for Devolucao, so both exports interpret the search
            // the same way.
            var parsedAndFilters = EntitySearch.ParseFromJEntitySearch(typeof(Devolucao), jEntitySearch, false, false, false);
            var queryExcel = this.repository.Context.GetDevolucaoByEntitySearchNoAssociations(parsedAndFilters, jEntitySearch);
            var metadata = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.Devolucao", true, false);
            if (dict.Count > 0)
            {
                // The same show/caption/order rewrite as the Excel path; the report layout is
                // built from these adjusted properties.
                foreach (var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = dict.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !dict[prop.Name].IsNullOrEmpty())
                        prop.Caption = dict[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dict.Keys.ToArray(), prop.Name) : -1;
                }
            }
            #endregion "Efetua consulta"

            // The zip collects the report definition and the assemblies that the report's data
            // source lives in.
            var objZip = new BeltaroZip();
            // The definition is stored under reportName plus ".trdx". DataSourceFullName and
            // DataSourceObject point the report at the GetDevolucao member of the data source type
            // in the Reports assembly.
            objZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsultaOperacionalAtendimentoLojaDashDataSource", DataSourceObject = "GetDevolucao", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jEntitySearch, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            // MapPath resolves against the running site through HttpContext.Current, so this call
            // needs an active HTTP request context.
            objZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            objZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));

            // The whole archive goes back to the caller as one Base64 string.
            return Convert.ToBase64String(objZip.GetZipBytes());
        }

        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        [Route("GetSampleDevolucao"), HttpGet]
        public IQueryable<Devolucao> GetSampleDevolucao(string details)
        {
            // A null filter with an empty search string asks for unfiltered rows. Take(100) limits
            // the query, and ToList runs it now, so the returned IQueryable wraps an in-memory
            // list of at most 100 items.
            var query = this.repository.Context.GetDevolucaoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return query.AsQueryable();
        }

        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        [Route("GetAtendimentoVendedor"), HttpGet]
        public IQueryable<AtendimentoVendedor> GetAtendimentoVendedor()
        {
            // The repository query is returned without being executed; enumeration happens when
            // the response is written.
            return this.repository.Context.GetAtendimentoVendedor();
        }

        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        [Route("GetAtendimentoVendedorNoAssociations"), HttpGet]
        public IQueryable<AtendimentoVendedor> GetAtendimentoVendedorNoAssociations()
        {
            // Same deferred return as above, using the repository's variant without associations.
            return this.repository.Context.GetAtendimentoVendedorNoAssociations();
        }

        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        [Route("GetAtendimentoVendedorByEntitySearch"), HttpGet]
        public IQueryable<AtendimentoVendedor> GetAtendimentoVendedorByEntitySearch(String jEntitySearch)
        {
            // AtendimentoVendedor is parsed with true as the fourth flag. The raw search string is
            // passed alongside the parsed filters because the repository method takes both.
            return this.repository.Context.GetAtendimentoVendedorByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(AtendimentoVendedor), jEntitySearch, false, true, false), jEntitySearch);
        }

        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        [Route("GetAtendimentoVendedorByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<AtendimentoVendedor> GetAtendimentoVendedorByEntitySearchNoAssociations(String jEntitySearch)
        {
            // Same parse as the method above, feeding the variant without associations.
            return this.repository.Context.GetAtendimentoVendedorByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(AtendimentoVendedor), jEntitySearch, false, true, false), jEntitySearch);
        }/// <summary>
        /// Retorna uma consulta com parametros pré preenchidos pronta para ser exportada para Excel
        /// </summary>
        /// <param name="parameters">Parametros em forma de array onde temos:
        /// parameters[0] = string da pesquisa da entidade
        /// parameters[1] = string da expressão traduzida
        /// parameters[2] = lista de colunas que deseja exportar (Propriedade:Titulo da Coluna, separadas por vírgula)
        /// </param>
        [Route("GetAtendimentoVendedorToExcel"), HttpPost, BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        public String GetAtendimentoVendedorToExcel(String[] parameters)
        {
            #region "Verifica parametros enviados pela consulta"
            // Same three-entry layout as the Devolucao Excel export.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var maxObjectExcelActual = maxObjectExcelReturned;
            var dict = parameters[2].ConvertToDictionary();
            // The requested columns are again appended as a LinqValidProperties clause, so the
            // parser and the repository both see the restriction.
            jEntitySearch = jEntitySearch + "LinqValidProperties{LinqValidProperties#==#S" + String.Join(",", dict.Keys) + "}";
            #endregion "Verifica parametros enviados pela consulta"

            #region "Efetua consulta"
            // The flags (false, true, false) match the AtendimentoVendedor query endpoints above.
            var parsedAndFilters = EntitySearch.ParseFromJEntitySearch(typeof(AtendimentoVendedor), jEntitySearch, false, true, false);
            // Rows are sorted by CodCanalVenda ascending so the spreadsheet order is fixed.
            var queryExcel = this.repository.Context.GetAtendimentoVendedorByEntitySearchNoAssociations(parsedAndFilters, jEntitySearch).OrderBy("CodCanalVenda asc");
            // Excel variant of the metadata lookup, with false as the second argument.
            var metadata = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.AtendimentoVendedor", false, false);
            if (dict.Count > 0)
            {
                foreach (var prop in metadata[0].Properties)
                {
                    // Properties missing from the column list are hidden.
                    prop.IsBrowsable = dict.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !dict[prop.Name].IsNullOrEmpty())
                        prop.Caption = dict[prop.Name];
                    // Column order follows the key order; hidden properties get -1.
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dict.Keys.ToArray(), prop.Name) : -1;
                }
            }
            #endregion "Efetua consulta"

            var excelAsString = "";

            // Rows times visible columns must stay strictly below the limit for the in-memory
            // document; otherwise the paginated exporter is used with "AtendimentoVendedor" as its
            // name.
            if (queryExcel.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelActual)
                excelAsString = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = queryExcel, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }));
            else
                excelAsString = ExcelExportPagination<AtendimentoVendedor>.CreateExcelDocumentFileMapPath("AtendimentoVendedor", new ExcelExportPagination<AtendimentoVendedor>.EntitiesToExport() { Entities = queryExcel, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated });

            // Either Base64 document bytes or the pagination helper's string.
            return excelAsString;
        }

        /// <summary>
        /// Retorna uma consulta com parametros pré preenchidos pronta para ser exportada para relatorio
        /// </summary>
        /// <param name="parameters">Parametros em forma de array onde temos:
        /// parameters[0] = nome do relatório
        /// parameters[1] = string da pesquisa da entidade
        /// parameters[2] = string da expressão traduzida
        /// parameters[3] = lista de colunas que deseja exportar (Propriedade:Titulo da Coluna, separadas por vírgula)
        /// parameters[4] = url do service bus
        /// parameters[5] = indica se o relatório possui mídia (true/false)
        /// </param>
        [Route("GetAtendimentoVendedorToReportXml"), HttpPost, BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        public String GetAtendimentoVendedorToReportXml(String[] parameters)
        {
            #region "Verifica parametros enviados pela consulta"
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var dict = parameters[3].ConvertToDictionary();
            var serviceBusUrl = parameters[4];
            // Same Convert.ToBoolean rules as the Devolucao report: null gives false and
            // unrecognised text throws.
            var hasMedia = Convert.ToBoolean(parameters[5]);
            // This extended string becomes JQueryExpression for the report, together with the
            // column restriction.
            jEntitySearch = jEntitySearch + "LinqValidProperties{LinqValidProperties#==#S" + String.Join(",", dict.Keys) + "}";
            #endregion "Verifica parametros enviados pela consulta"

            #region "Efetua consulta"
            var parsedAndFilters = EntitySearch.ParseFromJEntitySearch(typeof(AtendimentoVendedor), jEntitySearch, false, true, false);
            var queryExcel = this.repository.Context.GetAtendimentoVendedorByEntitySearchNoAssociations(parsedAndFilters, jEntitySearch);
            // Report variant of the metadata lookup, with true as the second argument.
            var metadata = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.AtendimentoVendedor", true, false);
            if (dict.Count > 0)
            {
                foreach (var prop in metadata[0].Properties)
                {
                    // The same rewrite of browsable, caption and order as in the Excel exports.
                    prop.IsBrowsable = dict.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !dict[prop.Name].IsNullOrEmpty())
                        prop.Caption = dict[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dict.Keys.ToArray(), prop.Name) : -1;
                }
            }
            #endregion "Efetua consulta"

            var objZip = new BeltaroZip();
            // The report is bound to the GetAtendimentoVendedor member of the same data source
            // type used by the Devolucao report.
            objZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsultaOperacionalAtendimentoLojaDashDataSource", DataSourceObject = "GetAtendimentoVendedor", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jEntitySearch, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            // Both assemblies are read from the site's bin folder through the current request's
            // MapPath.
            objZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            objZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));

            // Returns the zipped definition and assemblies as Base64.
            return Convert.ToBase64String(objZip.GetZipBytes());
        }

        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        [Route("GetSampleAtendimentoVendedor"), HttpGet]
        public IQueryable<AtendimentoVendedor> GetSampleAtendimentoVendedor(string details)
        {
            // At most 100 unfiltered rows, materialised before returning, so callers cannot push
            // further query operators to the database.
            var query = this.repository.Context.GetAtendimentoVendedorByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return query.AsQueryable();
        }

        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        [Route("GetLjvMovimentoTrocaW"), HttpGet]
        public IQueryable<LjvMovimentoTrocaW> GetLjvMovimentoTrocaW()
        {
            // Deferred repository query returned as is.
            return this.repository.Context.GetLjvMovimentoTrocaW();
        }

        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        [Route("GetLjvMovimentoTrocaWNoAssociations"), HttpGet]
        public IQueryable<LjvMovimentoTrocaW> GetLjvMovimentoTrocaWNoAssociations()
        {
            // Deferred query from the variant without associations.
            return this.repository.Context.GetLjvMovimentoTrocaWNoAssociations();
        }

        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        [Route("GetLjvMovimentoTrocaWByEntitySearch"), HttpGet]
        public IQueryable<LjvMovimentoTrocaW> GetLjvMovimentoTrocaWByEntitySearch(String jEntitySearch)
        {
            // LjvMovimentoTrocaW uses the same parse flags as AtendimentoVendedor; the raw string
            // is passed along with the parsed filters.
            return this.repository.Context.GetLjvMovimentoTrocaWByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvMovimentoTrocaW), jEntitySearch, false, true, false), jEntitySearch);
        }

        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        [Route("GetLjvMovimentoTrocaWByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LjvMovimentoTrocaW> GetLjvMovimentoTrocaWByEntitySearchNoAssociations(String jEntitySearch)
        {
            // Same parse feeding the variant without associations.
            return this.repository.Context.GetLjvMovimentoTrocaWByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvMovimentoTrocaW), jEntitySearch, false, true, false), jEntitySearch);
        }/// <summary>
        /// Retorna uma consulta com parametros pré preenchidos pronta para ser exportada para Excel
        /// </summary>
        /// <param name="parameters">Parametros em forma de array onde temos:
        /// parameters[0] = string da pesquisa da entidade
        /// parameters[1] = string da expressão traduzida
        /// parameters[2] = lista de colunas que deseja exportar (Propriedade:Titulo da Coluna, separadas por vírgula)
        /// </param>
        [Route("GetLjvMovimentoTrocaWToExcel"), HttpPost, BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        public String GetLjvMovimentoTrocaWToExcel(String[] parameters)
        {
            #region "Verifica parametros enviados pela consulta"
            // Same three-entry parameter layout as the other Excel exports.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var maxObjectExcelActual = maxObjectExcelReturned;
            var dict = parameters[2].ConvertToDictionary();
            // The requested columns are appended to the search as the LinqValidProperties clause.
            jEntitySearch = jEntitySearch + "LinqValidProperties{LinqValidProperties#==#S" + String.Join(",", dict.Keys) + "}";
            #endregion "Verifica parametros enviados pela consulta"

            #region "Efetua consulta"
            var parsedAndFilters = EntitySearch.ParseFromJEntitySearch(typeof(LjvMovimentoTrocaW), jEntitySearch, false, true, false);
            // Rows are sorted by IdAtendimentoItem ascending for a fixed spreadsheet order.
            var queryExcel = this.repository.Context.GetLjvMovimentoTrocaWByEntitySearchNoAssociations(parsedAndFilters, jEntitySearch).OrderBy("IdAtendimentoItem asc");
            // Excel variant of the metadata lookup for LjvMovimentoTrocaW.
            var metadata = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvMovimentoTrocaW", false, false);
            if (dict.Count > 0)
            {
                foreach (var prop in metadata[0].Properties)
                {
                    // Only properties named in the column list stay visible.
                    prop.IsBrowsable = dict.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !dict[prop.Name].IsNullOrEmpty())
                        prop.Caption = dict[prop.Name];
                    // Order follows key position, and -1 marks hidden properties.
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dict.Keys.ToArray(), prop.Name) : -1;
                }
            }
            #endregion "Efetua consulta"

            var excelAsString = "";

            // The cell total (rows times visible columns) decides the path. For example, 500 rows
            // and 4 columns give 2,000 cells, which builds in memory if the limit is higher;
            // otherwise the paginated exporter runs under the name "LjvMovimentoTrocaW".
            if (queryExcel.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelActual)
                excelAsString = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = queryExcel, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }));
            else
                excelAsString = ExcelExportPagination<LjvMovimentoTrocaW>.CreateExcelDocumentFileMapPath("LjvMovimentoTrocaW", new ExcelExportPagination<LjvMovimentoTrocaW>.EntitiesToExport() { Entities = queryExcel, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated });

            // The result is either Base64 document bytes or the pagination helper's string.
            return excelAsString;
        }
    }
}
