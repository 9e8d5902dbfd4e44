/*
 * Serves outgoing-invoice composition data as Excel files, zipped report definitions, 100-row
 * samples and entity-search queries, through attribute-routed Web API actions on a partial
 * controller. Every export action reads positional strings from a parameters array, turns a JSON
 * search expression into a query string with EntitySearch.ParseFromJEntitySearch, and runs it
 * through repository.Context. It then edits the entity's metadata object in place (visible
 * columns, captions, order) from a column list before handing entities and metadata to
 * ExcelExport, ExcelExportPagination or ReportExport. The Excel actions choose between an
 * in-memory and a paginated exporter by comparing rows times visible columns with
 * maxObjectExcelReturned. Each action carries the BeltaroAdmNfNotaFiscalSaidaControllerAuthorize
 * attribute.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Linq;
using System.Data.Common;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Routing;
using Breeze.ContextProvider;
using Breeze.ContextProvider.EF6;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV;
using Beltaro.Adm.Proxy.Entidades;
using Beltaro.Adm.NF.BV.NotaFiscalSaida;
using System.Reflection.Emit;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    using Beltaro.Business.Common;
    using System.Data.Entity;
    using System.ServiceModel.DomainServices.Server;

    /// <summary>
    /// Controlador da Service da entidade LnfNotaFiscalSaidaController
    /// </summary>
    public partial class BeltaroAdmNfNotaFiscalSaidaController : ApiController
    {
        #region Serviços Customizados

        #region Métodos de Exportação
        #region ParentComposition

        /// <summary>
        /// Excel export of the related-item composition. parameters[0] is the JSON search
        /// expression, parameters[1] is text passed unchanged to the exporter as
        /// JExpressionTranslated, and parameters[2] is the column list. An array with fewer than
        /// three elements throws IndexOutOfRangeException before any query runs.
        /// </summary>
        [HttpPost]
        [Route("GetLnfNotaFiscalItemRelacionadaParentCompositionToExcel")]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalItemRelacionadaParentCompositionToExcel(string[] parameters)
        {
            string jExpression = parameters[0];
            string jExpressionTranslated = parameters[1];
            string jProperties = parameters[2];
            // The column list is split with "," between entries, "[" and "]" as brackets and ":"
            // between key and value. Keys are matched against metadata property names, and values
            // are used as captions. The order in which Keys enumerates becomes the column order
            // further down.
            Dictionary<string, string> properties = jProperties.ConvertToDictionary(",", "[", ":", "]");

            #region Translator

            // Rewrites type tokens so that a search written against the item type or the parent
            // invoice type is parsed against the composition type. Matching on the trailing "{"
            // rewrites only tokens that open a block. For example, "LnfNotaFiscalSaida{...}"
            // becomes "LnfNotaFiscalItemRelacionadaParentComposition{...}". The first replacement
            // cannot feed the second, because its output does not contain "LnfNotaFiscalSaida{".
            jExpression = jExpression.Replace("LnfNotaFiscalItemRelacionada{", "LnfNotaFiscalItemRelacionadaParentComposition{");
            jExpression = jExpression.Replace("LnfNotaFiscalSaida{", "LnfNotaFiscalItemRelacionadaParentComposition{");

            // Parses the rewritten expression against the composition type. The context method
            // then receives both the parsed string and the rewritten raw expression.
            string exprTranslated = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRelacionadaParentComposition), jExpression);

            // The dynamic-LINQ OrderBy string sorts ascending by IdNotaFiscalItemRelacionada, so
            // the exported rows follow that key. The query stays deferred until Count() and the
            // exporter enumerate it.
            var entitiesResults = repository.Context.GetLnfNotaFiscalItemRelacionadaParentCompositionByEntitySearchNoAssociations(exprTranslated, jExpression)
                                                    .OrderBy("IdNotaFiscalItemRelacionada asc");

            #endregion

            #region Metadata

            // Metadata is looked up by the plain entity name, not the composition type. Only the
            // first element is used, so an empty result would throw at metadatas[0].
            var metadatas = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRelacionada");

            // With an empty column list the metadata is left untouched, so its existing
            // IsBrowsable flags, captions and order decide the columns and the size check.
            if (properties.Count > 0)
            {
                foreach (PropertyDefinitions property in metadatas[0].Properties)
                {
                    // Any property not named in the column list is hidden. Being listed is the
                    // only way to be shown once a list is supplied.
                    property.IsBrowsable = properties.ContainsKey(property.Name);

                    // An empty caption in the list keeps the existing caption. For example,
                    // "[Valor:]" shows Valor under its default caption, while "[Valor:Total]"
                    // renames it to Total.
                    if (property.IsBrowsable && !properties[property.Name].IsNullOrEmpty())
                        property.Caption = properties[property.Name];

                    // The order is the property's position among the list keys, and hidden
                    // properties get -1. For example, with keys IdNotaFiscalItemRelacionada, Valor
                    // and Data, Data gets 2 and an unlisted property gets -1.
                    property.Order = property.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), property.Name) : -1;
                }
            }

            #endregion

            // Count() runs the query once to size the output. For example, 500 rows × 8 visible
            // columns = 4000. Below maxObjectExcelReturned, the workbook is built in memory and
            // Base64-encoded here. At or above the limit (the test is strictly less-than),
            // ExcelExportPagination gets the name "LnfNotaFiscalItemRelacionada", and its string
            // result is returned as is, without Base64 wrapping by this method.
            if (entitiesResults.Count() * metadatas[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(
                                            ExcelExport.CreateExcelDocumentFile(
                                                    new ExcelExport.EntitiesToExport[]{
                                                        new ExcelExport.EntitiesToExport(){
                                                            // metadatas.First() is the same object as
                                                            // metadatas[0] that was edited above, so the
                                                            // exporter sees the new visibility, captions and
                                                            // order.
                                                            Entities = entitiesResults, Metadata = metadatas.First(),  JExpressionTranslated = jExpressionTranslated}}));
            else
                return
                    ExcelExportPagination<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRelacionadaParentComposition>.CreateExcelDocumentFileMapPath("LnfNotaFiscalItemRelacionada", new ExcelExportPagination<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRelacionadaParentComposition>.EntitiesToExport[]
                        {
                            new ExcelExportPagination<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRelacionadaParentComposition>.EntitiesToExport(){Entities = entitiesResults, Metadata = metadatas.First(), JExpressionTranslated = jExpressionTranslated}});
        }

        /// <summary>
        /// Report-definition export for the related-item composition. It expects six positional
        /// parameters: report name, JSON query, translated expression, column list, service bus URL
        /// and a media flag. Unlike the Excel action, it does not rewrite type tokens and does not
        /// sort.
        /// </summary>
        [HttpPost]
        [Route("GetLnfNotaFiscalItemRelacionadaParentCompositionToReportXml")]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalItemRelacionadaParentCompositionToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jQueryExpression = parameters[1];
            string jTranslatedExpression = parameters[2];
            string jProperties = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any letter case. A null string gives
            // false, and any other text throws FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> properties = jProperties.ConvertToDictionary(",", "[", ":", "]");

            #region Translator

            // The expression is parsed as sent, so it must already use the composition type name.
            // The Excel action's prefix rewriting is not applied here.
            string exprTranslated = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRelacionadaParentComposition), jQueryExpression);

            var entitiesResults = repository.Context.GetLnfNotaFiscalItemRelacionadaParentCompositionByEntitySearchNoAssociations(exprTranslated, jQueryExpression);

            #endregion

            #region Metadata

            // Edits the metadata exactly as the Excel action does. The edited visibility, captions
            // and order are what ReportExport writes into the report definition.
            var metadatas = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRelacionada");

            if (properties.Count > 0)
            {
                foreach (PropertyDefinitions property in metadatas[0].Properties)
                {
                    property.IsBrowsable = properties.ContainsKey(property.Name);

                    if (property.IsBrowsable && !properties[property.Name].IsNullOrEmpty())
                        property.Caption = properties[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), property.Name) : -1;
                }
            }

            #endregion

            // Builds an archive holding the report XML and two assemblies from the site's bin
            // folder. No entity rows are passed to ReportExport. The definition names a data
            // source assembly, type and method plus serviceBusUrl instead.
            var zip = new BeltaroZip();

            // The entry is named reportName plus ".trdx", so "Vendas" becomes "Vendas.trdx".
            // DataSourceObject is the method name written into the definition for the item
            // composition.
            zip.AddStringContent(reportName + ".trdx",
                                                ReportExport.CreateXmlReport(
                                                    new ReportExport.EntitiesToExport()
                                                    {
                                                        ReportName = reportName,
                                                        JQueryExpression = jQueryExpression,
                                                        Metadata = metadatas.First(),
                                                        JExpressionTranslated = jTranslatedExpression,
                                                        ServiceBusUrl = serviceBusUrl,
                                                        DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                                                        DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalSaidaDataSource",
                                                        DataSourceObject = "GetLnfNotaFiscalItemRelacionadaParentComposition",
                                                        HasMedia = hasMedia
                                                    }));
            // MapPath resolves the app-relative path through HttpContext.Current. The call
            // therefore needs the current request's context, and the files must exist under bin
            // when the archive is built.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));

            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            // The archive bytes are returned as a Base64 string so they can travel as a plain
            // string result.
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Sample endpoint that runs the search with a null parsed expression and an empty raw
        /// expression. It keeps at most 100 rows and materialises them with ToList, so the database
        /// query finishes before the action returns. AsQueryable then wraps the in-memory list.
        /// </summary>
        [HttpGet]
        [Route("GetSampleLnfNotaFiscalItemRelacionadaParentComposition")]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRelacionadaParentComposition> GetSampleLnfNotaFiscalItemRelacionadaParentComposition(string details)
        {
            List<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRelacionadaParentComposition> lstEntity = repository.Context.GetLnfNotaFiscalItemRelacionadaParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRelacionadaParentComposition>();

            return lstEntity.AsQueryable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRelacionadaParentComposition>();
        }


        #endregion

        #region ParentComposition

        /// <summary>
        /// Excel export for the item-tax composition. It uses the same parameter layout, column
        /// handling and size threshold as the related-item Excel action.
        /// </summary>
        [HttpPost]
        [Route("GetLnfNotaFiscalItemSaidaImpostoParentCompositionToExcel")]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalItemSaidaImpostoParentCompositionToExcel(string[] parameters)
        {
            string jExpression = parameters[0];
            string jExpressionTranslated = parameters[1];
            string jProperties = parameters[2];
            Dictionary<string, string> properties = jProperties.ConvertToDictionary(",", "[", ":", "]");

            #region Translator

            // Rewrites item-tax and invoice type tokens into the composition type. The trailing
            // "{" keeps "LnfNotaFiscalItemSaidaImposto{" from matching longer names such as the
            // per-item tax type.
            jExpression = jExpression.Replace("LnfNotaFiscalItemSaidaImposto{", "LnfNotaFiscalItemSaidaImpostoParentComposition{");
            jExpression = jExpression.Replace("LnfNotaFiscalSaida{", "LnfNotaFiscalItemSaidaImpostoParentComposition{");

            string exprTranslated = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoParentComposition), jExpression);

            // Sorts ascending by IdNotaFiscalItemSaidaImposto so exported rows follow the tax key.
            var entitiesResults = repository.Context.GetLnfNotaFiscalItemSaidaImpostoParentCompositionByEntitySearchNoAssociations(exprTranslated, jExpression)
                                                    .OrderBy("IdNotaFiscalItemSaidaImposto asc");

            #endregion

            #region Metadata

            // Metadata comes from the plain item-tax entity name. Its first element is edited and
            // exported.
            var metadatas = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImposto");

            if (properties.Count > 0)
            {
                foreach (PropertyDefinitions property in metadatas[0].Properties)
                {
                    property.IsBrowsable = properties.ContainsKey(property.Name);

                    if (property.IsBrowsable && !properties[property.Name].IsNullOrEmpty())
                        property.Caption = properties[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), property.Name) : -1;
                }
            }

            #endregion

            // Same rows × visible-columns test against maxObjectExcelReturned. The paginated
            // branch receives the name "LnfNotaFiscalItemSaidaImposto" and returns its string
            // unchanged.
            if (entitiesResults.Count() * metadatas[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(
                                            ExcelExport.CreateExcelDocumentFile(
                                                    new ExcelExport.EntitiesToExport[]{
                                                        new ExcelExport.EntitiesToExport(){
                                                            Entities = entitiesResults, Metadata = metadatas.First(),  JExpressionTranslated = jExpressionTranslated}}));
            else
                return
                    ExcelExportPagination<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoParentComposition>.CreateExcelDocumentFileMapPath("LnfNotaFiscalItemSaidaImposto", new ExcelExportPagination<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoParentComposition>.EntitiesToExport[]
                        {
                            new ExcelExportPagination<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoParentComposition>.EntitiesToExport(){Entities = entitiesResults, Metadata = metadatas.First(), JExpressionTranslated = jExpressionTranslated}});
        }

        /// <summary>
        /// Report-definition export for the item-tax composition, with the same six positional
        /// parameters and no type-token rewriting.
        /// </summary>
        [HttpPost]
        [Route("GetLnfNotaFiscalItemSaidaImpostoParentCompositionToReportXml")]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalItemSaidaImpostoParentCompositionToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jQueryExpression = parameters[1];
            string jTranslatedExpression = parameters[2];
            string jProperties = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> properties = jProperties.ConvertToDictionary(",", "[", ":", "]");

            #region Translator

            string exprTranslated = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoParentComposition), jQueryExpression);

            var entitiesResults = repository.Context.GetLnfNotaFiscalItemSaidaImpostoParentCompositionByEntitySearchNoAssociations(exprTranslated, jQueryExpression);

            #endregion

            #region Metadata

            // The edited metadata decides which item-tax fields the report definition lists.
            var metadatas = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImposto");

            if (properties.Count > 0)
            {
                foreach (PropertyDefinitions property in metadatas[0].Properties)
                {
                    property.IsBrowsable = properties.ContainsKey(property.Name);

                    if (property.IsBrowsable && !properties[property.Name].IsNullOrEmpty())
                        property.Caption = properties[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), property.Name) : -1;
                }
            }

            #endregion

            // Packs the .trdx XML with the two assemblies from bin and returns the archive
            // Base64-encoded. DataSourceObject names the item-tax composition method.
            var zip = new BeltaroZip();

            zip.AddStringContent(reportName + ".trdx",
                                                ReportExport.CreateXmlReport(
                                                    new ReportExport.EntitiesToExport()
                                                    {
                                                        ReportName = reportName,
                                                        JQueryExpression = jQueryExpression,
                                                        Metadata = metadatas.First(),
                                                        JExpressionTranslated = jTranslatedExpression,
                                                        ServiceBusUrl = serviceBusUrl,
                                                        DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                                                        DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalSaidaDataSource",
                                                        DataSourceObject = "GetLnfNotaFiscalItemSaidaImpostoParentComposition",
                                                        HasMedia = hasMedia
                                                    }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));

            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Returns at most 100 item-tax composition rows, loaded into memory by an unfiltered
        /// search before returning.
        /// </summary>
        [HttpGet]
        [Route("GetSampleLnfNotaFiscalItemSaidaImpostoParentComposition")]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoParentComposition> GetSampleLnfNotaFiscalItemSaidaImpostoParentComposition(string details)
        {
            List<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoParentComposition> lstEntity = repository.Context.GetLnfNotaFiscalItemSaidaImpostoParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoParentComposition>();

            return lstEntity.AsQueryable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoParentComposition>();
        }


        #endregion

        #region ParentComposition

        /// <summary>
        /// Excel export for the per-item tax composition. It follows the same flow as the other
        /// Excel actions but accepts three source type tokens.
        /// </summary>
        [HttpPost]
        [Route("GetLnfNotaFiscalItemSaidaImpostoPorItemParentCompositionToExcel")]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalItemSaidaImpostoPorItemParentCompositionToExcel(string[] parameters)
        {
            string jExpression = parameters[0];
            string jExpressionTranslated = parameters[1];
            string jProperties = parameters[2];
            Dictionary<string, string> properties = jProperties.ConvertToDictionary(",", "[", ":", "]");

            #region Translator

            // Three rewrites in this order: per-item tax, item and invoice tokens. None of them
            // can re-match the output of an earlier one. "LnfNotaFiscalItemSaida{" needs "{" right
            // after "Saida", and the composition name continues with "Imposto", so it does not
            // match there.
            jExpression = jExpression.Replace("LnfNotaFiscalItemSaidaImpostoPorItem{", "LnfNotaFiscalItemSaidaImpostoPorItemParentComposition{");
            jExpression = jExpression.Replace("LnfNotaFiscalItemSaida{", "LnfNotaFiscalItemSaidaImpostoPorItemParentComposition{");
            jExpression = jExpression.Replace("LnfNotaFiscalSaida{", "LnfNotaFiscalItemSaidaImpostoPorItemParentComposition{");

            string exprTranslated = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoPorItemParentComposition), jExpression);

            // Sorts by IdNotaFiscalItemSaidaImposto, the same key the item-tax export uses.
            var entitiesResults = repository.Context.GetLnfNotaFiscalItemSaidaImpostoPorItemParentCompositionByEntitySearchNoAssociations(exprTranslated, jExpression)
                                                    .OrderBy("IdNotaFiscalItemSaidaImposto asc");

            #endregion

            #region Metadata

            // Metadata is taken from the plain per-item tax entity name and edited in place below.
            var metadatas = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoPorItem");

            if (properties.Count > 0)
            {
                foreach (PropertyDefinitions property in metadatas[0].Properties)
                {
                    property.IsBrowsable = properties.ContainsKey(property.Name);

                    if (property.IsBrowsable && !properties[property.Name].IsNullOrEmpty())
                        property.Caption = properties[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), property.Name) : -1;
                }
            }

            #endregion

            // The size test decides the exporter. At or above the limit, the paginated exporter
            // gets the name "LnfNotaFiscalItemSaidaImpostoPorItem".
            if (entitiesResults.Count() * metadatas[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(
                                            ExcelExport.CreateExcelDocumentFile(
                                                    new ExcelExport.EntitiesToExport[]{
                                                        new ExcelExport.EntitiesToExport(){
                                                            Entities = entitiesResults, Metadata = metadatas.First(),  JExpressionTranslated = jExpressionTranslated}}));
            else
                return
                    ExcelExportPagination<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoPorItemParentComposition>.CreateExcelDocumentFileMapPath("LnfNotaFiscalItemSaidaImpostoPorItem", new ExcelExportPagination<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoPorItemParentComposition>.EntitiesToExport[]
                        {
                            new ExcelExportPagination<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoPorItemParentComposition>.EntitiesToExport(){Entities = entitiesResults, Metadata = metadatas.First(), JExpressionTranslated = jExpressionTranslated}});
        }

        /// <summary>
        /// Report-definition export for the per-item tax composition. Missing parameters or a media
        /// flag that is not boolean text throw before any query.
        /// </summary>
        [HttpPost]
        [Route("GetLnfNotaFiscalItemSaidaImpostoPorItemParentCompositionToReportXml")]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalItemSaidaImpostoPorItemParentCompositionToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jQueryExpression = parameters[1];
            string jTranslatedExpression = parameters[2];
            string jProperties = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> properties = jProperties.ConvertToDictionary(",", "[", ":", "]");

            #region Translator

            string exprTranslated = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoPorItemParentComposition), jQueryExpression);

            var entitiesResults = repository.Context.GetLnfNotaFiscalItemSaidaImpostoPorItemParentCompositionByEntitySearchNoAssociations(exprTranslated, jQueryExpression);

            #endregion

            #region Metadata

            var metadatas = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoPorItem");

            if (properties.Count > 0)
            {
                foreach (PropertyDefinitions property in metadatas[0].Properties)
                {
                    property.IsBrowsable = properties.ContainsKey(property.Name);

                    if (property.IsBrowsable && !properties[property.Name].IsNullOrEmpty())
                        property.Caption = properties[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), property.Name) : -1;
                }
            }

            #endregion

            // The archive holds the generated .trdx plus the Reports and BV assemblies.
            // DataSourceObject points at the per-item tax composition method.
            var zip = new BeltaroZip();

            zip.AddStringContent(reportName + ".trdx",
                                                ReportExport.CreateXmlReport(
                                                    new ReportExport.EntitiesToExport()
                                                    {
                                                        ReportName = reportName,
                                                        JQueryExpression = jQueryExpression,
                                                        Metadata = metadatas.First(),
                                                        JExpressionTranslated = jTranslatedExpression,
                                                        ServiceBusUrl = serviceBusUrl,
                                                        DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                                                        DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalSaidaDataSource",
                                                        DataSourceObject = "GetLnfNotaFiscalItemSaidaImpostoPorItemParentComposition",
                                                        HasMedia = hasMedia
                                                    }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));

            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Unfiltered sample of up to 100 per-item tax composition rows, materialised to a list and
        /// returned as an in-memory queryable.
        /// </summary>
        [HttpGet]
        [Route("GetSampleLnfNotaFiscalItemSaidaImpostoPorItemParentComposition")]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoPorItemParentComposition> GetSampleLnfNotaFiscalItemSaidaImpostoPorItemParentComposition(string details)
        {
            List<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoPorItemParentComposition> lstEntity = repository.Context.GetLnfNotaFiscalItemSaidaImpostoPorItemParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoPorItemParentComposition>();

            return lstEntity.AsQueryable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoPorItemParentComposition>();
        }


        #endregion

        #endregion   

        #region Métodos de Formatação
        #region ParentComposition

        /// <summary>
        /// GET search over the item-tax composition. The JSON search text is parsed against the
        /// composition type, and the context's query is returned without being enumerated here.
        /// </summary>
        [HttpGet]
        [Route("GetLnfNotaFiscalItemSaidaImpostoParentCompositionByEntitySearchNoAssociations")]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoParentComposition> GetLnfNotaFiscalItemSaidaImpostoParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            string exprTranslated = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoParentComposition), jEntitySearch);

            return this.repository.Context.GetLnfNotaFiscalItemSaidaImpostoParentCompositionByEntitySearchNoAssociations(exprTranslated, jEntitySearch);
        }


        #endregion

        #region ParentComposition

        /// <summary>
        /// GET search over the per-item tax composition. Both the parsed string and the raw
        /// jEntitySearch go to the context method, the same pair the export actions pass.
        /// </summary>
        [HttpGet]
        [Route("GetLnfNotaFiscalItemSaidaImpostoPorItemParentCompositionByEntitySearchNoAssociations")]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoPorItemParentComposition> GetLnfNotaFiscalItemSaidaImpostoPorItemParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            string exprTranslated = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoPorItemParentComposition), jEntitySearch);

            return this.repository.Context.GetLnfNotaFiscalItemSaidaImpostoPorItemParentCompositionByEntitySearchNoAssociations(exprTranslated, jEntitySearch);
        }


        #endregion

        #region ParentComposition

        /// <summary>
        /// GET search over the referenced-receipt composition. The query is returned deferred, so
        /// it runs when the result is enumerated.
        /// </summary>
        [HttpGet]
        [Route("GetLnfNotaFiscalCupomReferenciadoParentCompositionByEntitySearchNoAssociations")]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalCupomReferenciadoParentComposition> GetLnfNotaFiscalCupomReferenciadoParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            string exprTranslated = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalCupomReferenciadoParentComposition), jEntitySearch);

            return this.repository.Context.GetLnfNotaFiscalCupomReferenciadoParentCompositionByEntitySearchNoAssociations(exprTranslated, jEntitySearch);
        }


        #endregion

        #endregion
        #endregion
    }
}
