/*
 * Serves Web API endpoints for three entities, SimulacaoCondicaoPagamento, MapaPedidoCompraProduto
 * and GalralioPedidoItemParentComposition, plus a Breeze save. Query endpoints parse a JSON entity
 * search with EntitySearch.ParseFromJEntitySearch and pass both the parsed text and the raw JSON
 * to the repository context. Export endpoints load the entity's metadata and rewrite its columns
 * in place from the caller's column list. Because the exporters read that edited metadata, the
 * column step must come before the export call. Exports return either an Excel file or a zip
 * holding a report definition and two assemblies, as text; SaveChanges disposes the repository's
 * context once the save succeeds.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Compra.BV.PedidoCompraProduto;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;

namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalCompraPedidoCompraProdutoController : ApiController
    {
        /// <summary>
        /// Exports SimulacaoCondicaoPagamento rows to Excel. The parameters are the search JSON,
        /// the translated expression passed to the exporter, and the column list; an array with
        /// fewer than three items throws IndexOutOfRangeException. A small result comes back as the
        /// Base64 of the file bytes, and a large one as the string the paged exporter returns.
        /// </summary>
        [Route("GetSimulacaoCondicaoPagamentoToExcel")]
        [HttpPost]
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public string GetSimulacaoCondicaoPagamentoToExcel(string[] parameters)
        {
            string Entity = parameters[0];
            string jExpressionTranslated = parameters[1];
            string jColunsToReturn = parameters[2];
            // Keys are property names and values are optional captions; an empty map leaves the
            // metadata's own visibility, captions and order untouched.
            Dictionary<string, string> colunsToReturn = jColunsToReturn.ConvertToDictionary(",", "[", ":", "]");
            // Despite its name, jEntitySearch holds the parsed search here while Entity keeps the
            // raw JSON, and both go to the repository in that order.
            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(SimulacaoCondicaoPagamento), Entity, false);
            // The fixed sort by IdGalralioPedido and then Id gives the same row order on every run,
            // which the paged export needs to split rows in a consistent way.
            IQueryable<SimulacaoCondicaoPagamento> internalResult = repository.Context.GetSimulacaoCondicaoPagamentoByEntitySearchNoAssociations(jEntitySearch, Entity).AsQueryable().OrderBy("IdGalralioPedido asc, Id asc");
            // Both flags are false here, whereas the report export passes true as the second
            // argument; the first entry of the list is the one edited and exported.
            List<BeltaroEntityReferenceInfo> refMetaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPagamento", false, false);
            if (colunsToReturn.Count > 0)
            {
                // With a column list, every property is rewritten: names not in the map are hidden
                // with Order -1, while listed ones become visible, take a caption only when the
                // map gives a non-empty one, and get Order equal to their position in the key
                // sequence. Example: keys IdGalralioPedido and Id, with a caption only for Id,
                // give IdGalralioPedido order 0 with its old caption and Id order 1 with the new
                // caption.
                foreach (PropertyDefinitions item in refMetaData[0].Properties)
                {
                    item.IsBrowsable = colunsToReturn.ContainsKey(item.Name);
                    if (item.IsBrowsable && !colunsToReturn[item.Name].IsNullOrEmpty())
                        item.Caption = colunsToReturn[item.Name];
                    // A listed name that matches no property still takes an index, so Order values
                    // can skip numbers; the key array is rebuilt for each property.
                    item.Order = item.IsBrowsable ? Array.IndexOf(colunsToReturn.Keys.ToArray(), item.Name) : -1;
                }
            }

            // Count() evaluates the query just to size the export. Rows times visible columns
            // estimates cells: 2,000 rows with 8 visible columns gives 16,000. Only a value
            // strictly below maxObjectExcelReturned takes the in-memory path, so a value equal to
            // the limit goes to paging.
            if (((internalResult.Count()) * (refMetaData[0].Properties.Count(p => p.IsBrowsable))) < maxObjectExcelReturned)
            {
                // The whole workbook is held as a byte array and then Base64-encoded, which makes
                // the text about a third larger than the file.
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = internalResult, Metadata = refMetaData.First(), JExpressionTranslated = jExpressionTranslated } }));
            }
            else
            {
                // For large results, the first argument is the name handed to the paged exporter,
                // and its string is returned as it is, without Base64 encoding here.
                return ExcelExportPagination<SimulacaoCondicaoPagamento>.CreateExcelDocumentFileMapPath("SimulacaoCondicaoPagamento", new ExcelExportPagination<SimulacaoCondicaoPagamento>.EntitiesToExport[] { new ExcelExportPagination<SimulacaoCondicaoPagamento>.EntitiesToExport() { Entities = internalResult, Metadata = refMetaData.First(), JExpressionTranslated = jExpressionTranslated } });
            }
        }

        /// <summary>
        /// Packs a report for SimulacaoCondicaoPagamento. It expects six parameters: report name,
        /// search JSON, translated expression, column list, service URL and a media flag.
        /// </summary>
        [Route("GetSimulacaoCondicaoPagamentoToReportXml")]
        [HttpPost]
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public string GetSimulacaoCondicaoPagamentoToReportXml(string[] parameters)
        {
            string Entity = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string jColunsToReturn = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts only "True" or "False" in any letter case and returns
            // false for null; anything else, such as "1", throws FormatException.
            bool getMediaContent = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> colunsToReturn = jColunsToReturn.ConvertToDictionary(",", "[", ":", "]");
            string eSearch = EntitySearch.ParseFromJEntitySearch(typeof(SimulacaoCondicaoPagamento), jEntitySearch, false);
            IEnumerable<SimulacaoCondicaoPagamento> httpQueryable = repository.Context.GetSimulacaoCondicaoPagamentoByEntitySearchNoAssociations(eSearch, jEntitySearch);
            // Passing true as the second argument is what separates this from the Excel export's
            // metadata call; the column rewriting that follows is the same.
            List<BeltaroEntityReferenceInfo> refMetaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPagamento", true, false);
            if (colunsToReturn.Count > 0)
            {
                foreach (PropertyDefinitions item in refMetaData[0].Properties)
                {
                    item.IsBrowsable = colunsToReturn.ContainsKey(item.Name);
                    if (item.IsBrowsable && !colunsToReturn[item.Name].IsNullOrEmpty())
                        item.Caption = colunsToReturn[item.Name];
                    item.Order = item.IsBrowsable ? Array.IndexOf(colunsToReturn.Keys.ToArray(), item.Name) : -1;
                }
            }
            // The report gets the raw search JSON rather than the parsed one, together with the
            // data source names and the service URL. No query rows are written into the zip, only
            // the report definition named Entity plus ".trdx" and two files.
            BeltaroZip zipper = new BeltaroZip();
            zipper.AddStringContent(Entity + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = Entity,
                Metadata = refMetaData.First(),
                DataSourceAssembly = "Beltaro.Operacional.Compra.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Compra.BV.Reports.PedidoCompraProdutoDataSource",
                DataSourceObject = "GetSimulacaoCondicaoPagamento",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = getMediaContent
            }));
            // Server.MapPath resolves paths inside the running site and needs HttpContext.Current,
            // which exists only during a request; the first file is the assembly named in
            // DataSourceAssembly.
            zipper.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            zipper.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));

            // The caller receives the whole archive as Base64 text.
            return Convert.ToBase64String(zipper.GetZipBytes());
        }

        /// <summary>
        /// Returns up to 100 unfiltered rows, using a null parsed search and an empty raw search.
        /// ToList materialises them so that details can be filled on each item.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetSampleSimulacaoCondicaoPagamento")]
        [HttpGet]
        public IQueryable<SimulacaoCondicaoPagamento> GetSampleSimulacaoCondicaoPagamento(string details)
        {
            var temp = repository.Context.GetSimulacaoCondicaoPagamentoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // A value of "-" passes this check but splits to an empty array, so FillDetails still
            // runs for each item with no detail names.
            if (!details.IsNullOrEmpty())
            {
                foreach (var temItem in temp)
                {
                    // The details text is split on '-' with empty entries dropped, so "A--B"
                    // becomes ["A", "B"].
                    temItem.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }
            // Any query composed on this result runs in memory over the at most 100 listed rows.
            return temp.AsQueryable();
        }

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetMapaPedidoCompraProduto")]
        [HttpGet]
        public IQueryable<MapaPedidoCompraProduto> GetMapaPedidoCompraProduto()
        {
            // The whole set, as the context's parameterless method returns it.
            return repository.Context.GetMapaPedidoCompraProduto().AsQueryable();
        }

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetMapaPedidoCompraProdutoNoAssociations")]
        [HttpGet]
        public IQueryable<MapaPedidoCompraProduto> GetMapaPedidoCompraProdutoNoAssociations()
        {
            return repository.Context.GetMapaPedidoCompraProdutoNoAssociations().AsQueryable();
        }

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetMapaPedidoCompraProdutoByEntitySearch")]
        [HttpGet]
        public IQueryable<MapaPedidoCompraProduto> GetMapaPedidoCompraProdutoByEntitySearch(string jEntitySearch)
        {
            // This uses the two-argument ParseFromJEntitySearch overload, whereas the export
            // endpoints pass false as a third argument.
            return repository.Context.GetMapaPedidoCompraProdutoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(MapaPedidoCompraProduto), jEntitySearch), jEntitySearch).AsQueryable();
        }

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetMapaPedidoCompraProdutoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<MapaPedidoCompraProduto> GetMapaPedidoCompraProdutoByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetMapaPedidoCompraProdutoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(MapaPedidoCompraProduto), jEntitySearch), jEntitySearch).AsQueryable();
        }

        /// <summary>
        /// Same Excel flow as the SimulacaoCondicaoPagamento export, differing in the entity type,
        /// the metadata name, the paged output name and a sort by IdMapa alone.
        /// </summary>
        [Route("GetMapaPedidoCompraProdutoToExcel")]
        [HttpPost]
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public string GetMapaPedidoCompraProdutoToExcel(string[] parameters)
        {
            string Entity = parameters[0];
            string jExpressionTranslated = parameters[1];
            string jColunsToReturn = parameters[2];
            Dictionary<string, string> colunsToReturn = jColunsToReturn.ConvertToDictionary(",", "[", ":", "]");
            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(MapaPedidoCompraProduto), Entity, false);
            // The sort is applied before counting, so both exporters receive rows in IdMapa order.
            IQueryable<MapaPedidoCompraProduto> internalResult = repository.Context.GetMapaPedidoCompraProdutoByEntitySearchNoAssociations(jEntitySearch, Entity).AsQueryable().OrderBy("IdMapa asc");
            List<BeltaroEntityReferenceInfo> refMetaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoCompraProduto.MapaPedidoCompraProduto", false, false);
            if (colunsToReturn.Count > 0)
            {
                foreach (PropertyDefinitions item in refMetaData[0].Properties)
                {
                    item.IsBrowsable = colunsToReturn.ContainsKey(item.Name);
                    if (item.IsBrowsable && !colunsToReturn[item.Name].IsNullOrEmpty())
                        item.Caption = colunsToReturn[item.Name];
                    item.Order = item.IsBrowsable ? Array.IndexOf(colunsToReturn.Keys.ToArray(), item.Name) : -1;
                }
            }

            // The same strict below-limit cell test picks the in-memory or the paged exporter.
            if (((internalResult.Count()) * (refMetaData[0].Properties.Count(p => p.IsBrowsable))) < maxObjectExcelReturned)
            {
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = internalResult, Metadata = refMetaData.First(), JExpressionTranslated = jExpressionTranslated } }));
            }
            else
            {
                return ExcelExportPagination<MapaPedidoCompraProduto>.CreateExcelDocumentFileMapPath("MapaPedidoCompraProduto", new ExcelExportPagination<MapaPedidoCompraProduto>.EntitiesToExport[] { new ExcelExportPagination<MapaPedidoCompraProduto>.EntitiesToExport() { Entities = internalResult, Metadata = refMetaData.First(), JExpressionTranslated = jExpressionTranslated } });
            }
        }

        /// <summary>
        /// Mirrors the SimulacaoCondicaoPagamento report export; only the entity type, the metadata
        /// name and DataSourceObject differ.
        /// </summary>
        [Route("GetMapaPedidoCompraProdutoToReportXml")]
        [HttpPost]
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public string GetMapaPedidoCompraProdutoToReportXml(string[] parameters)
        {
            string Entity = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string jColunsToReturn = parameters[3];
            string serviceBusUrl = parameters[4];
            bool getMediaContent = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> colunsToReturn = jColunsToReturn.ConvertToDictionary(",", "[", ":", "]");
            string eSearch = EntitySearch.ParseFromJEntitySearch(typeof(MapaPedidoCompraProduto), jEntitySearch, false);
            IEnumerable<MapaPedidoCompraProduto> httpQueryable = repository.Context.GetMapaPedidoCompraProdutoByEntitySearchNoAssociations(eSearch, jEntitySearch);
            List<BeltaroEntityReferenceInfo> refMetaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoCompraProduto.MapaPedidoCompraProduto", true, false);
            if (colunsToReturn.Count > 0)
            {
                foreach (PropertyDefinitions item in refMetaData[0].Properties)
                {
                    item.IsBrowsable = colunsToReturn.ContainsKey(item.Name);
                    if (item.IsBrowsable && !colunsToReturn[item.Name].IsNullOrEmpty())
                        item.Caption = colunsToReturn[item.Name];
                    item.Order = item.IsBrowsable ? Array.IndexOf(colunsToReturn.Keys.ToArray(), item.Name) : -1;
                }
            }
            BeltaroZip zipper = new BeltaroZip();
            zipper.AddStringContent(Entity + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = Entity,
                Metadata = refMetaData.First(),
                DataSourceAssembly = "Beltaro.Operacional.Compra.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Compra.BV.Reports.PedidoCompraProdutoDataSource",
                DataSourceObject = "GetMapaPedidoCompraProduto",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = getMediaContent
            }));
            zipper.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            zipper.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));

            return Convert.ToBase64String(zipper.GetZipBytes());
        }

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetSampleMapaPedidoCompraProduto")]
        [HttpGet]
        public IQueryable<MapaPedidoCompraProduto> GetSampleMapaPedidoCompraProduto(string details)
        {
            // The details argument is accepted but not used, so the 100-row sample comes back
            // without extra filling.
            var temp = repository.Context.GetMapaPedidoCompraProdutoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return temp.AsQueryable();
        }

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetGalralioPedidoItemParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<GalralioPedidoItemParentComposition> GetGalralioPedidoItemParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            // The context already returns an IQueryable for this entity, so the result is returned
            // directly with no AsQueryable call.
            return repository.Context.GetGalralioPedidoItemParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoItemParentComposition), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Exports GalralioPedidoItemParentComposition rows to Excel. It rewrites the incoming
        /// filter and takes its columns from another entity's metadata, so the caller's search and
        /// column names need not name the composition.
        /// </summary>
        [Route("GetGalralioPedidoItemParentCompositionToExcel")]
        [HttpPost]
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public string GetGalralioPedidoItemParentCompositionToExcel(string[] parameters)
        {
            string Entity = parameters[0];
            string jExpressionTranslated = parameters[1];
            string jColunsToReturn = parameters[2];
            Dictionary<string, string> colunsToReturn = jColunsToReturn.ConvertToDictionary(",", "[", ":", "]");
            // A search written for GalralioPedidoItem or GalralioPedido is moved onto
            // GalralioPedidoItemParentComposition, so the export accepts filters built for either
            // entity. Neither pattern appears inside the other's replacement, so the order of the
            // two replacements has no effect.
            Entity = Entity.Replace("GalralioPedidoItem{", "GalralioPedidoItemParentComposition{");
            // String.Replace is ordinal and case-sensitive, so a name in different letter case or
            // with a space before the brace is left unchanged.
            Entity = Entity.Replace("GalralioPedido{", "GalralioPedidoItemParentComposition{");
            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoItemParentComposition), Entity, false);
            // The sort by IdGalralioPedidoItem keeps the row order stable for paging.
            IQueryable<GalralioPedidoItemParentComposition> internalResult = repository.Context.GetGalralioPedidoItemParentCompositionByEntitySearchNoAssociations(jEntitySearch, Entity).OrderBy("IdGalralioPedidoItem asc");
            // Columns and captions come from GalralioPedidoItem's metadata, not the composition's, so
            // the column names sent must be GalralioPedidoItem property names.
            List<BeltaroEntityReferenceInfo> refMetaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedidoItem", false, false);
            // Column names are matched only against GalralioPedidoItem properties, so a property
            // found only on the composition cannot be selected or captioned.
            if (colunsToReturn.Count > 0)
            {
                foreach (PropertyDefinitions item in refMetaData[0].Properties)
                {
                    item.IsBrowsable = colunsToReturn.ContainsKey(item.Name);
                    if (item.IsBrowsable && !colunsToReturn[item.Name].IsNullOrEmpty())
                        item.Caption = colunsToReturn[item.Name];
                    item.Order = item.IsBrowsable ? Array.IndexOf(colunsToReturn.Keys.ToArray(), item.Name) : -1;
                }
            }

            // Rows are counted from the composition query, while visible columns are counted from
            // GalralioPedidoItem metadata.
            if (((internalResult.Count()) * (refMetaData[0].Properties.Count(p => p.IsBrowsable))) < maxObjectExcelReturned)
            {
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = internalResult, Metadata = refMetaData.First(), JExpressionTranslated = jExpressionTranslated } }));
            }
            else
            {
                // Paged output is labelled "GalralioPedidoItem", to match the metadata used.
                return ExcelExportPagination<GalralioPedidoItemParentComposition>.CreateExcelDocumentFileMapPath("GalralioPedidoItem", new ExcelExportPagination<GalralioPedidoItemParentComposition>.EntitiesToExport[] { new ExcelExportPagination<GalralioPedidoItemParentComposition>.EntitiesToExport() { Entities = internalResult, Metadata = refMetaData.First(), JExpressionTranslated = jExpressionTranslated } });
            }
        }

        /// <summary>
        /// Packs a report for GalralioPedidoItemParentComposition, taking the same six parameters
        /// as the other report exports.
        /// </summary>
        [Route("GetGalralioPedidoItemParentCompositionToReportXml")]
        [HttpPost]
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public string GetGalralioPedidoItemParentCompositionToReportXml(string[] parameters)
        {
            string Entity = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string jColunsToReturn = parameters[3];
            string serviceBusUrl = parameters[4];
            bool getMediaContent = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> colunsToReturn = jColunsToReturn.ConvertToDictionary(",", "[", ":", "]");
            // The search is parsed against the composition type, while the captions and columns
            // below come from GalralioPedidoItem metadata.
            string eSearch = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoItemParentComposition), jEntitySearch, false);
            // Here the filter is not rewritten, so the search JSON must already target
            // GalralioPedidoItemParentComposition.
            IQueryable<GalralioPedidoItemParentComposition> httpQueryable = repository.Context.GetGalralioPedidoItemParentCompositionByEntitySearchNoAssociations(eSearch, jEntitySearch);
            // The metadata comes from GalralioPedidoItem, the same as in the Excel export of this
            // composition.
            List<BeltaroEntityReferenceInfo> refMetaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedidoItem", true, false);
            if (colunsToReturn.Count > 0)
            {
                foreach (PropertyDefinitions item in refMetaData[0].Properties)
                {
                    item.IsBrowsable = colunsToReturn.ContainsKey(item.Name);
                    if (item.IsBrowsable && !colunsToReturn[item.Name].IsNullOrEmpty())
                        item.Caption = colunsToReturn[item.Name];
                    item.Order = item.IsBrowsable ? Array.IndexOf(colunsToReturn.Keys.ToArray(), item.Name) : -1;
                }
            }
            BeltaroZip zipper = new BeltaroZip();
            // ReportName and the .trdx file name use Entity exactly as sent, while the data source
            // method is the one for the composition.
            zipper.AddStringContent(Entity + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = Entity,
                Metadata = refMetaData.First(),
                DataSourceAssembly = "Beltaro.Operacional.Compra.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Compra.BV.Reports.PedidoCompraProdutoDataSource",
                DataSourceObject = "GetGalralioPedidoItemParentComposition",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = getMediaContent
            }));
            zipper.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            zipper.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));

            return Convert.ToBase64String(zipper.GetZipBytes());
        }

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetSampleGalralioPedidoItemParentComposition")]
        [HttpGet]
        public IQueryable<GalralioPedidoItemParentComposition> GetSampleGalralioPedidoItemParentComposition(string details)
        {
            // The details argument is ignored here too; up to 100 rows are returned with no
            // filter.
            var temp = repository.Context.GetGalralioPedidoItemParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return temp.AsQueryable();
        }

        /// <summary>
        /// Applies a Breeze save bundle through the repository, then disposes the repository's
        /// context before returning the SaveResult.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            SaveResult result = repository.SaveChanges(saveBundle);
            // Disposal happens only when the save succeeds: an exception from SaveChanges
            // propagates before this line runs.
            repository.Context.Dispose();
            return result;
        }
    }
}
