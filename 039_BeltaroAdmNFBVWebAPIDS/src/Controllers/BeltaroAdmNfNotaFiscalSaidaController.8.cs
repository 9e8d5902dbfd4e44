/*
 * Serves read, search, sample, spreadsheet and report-package endpoints for three entity types:
 * LnfNotaFiscalCupomReferenciado, LnfNotaFiscalSaidaParcela and LnfNotaFiscalItemSaidaRomaneio.
 * The plain GET actions hand back queries from repository.Context, and the search variants first
 * parse the JEntitySearch string against the entity type with EntitySearch.ParseFromJEntitySearch.
 * The export actions read a positional string array, run the rule search without associations, and
 * then reshape the entity metadata from GetMetaDataObject with a column-settings string. That
 * reshaped metadata then drives either a Base64 Excel file or a Base64 zip holding a report
 * definition. The reshaping changes the returned property objects in place, so visibility, caption
 * and order have to be set before the metadata reaches an exporter.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Adm.Configuracao.BM;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV;
using Beltaro.Adm.NF.BV.NotaFiscalSaida;
using Beltaro.Business.Common;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Financeiro.BM.Contracts;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Web.Management;

using Beltaro.LinqExtensions.Dynamic;

/// <summary>
/// Controller da classe (gerado a partir do Lemon)
/// (Api Controller) do Aplicativo SGL - Administrativo / NF / Vendas, Serie:I
/// </summary>
namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroAdmNfNotaFiscalSaidaController : System.Web.Http.ApiController
    {
#region Associação 1 para 1|N para 1
        #region LnfNotaFiscalCupomReferenciado
        #region GetLnfNotaFiscalCupomReferenciadoToExcel
        /// <summary>
        /// Builds a spreadsheet of LnfNotaFiscalCupomReferenciado rows. parameters must hold at
        /// least three entries, in this order: rule search, display search text, column settings. A
        /// shorter array throws IndexOutOfRangeException. Small results come back as a Base64
        /// workbook, and large ones go through the paginated exporter.
        /// </summary>
        [Route("GetLnfNotaFiscalCupomReferenciadoToExcel")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalCupomReferenciadoToExcel(string[] parameters)//JEntitySearch - jAppServerRule (GetLnfNotaFiscalCupomReferenciado)
        {
            var jRuleEntitySearch = parameters[0];//JEntitySearch especifico - na tela
            var jEntitySearch = parameters[1];//JEntitySearch Padrao
            var metadataColumnsSettings = parameters[2];

            // Turns the column settings into a map from property name to caption, using the four
            // delimiters given. The key order later becomes the column order. An empty map leaves
            // the metadata exactly as GetMetaDataObject returned it.
            Dictionary<string, string> metadataInfos = metadataColumnsSettings.ConvertToDictionary(",", "[", ":", "]");

            // Only the rule search is parsed and used for filtering. jEntitySearch is passed to
            // the exporter only as JExpressionTranslated.
            var jFuncParsed = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalCupomReferenciado), jRuleEntitySearch);

            // The Dynamic LINQ ordering sorts rows by IdNotaFiscalCupomReferenciado ascending so
            // the export has a fixed row sequence. The property name is a string literal, so a
            // rename would only fail at run time.
            var lnfnotafiscalcupomreferenciado = repository.Context.GetLnfNotaFiscalCupomReferenciadoByEntitySearchNoAssociations(jFuncParsed, jRuleEntitySearch).OrderBy("IdNotaFiscalCupomReferenciado asc");

            #region Infos

            // Both [0] and First() are used on this list, so it must hold at least one entry or
            // the action throws.
            List<BeltaroEntityReferenceInfo> beltaroEntityReferenceInfo = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalCupomReferenciado");

            // With settings present, a property is visible only if its name is a key. It takes the
            // supplied caption when that caption is non-empty, and its order is the key's
            // position. Example: keys [IdNotaFiscalCupomReferenciado, P] with captions ["",
            // "Total"] keep the Id column with its own caption at order 0. Property P is shown as
            // Total at order 1, and every other property is hidden with order -1.
            if (metadataInfos.Count > 0)
            {
                foreach (var p in beltaroEntityReferenceInfo[0].Properties)
                {
                    p.IsBrowsable = metadataInfos.ContainsKey(p.Name);
                    if (p.IsBrowsable && !metadataInfos[p.Name].IsNullOrEmpty()) p.Caption = metadataInfos[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(metadataInfos.Keys.ToArray(), p.Name) : -1;
                }
            }
            #endregion

            // The size test multiplies the row count by the number of visible columns, and Count()
            // runs a count over the query before any export. Example: 2,000 rows with 5 visible
            // columns gives 10,000. Below maxObjectExcelReturned the workbook is built and
            // Base64-encoded; otherwise the caller gets whatever string
            // CreateExcelDocumentFileMapPath returns.
            if ((lnfnotafiscalcupomreferenciado.Count() * beltaroEntityReferenceInfo[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
                return System.Convert.ToBase64String(Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = lnfnotafiscalcupomreferenciado, Metadata = beltaroEntityReferenceInfo.First(), JExpressionTranslated = jEntitySearch } }));
            else
                return ExcelExportPagination<LnfNotaFiscalCupomReferenciado>.CreateExcelDocumentFileMapPath("LnfNotaFiscalCupomReferenciado", new ExcelExportPagination<LnfNotaFiscalCupomReferenciado>.EntitiesToExport[] { new ExcelExportPagination<LnfNotaFiscalCupomReferenciado>.EntitiesToExport() { Entities = lnfnotafiscalcupomreferenciado, Metadata = beltaroEntityReferenceInfo.First(), JExpressionTranslated = jEntitySearch } });
        }
        #endregion
        #region GetLnfNotaFiscalCupomReferenciadoToReportXml
        /// <summary>
        /// Packages a report definition for LnfNotaFiscalCupomReferenciado. parameters needs six
        /// entries: report name, rule search, display search text, column settings, service bus
        /// URL, and a flag. Convert.ToBoolean accepts "true" or "false" in any case and turns null
        /// into false. Any other text throws FormatException.
        /// </summary>
        [Route("GetLnfNotaFiscalCupomReferenciadoToReportXml")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalCupomReferenciadoToReportXml(string[] parameters)//JEntitySearch - jAppServerRule (GetLnfNotaFiscalCupomReferenciado)
        {
            var reportName = parameters[0];
            var jRuleEntitySearch = parameters[1];
            var jEntitySearch = parameters[2];
            var metadataColumnsSettings = parameters[3];
            var serviceBusUrl = parameters[4];
            bool hasMedia = System.Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> metadataInfos = metadataColumnsSettings.ConvertToDictionary(",", "[", ":", "]");

            var jFuncParsed = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalCupomReferenciado), jRuleEntitySearch);

            var lnfnotafiscalcupomreferenciado = repository.Context.GetLnfNotaFiscalCupomReferenciadoByEntitySearchNoAssociations(jFuncParsed, jRuleEntitySearch);

            #region Infos

            // Unlike the Excel action, the metadata here is requested with the extra argument
            // true.
            List<BeltaroEntityReferenceInfo> beltaroEntityReferenceInfo = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalCupomReferenciado", true);

            // Applies the same settings rules as the Excel export: listed names are shown,
            // non-empty captions replace headers, key position sets order, and unlisted properties
            // get order -1.
            if (metadataInfos.Count > 0)
            {
                foreach (var p in beltaroEntityReferenceInfo[0].Properties)
                {
                    p.IsBrowsable = metadataInfos.ContainsKey(p.Name);
                    if (p.IsBrowsable && !metadataInfos[p.Name].IsNullOrEmpty()) p.Caption = metadataInfos[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(metadataInfos.Keys.ToArray(), p.Name) : -1;
                }
            }
            #endregion
            
            // The zip carries the generated .trdx text plus two assemblies taken from the site's
            // bin folder. Those paths come from Server.MapPath, so this depends on
            // HttpContext.Current being set for the request.
            var beltaroZipBuilder = new BeltaroZip();
            // The definition records the data source assembly, the data source class, the
            // DataSourceObject name, both search strings, the service bus URL and the media flag.
            // These are string literals, so renaming any of those types or actions produces no
            // compile error.
            beltaroZipBuilder.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = beltaroEntityReferenceInfo.First(), DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports", DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalSaidaDataSource", DataSourceObject = "GetLnfNotaFiscalCupomReferenciado", JExpressionTranslated = jEntitySearch, JQueryExpression = jRuleEntitySearch, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia}));
            beltaroZipBuilder.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            beltaroZipBuilder.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            // The zip bytes are Base64-encoded so the whole package goes back as a single string
            // response.
            return System.Convert.ToBase64String(beltaroZipBuilder.GetZipBytes());
        }
        #endregion
        #region GetSampleLnfNotaFiscalCupomReferenciado
        /// <summary>
        /// Retorna exemplo da entidade LnfNotaFiscalCupomReferenciado (Apenas os 100 primeiros registros).
        /// <para>Description="Retorna da entidade LnfNotaFiscalCupomReferenciado"</para>
        /// <note type="caution">Ao executar este metodo sera retornado apenas os 100 primeiros registros.</note>
        /// </summary>
        /// <param name="details">Detalhes das associações.</param>
        /// <returns>List de [LnfNotaFiscalCupomReferenciado].</returns>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalCupomReferenciado")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalCupomReferenciado> GetSampleLnfNotaFiscalCupomReferenciado(string details)
        {
            // No search is applied: the call passes a null parsed function and an empty string.
            // Take(100) followed by ToList runs the query for at most 100 rows. With no ordering,
            // which rows come back depends on the source.
            var lnfnotafiscalcupomreferenciado = repository.Context.GetLnfNotaFiscalCupomReferenciadoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // AsQueryable wraps the materialized list, so any further query composition runs in
            // memory over these rows only.
            return (lnfnotafiscalcupomreferenciado.AsQueryable());

        }
        #endregion
        #endregion
        #region LnfNotaFiscalSaidaParcela
        #region GetLnfNotaFiscalSaidaParcela
        /// <summary>
        /// Retorna todos os registros de LnfNotaFiscalSaidaParcela.
        /// <para>Description="Retorna registros da entidade LnfNotaFiscalSaidaParcela"</para>
        /// <para>M:0;R:1;W:0;P:0;U:0;T:0</para>
        /// </summary>
        /// <returns>List de [LnfNotaFiscalSaidaParcela].</returns>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalSaidaParcela")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalSaidaParcela> GetLnfNotaFiscalSaidaParcela()
        {
            // Returns the repository query unchanged, and nothing in this action enumerates it.
            return repository.Context.GetLnfNotaFiscalSaidaParcela();
        }
        #endregion
        #region GetLnfNotaFiscalSaidaParcelaNoAssociations
        /// <summary>
        /// Retorna todos os registros de LnfNotaFiscalSaidaParcela.
        /// <para>Description="Retorna registros da entidade LnfNotaFiscalSaidaParcela"</para>
        /// <para>M:0;R:1;W:0;P:0;U:0;T:0</para>
        /// </summary>
        /// <returns>List de [LnfNotaFiscalSaidaParcela].</returns>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalSaidaParcelaNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalSaidaParcela> GetLnfNotaFiscalSaidaParcelaNoAssociations()
        {
            // Same as the action above, but calls the repository's NoAssociations variant.
            return repository.Context.GetLnfNotaFiscalSaidaParcelaNoAssociations();
        }
        #endregion
        #region GetLnfNotaFiscalSaidaParcelaByEntitySearch
        /// <summary>
        /// Retorna registros da entidade LnfNotaFiscalSaidaParcela com base na pesquisa.
        /// <para>Description="Retorna registro pesquisado na entidade LnfNotaFiscalSaidaParcela"</para>
        /// </summary>
        /// <param name="jEntitySearch">String da pesquisa no formato JEntitySearch.</param>
        /// <returns>List de [LnfNotaFiscalSaidaParcela].</returns>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalSaidaParcelaByEntitySearch")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalSaidaParcela> GetLnfNotaFiscalSaidaParcelaByEntitySearch(string jEntitySearch)
        {
            // Parses the search text against LnfNotaFiscalSaidaParcela. The repository receives
            // both the parsed form and the original string.
            var jFuncParsed = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalSaidaParcela), jEntitySearch);
            return repository.Context.GetLnfNotaFiscalSaidaParcelaByEntitySearch(jFuncParsed, jEntitySearch);
        }
        #endregion
        #region GetLnfNotaFiscalSaidaParcelaByEntitySearchNoAssociations
        /// <summary>
        /// Retorna registros da entidade LnfNotaFiscalSaidaParcela com base na pesquisa.
        /// <para>Description="Retorna registro pesquisado na entidade LnfNotaFiscalSaidaParcela"</para>
        /// </summary>
        /// <param name="jEntitySearch">String da pesquisa no formato JEntitySearch.</param>
        /// <returns>List de [LnfNotaFiscalSaidaParcela].</returns>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalSaidaParcelaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalSaidaParcela> GetLnfNotaFiscalSaidaParcelaByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same parsing as the action above, but the query comes from the repository's
            // NoAssociations search.
            var jFuncParsed = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalSaidaParcela), jEntitySearch);
            return repository.Context.GetLnfNotaFiscalSaidaParcelaByEntitySearchNoAssociations(jFuncParsed, jEntitySearch);
        }
        #endregion
        #region GetLnfNotaFiscalSaidaParcelaToExcel
        /// <summary>
        /// Spreadsheet export for LnfNotaFiscalSaidaParcela. It uses the same three-entry parameter
        /// layout as the other Excel actions: parameters[0] filters the rows, and parameters[1] is
        /// passed only as export text.
        /// </summary>
        [Route("GetLnfNotaFiscalSaidaParcelaToExcel")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalSaidaParcelaToExcel(string[] parameters)//JEntitySearch - jAppServerRule (GetLnfNotaFiscalSaidaParcela)
        {
            var jRuleEntitySearch = parameters[0];//JEntitySearch especifico - na tela
            var jEntitySearch = parameters[1];//JEntitySearch Padrao
            var metadataColumnsSettings = parameters[2];

            // Settings keys must match property names exactly for the columns to stay visible.
            Dictionary<string, string> metadataInfos = metadataColumnsSettings.ConvertToDictionary(",", "[", ":", "]");

            var jFuncParsed = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalSaidaParcela), jRuleEntitySearch);

            // Rows are ordered by IdParcela ascending through a string-based Dynamic LINQ sort.
            var lnfnotafiscalsaidaparcela = repository.Context.GetLnfNotaFiscalSaidaParcelaByEntitySearchNoAssociations(jFuncParsed, jRuleEntitySearch).OrderBy("IdParcela asc");

            #region Infos

            // The metadata is looked up by the entity's full type name given as a string literal.
            List<BeltaroEntityReferenceInfo> beltaroEntityReferenceInfo = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaidaParcela");

            if (metadataInfos.Count > 0)
            {
                // Each property is overwritten, including ones already marked browsable: a name
                // missing from the settings hides it.
                foreach (var p in beltaroEntityReferenceInfo[0].Properties)
                {
                    p.IsBrowsable = metadataInfos.ContainsKey(p.Name);
                    if (p.IsBrowsable && !metadataInfos[p.Name].IsNullOrEmpty()) p.Caption = metadataInfos[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(metadataInfos.Keys.ToArray(), p.Name) : -1;
                }
            }
            #endregion

            // Example: 30,000 rows with 4 visible columns gives 120,000. That is compared with
            // maxObjectExcelReturned to choose between an in-memory Base64 workbook and the
            // paginated exporter.
            if ((lnfnotafiscalsaidaparcela.Count() * beltaroEntityReferenceInfo[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
                return System.Convert.ToBase64String(Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = lnfnotafiscalsaidaparcela, Metadata = beltaroEntityReferenceInfo.First(), JExpressionTranslated = jEntitySearch } }));
            else
                return ExcelExportPagination<LnfNotaFiscalSaidaParcela>.CreateExcelDocumentFileMapPath("LnfNotaFiscalSaidaParcela", new ExcelExportPagination<LnfNotaFiscalSaidaParcela>.EntitiesToExport[] { new ExcelExportPagination<LnfNotaFiscalSaidaParcela>.EntitiesToExport() { Entities = lnfnotafiscalsaidaparcela, Metadata = beltaroEntityReferenceInfo.First(), JExpressionTranslated = jEntitySearch } });
        }
        #endregion
        #region GetLnfNotaFiscalSaidaParcelaToReportXml
        /// <summary>
        /// Report package for LnfNotaFiscalSaidaParcela, with the same six-entry parameter layout.
        /// parameters[5] must parse as a boolean or the action throws before any work is done.
        /// </summary>
        [Route("GetLnfNotaFiscalSaidaParcelaToReportXml")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalSaidaParcelaToReportXml(string[] parameters)//JEntitySearch - jAppServerRule (GetLnfNotaFiscalSaidaParcela)
        {
            var reportName = parameters[0];
            var jRuleEntitySearch = parameters[1];
            var jEntitySearch = parameters[2];
            var metadataColumnsSettings = parameters[3];
            var serviceBusUrl = parameters[4];
            bool hasMedia = System.Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> metadataInfos = metadataColumnsSettings.ConvertToDictionary(",", "[", ":", "]");

            // The rule search is parsed against LnfNotaFiscalSaidaParcela, the same way as the
            // other search actions.
            var jFuncParsed = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalSaidaParcela), jRuleEntitySearch);

            var lnfnotafiscalsaidaparcela = repository.Context.GetLnfNotaFiscalSaidaParcelaByEntitySearchNoAssociations(jFuncParsed, jRuleEntitySearch);

            #region Infos

            // The true argument is passed here, matching the other report actions.
            List<BeltaroEntityReferenceInfo> beltaroEntityReferenceInfo = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaidaParcela", true);

            if (metadataInfos.Count > 0)
            {
                foreach (var p in beltaroEntityReferenceInfo[0].Properties)
                {
                    p.IsBrowsable = metadataInfos.ContainsKey(p.Name);
                    if (p.IsBrowsable && !metadataInfos[p.Name].IsNullOrEmpty()) p.Caption = metadataInfos[p.Name];
                    // A property's order is its index in the settings key sequence, and hidden
                    // properties get -1.
                    p.Order = p.IsBrowsable ? Array.IndexOf(metadataInfos.Keys.ToArray(), p.Name) : -1;
                }
            }
            #endregion
            
            var beltaroZipBuilder = new BeltaroZip();
            // DataSourceObject names GetLnfNotaFiscalSaidaParcela, and reportName sets both the
            // .trdx entry name and the ReportName field.
            beltaroZipBuilder.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = beltaroEntityReferenceInfo.First(), DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports", DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalSaidaDataSource", DataSourceObject = "GetLnfNotaFiscalSaidaParcela", JExpressionTranslated = jEntitySearch, JQueryExpression = jRuleEntitySearch, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia}));
            // Both assemblies come from ~/bin, and AddFile receives the mapped physical paths.
            beltaroZipBuilder.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            beltaroZipBuilder.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            // The zip bytes are returned as Base64 text.
            return System.Convert.ToBase64String(beltaroZipBuilder.GetZipBytes());
        }
        #endregion
        #region GetSampleLnfNotaFiscalSaidaParcela
        /// <summary>
        /// Retorna exemplo da entidade LnfNotaFiscalSaidaParcela (Apenas os 100 primeiros registros).
        /// <para>Description="Retorna da entidade LnfNotaFiscalSaidaParcela"</para>
        /// <note type="caution">Ao executar este metodo sera retornado apenas os 100 primeiros registros.</note>
        /// </summary>
        /// <param name="details">Detalhes das associações.</param>
        /// <returns>List de [LnfNotaFiscalSaidaParcela].</returns>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalSaidaParcela")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalSaidaParcela> GetSampleLnfNotaFiscalSaidaParcela(string details)
        {
            // At most 100 unfiltered, unordered LnfNotaFiscalSaidaParcela rows are materialized
            // here.
            var lnfnotafiscalsaidaparcela = repository.Context.GetLnfNotaFiscalSaidaParcelaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // The list is wrapped as IQueryable so the action's return type matches the other GET
            // actions.
            return (lnfnotafiscalsaidaparcela.AsQueryable());

        }
        #endregion
        #endregion
#endregion
        
#region Associação 1 para N
        #region LnfNotaFiscalItemSaidaRomaneio
        #region GetLnfNotaFiscalItemSaidaRomaneio
        /// <summary>
        /// Retorna todos os registros de LnfNotaFiscalItemSaidaRomaneio.
        /// <para>Description="Retorna registros da entidade LnfNotaFiscalItemSaidaRomaneio"</para>
        /// <para>M:0;R:1;W:0;P:0;U:0;T:0</para>
        /// </summary>
        /// <returns>List de [LnfNotaFiscalItemSaidaRomaneio].</returns>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemSaidaRomaneio")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemSaidaRomaneio> GetLnfNotaFiscalItemSaidaRomaneio()
        {
            // Returns the repository's full LnfNotaFiscalItemSaidaRomaneio query without
            // enumerating it.
            return repository.Context.GetLnfNotaFiscalItemSaidaRomaneio();
        }
        #endregion
        #region GetLnfNotaFiscalItemSaidaRomaneioNoAssociations
        /// <summary>
        /// Retorna todos os registros de LnfNotaFiscalItemSaidaRomaneio.
        /// <para>Description="Retorna registros da entidade LnfNotaFiscalItemSaidaRomaneio"</para>
        /// <para>M:0;R:1;W:0;P:0;U:0;T:0</para>
        /// </summary>
        /// <returns>List de [LnfNotaFiscalItemSaidaRomaneio].</returns>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemSaidaRomaneioNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemSaidaRomaneio> GetLnfNotaFiscalItemSaidaRomaneioNoAssociations()
        {
            // Returns the repository's NoAssociations query, also without enumerating it.
            return repository.Context.GetLnfNotaFiscalItemSaidaRomaneioNoAssociations();
        }
        #endregion
        #region GetLnfNotaFiscalItemSaidaRomaneioByEntitySearch
        /// <summary>
        /// Retorna registros da entidade LnfNotaFiscalItemSaidaRomaneio com base na pesquisa.
        /// <para>Description="Retorna registro pesquisado na entidade LnfNotaFiscalItemSaidaRomaneio"</para>
        /// </summary>
        /// <param name="jEntitySearch">String da pesquisa no formato JEntitySearch.</param>
        /// <returns>List de [LnfNotaFiscalItemSaidaRomaneio].</returns>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemSaidaRomaneioByEntitySearch")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemSaidaRomaneio> GetLnfNotaFiscalItemSaidaRomaneioByEntitySearch(string jEntitySearch)
        {
            // Parses the search text for LnfNotaFiscalItemSaidaRomaneio and passes both the parsed
            // and raw forms to the repository.
            var jFuncParsed = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemSaidaRomaneio), jEntitySearch);
            return repository.Context.GetLnfNotaFiscalItemSaidaRomaneioByEntitySearch(jFuncParsed, jEntitySearch);
        }
        #endregion
        #region GetLnfNotaFiscalItemSaidaRomaneioByEntitySearchNoAssociations
        /// <summary>
        /// Retorna registros da entidade LnfNotaFiscalItemSaidaRomaneio com base na pesquisa.
        /// <para>Description="Retorna registro pesquisado na entidade LnfNotaFiscalItemSaidaRomaneio"</para>
        /// </summary>
        /// <param name="jEntitySearch">String da pesquisa no formato JEntitySearch.</param>
        /// <returns>List de [LnfNotaFiscalItemSaidaRomaneio].</returns>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemSaidaRomaneioByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemSaidaRomaneio> GetLnfNotaFiscalItemSaidaRomaneioByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same parsing, but the query comes from the NoAssociations repository search.
            var jFuncParsed = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemSaidaRomaneio), jEntitySearch);
            return repository.Context.GetLnfNotaFiscalItemSaidaRomaneioByEntitySearchNoAssociations(jFuncParsed, jEntitySearch);
        }
        #endregion
        #region GetLnfNotaFiscalItemSaidaRomaneioToExcel
        /// <summary>
        /// Spreadsheet export for LnfNotaFiscalItemSaidaRomaneio, using the three-entry parameter
        /// layout: rule search, display text, column settings.
        /// </summary>
        [Route("GetLnfNotaFiscalItemSaidaRomaneioToExcel")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalItemSaidaRomaneioToExcel(string[] parameters)//JEntitySearch - jAppServerRule (GetLnfNotaFiscalItemSaidaRomaneio)
        {
            var jRuleEntitySearch = parameters[0];//JEntitySearch especifico - na tela
            var jEntitySearch = parameters[1];//JEntitySearch Padrao
            var metadataColumnsSettings = parameters[2];

            Dictionary<string, string> metadataInfos = metadataColumnsSettings.ConvertToDictionary(",", "[", ":", "]");

            var jFuncParsed = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemSaidaRomaneio), jRuleEntitySearch);

            // Sorts by IdNotaFiscalItemSaidaRomaneio ascending so both export paths receive rows
            // in a fixed order.
            var lnfnotafiscalitemsaidaromaneio = repository.Context.GetLnfNotaFiscalItemSaidaRomaneioByEntitySearchNoAssociations(jFuncParsed, jRuleEntitySearch).OrderBy("IdNotaFiscalItemSaidaRomaneio asc");

            #region Infos

            // The metadata must contain at least one entry, because it is indexed directly
            // afterwards.
            List<BeltaroEntityReferenceInfo> beltaroEntityReferenceInfo = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaRomaneio");

            if (metadataInfos.Count > 0)
            {
                foreach (var p in beltaroEntityReferenceInfo[0].Properties)
                {
                    // Visibility depends only on whether the name appears in the settings.
                    p.IsBrowsable = metadataInfos.ContainsKey(p.Name);
                    if (p.IsBrowsable && !metadataInfos[p.Name].IsNullOrEmpty()) p.Caption = metadataInfos[p.Name];
                    // Example: with keys [A, IdNotaFiscalItemSaidaRomaneio], this property gets
                    // order 1 and A gets order 0.
                    p.Order = p.IsBrowsable ? Array.IndexOf(metadataInfos.Keys.ToArray(), p.Name) : -1;
                }
            }
            #endregion

            // The row count times the visible-column count decides the path. Example: 100 rows
            // with 10 visible columns gives 1,000, which goes to the in-memory workbook if that is
            // below maxObjectExcelReturned.
            if ((lnfnotafiscalitemsaidaromaneio.Count() * beltaroEntityReferenceInfo[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
                return System.Convert.ToBase64String(Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = lnfnotafiscalitemsaidaromaneio, Metadata = beltaroEntityReferenceInfo.First(), JExpressionTranslated = jEntitySearch } }));
            else
                return ExcelExportPagination<LnfNotaFiscalItemSaidaRomaneio>.CreateExcelDocumentFileMapPath("LnfNotaFiscalItemSaidaRomaneio", new ExcelExportPagination<LnfNotaFiscalItemSaidaRomaneio>.EntitiesToExport[] { new ExcelExportPagination<LnfNotaFiscalItemSaidaRomaneio>.EntitiesToExport() { Entities = lnfnotafiscalitemsaidaromaneio, Metadata = beltaroEntityReferenceInfo.First(), JExpressionTranslated = jEntitySearch } });
        }
        #endregion
        #region GetLnfNotaFiscalItemSaidaRomaneioToReportXml
        /// <summary>
        /// Report package for LnfNotaFiscalItemSaidaRomaneio, with parameters in the fixed
        /// six-entry order.
        /// </summary>
        [Route("GetLnfNotaFiscalItemSaidaRomaneioToReportXml")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalItemSaidaRomaneioToReportXml(string[] parameters)//JEntitySearch - jAppServerRule (GetLnfNotaFiscalItemSaidaRomaneio)
        {
            var reportName = parameters[0];
            var jRuleEntitySearch = parameters[1];
            var jEntitySearch = parameters[2];
            var metadataColumnsSettings = parameters[3];
            var serviceBusUrl = parameters[4];
            bool hasMedia = System.Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> metadataInfos = metadataColumnsSettings.ConvertToDictionary(",", "[", ":", "]");

            var jFuncParsed = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemSaidaRomaneio), jRuleEntitySearch);

            var lnfnotafiscalitemsaidaromaneio = repository.Context.GetLnfNotaFiscalItemSaidaRomaneioByEntitySearchNoAssociations(jFuncParsed, jRuleEntitySearch);

            #region Infos

            // Metadata is requested with true, as in the other report actions.
            List<BeltaroEntityReferenceInfo> beltaroEntityReferenceInfo = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaRomaneio", true);

            if (metadataInfos.Count > 0)
            {
                foreach (var p in beltaroEntityReferenceInfo[0].Properties)
                {
                    p.IsBrowsable = metadataInfos.ContainsKey(p.Name);
                    if (p.IsBrowsable && !metadataInfos[p.Name].IsNullOrEmpty()) p.Caption = metadataInfos[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(metadataInfos.Keys.ToArray(), p.Name) : -1;
                }
            }
            #endregion
            
            var beltaroZipBuilder = new BeltaroZip();
            // Fills the report definition with DataSourceObject GetLnfNotaFiscalItemSaidaRomaneio,
            // both search strings and the service bus URL.
            beltaroZipBuilder.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = beltaroEntityReferenceInfo.First(), DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports", DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalSaidaDataSource", DataSourceObject = "GetLnfNotaFiscalItemSaidaRomaneio", JExpressionTranslated = jEntitySearch, JQueryExpression = jRuleEntitySearch, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia}));
            beltaroZipBuilder.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            // The second assembly is added from the same bin folder, and the result becomes a
            // single Base64 string below.
            beltaroZipBuilder.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            return System.Convert.ToBase64String(beltaroZipBuilder.GetZipBytes());
        }
        #endregion
        #region GetSampleLnfNotaFiscalItemSaidaRomaneio
        /// <summary>
        /// Retorna exemplo da entidade LnfNotaFiscalItemSaidaRomaneio (Apenas os 100 primeiros registros).
        /// <para>Description="Retorna da entidade LnfNotaFiscalItemSaidaRomaneio"</para>
        /// <note type="caution">Ao executar este metodo sera retornado apenas os 100 primeiros registros.</note>
        /// </summary>
        /// <param name="details">Detalhes das associações.</param>
        /// <returns>List de [LnfNotaFiscalItemSaidaRomaneio].</returns>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalItemSaidaRomaneio")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemSaidaRomaneio> GetSampleLnfNotaFiscalItemSaidaRomaneio(string details)
        {
            // Takes at most 100 rows with no search applied, materialized with ToList before
            // returning.
            var lnfnotafiscalitemsaidaromaneio = repository.Context.GetLnfNotaFiscalItemSaidaRomaneioByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // Later composition on this queryable runs in memory over the materialized rows.
            return (lnfnotafiscalitemsaidaromaneio.AsQueryable());

        }
        #endregion
        #endregion
#endregion
    }
}
