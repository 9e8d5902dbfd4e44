/*
 * Exposes HTTP endpoints for three related invoice entity types: LnfNotaFiscalRelacionada,
 * LnfNotaFiscalRelacionadaItens and LnfNotaFiscalItemSaidaImposto. Each one gets the same set of
 * endpoints, all built on the controller's shared repository.Context: plain queries, queries
 * filtered by a JSON entity search, and an Excel export. The first two types also get a report
 * package export and a sample endpoint. The export endpoints first resolve the query, then rewrite
 * the entity metadata's property visibility, captions and order from the caller's column
 * configuration, and only then build the output, so that the export reflects the caller's column
 * choice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using Breeze.WebApi2;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Business.Tools;
using Beltaro.Adm.NF.BV.NotaFiscalSaida;
using Beltaro.DataService;


namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroAdmNfNotaFiscalSaidaController : ApiController
    {
        /// <summary>
        /// Hands back the context's query as an IQueryable without materializing it here, so
        /// nothing is enumerated inside this method.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalRelacionada")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalRelacionada> GetLnfNotaFiscalRelacionada()
        {
            return this.repository.Context.GetLnfNotaFiscalRelacionada();
        }

        /// <summary>
        /// Calls a separate context method from the one above; which related data each method loads
        /// is decided by the context, not here.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalRelacionadaNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalRelacionada> GetLnfNotaFiscalRelacionadaNoAssociations()
        {
            return this.repository.Context.GetLnfNotaFiscalRelacionadaNoAssociations();
        }

        /// <summary>
        /// The jEntitySearch text is parsed against this entity's type, and the context receives
        /// both the parsed EntitySearch and the original string.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalRelacionadaByEntitySearch")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalRelacionada> GetLnfNotaFiscalRelacionadaByEntitySearch(string jEntitySearch)
        {
            return this.repository.Context.GetLnfNotaFiscalRelacionadaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalRelacionada),jEntitySearch), jEntitySearch);
        }

        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalRelacionadaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalRelacionada> GetLnfNotaFiscalRelacionadaByEntitySearchNoAssociations(string jEntitySearch)
        {
            return this.repository.Context.GetLnfNotaFiscalRelacionadaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalRelacionada),jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// The body must be a string array with at least three elements: search, translated
        /// expression text, and column configuration, in that order; a shorter array makes the
        /// indexing below throw.
        /// </summary>
        [Route("GetLnfNotaFiscalRelacionadaToExcel")]
        [HttpPost]
		[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalRelacionadaToExcel([FromBody] string[] parameters)
        {
			string jEntitySearch = parameters[0];
			string jExpressionTranslated = parameters[1];
			string exportColumnConfig = parameters[2];

			// The column configuration becomes a property-name-to-caption dictionary; an entry
			// with an empty caption selects the column but keeps its existing caption.
			Dictionary<string, string> exportColumnDictionary = exportColumnConfig.ConvertToDictionary();

            var expEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalRelacionada), jEntitySearch);
            // Sorting by the key ascending gives the exported rows a deterministic order, which
            // both export paths below receive through the same query.
            IQueryable<LnfNotaFiscalRelacionada> query = this.repository.Context.GetLnfNotaFiscalRelacionadaByEntitySearchNoAssociations(expEntitySearch, jEntitySearch).OrderBy("IdNotaFiscalRelacionada asc");

            // The metadata returned here is edited in place below, and its first element is what
            // gets passed to the exporter.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRelacionada", false);
            // An empty dictionary leaves visibility, captions and order as the metadata supplied
            // them; otherwise only the listed properties stay visible.
            if(exportColumnDictionary.Count > 0)
            {
                foreach (var property in metaData[0].Properties)
                {
                    property.IsBrowsable = exportColumnDictionary.ContainsKey(property.Name);
                    if(property.IsBrowsable && !exportColumnDictionary[property.Name].IsNullOrEmpty())
                       property.Caption = exportColumnDictionary[property.Name];
                    // Visible columns take their position in the dictionary's Keys sequence, and
                    // hidden ones get -1; for example, with keys Numero then Serie, Numero gets 0,
                    // Serie gets 1, and every other property gets -1.
                    property.Order = property.IsBrowsable ? Array.IndexOf(exportColumnDictionary.Keys.ToArray(), property.Name) : -1;
                }
            }
            // The size estimate is rows times visible columns: 400 rows with 10 visible columns
            // gives 4000, so the in-memory file is built only if 4000 is below
            // maxObjectExcelReturned. Otherwise the paginated exporter's string result is returned
            // as is, without Base64 encoding. Count() runs the query once for this test, and the
            // exporter runs it again.
            if((query.Count() * metaData[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
               return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport [] {new ExcelExport.EntitiesToExport() { Entities = query, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated }}));
            else
               return ExcelExportPagination<LnfNotaFiscalRelacionada>.CreateExcelDocumentFileMapPath("LnfNotaFiscalRelacionada", new ExcelExportPagination<LnfNotaFiscalRelacionada>.EntitiesToExport [] {new ExcelExportPagination<LnfNotaFiscalRelacionada>.EntitiesToExport() { Entities = query, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated }});
        }
        
        /// <summary>
        /// Expects six body elements: report name, search, translated expression, column
        /// configuration, service bus URL, and a media flag. Element 5 goes through
        /// Convert.ToBoolean, so text other than true or false throws, while a null element gives
        /// false.
        /// </summary>
        [Route("GetLnfNotaFiscalRelacionadaToReportXml")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalRelacionadaToReportXml([FromBody] string[] parameters)
        {
			string reportName = parameters[0];
			string jEntitySearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string exportColumnConfig = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

			var exportColumnDictionary = exportColumnConfig.ConvertToDictionary();

            var expEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalRelacionada), jEntitySearch);
            // Unlike the Excel export, no ordering is applied, and the query is never enumerated
            // in this method; only the search text travels into the report definition.
            IQueryable<LnfNotaFiscalRelacionada> query = this.repository.Context.GetLnfNotaFiscalRelacionadaByEntitySearchNoAssociations(expEntitySearch, jEntitySearch);

            // The second argument is true here but false in the Excel export, so the two exports
            // may receive different metadata for the same entity.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRelacionada", true);
            // Same column selection rule as the Excel export: visibility, caption override and
            // position come from the column configuration dictionary.
            if(exportColumnDictionary.Count > 0)
            {
                foreach (var property in metaData[0].Properties)
                {
                    property.IsBrowsable = exportColumnDictionary.ContainsKey(property.Name);
                    if(property.IsBrowsable && !exportColumnDictionary[property.Name].IsNullOrEmpty())
                       property.Caption = exportColumnDictionary[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(exportColumnDictionary.Keys.ToArray(), property.Name) : -1;
                }
            }

            // The zip holds the generated .trdx report definition plus two assemblies from the
            // site's bin folder. MapPath goes through HttpContext.Current, so this only works
            // while serving a request, and a missing file fails the call.
            BeltaroZip zipFile = new BeltaroZip();
            // DataSourceObject names this entity's Get method, and the search string, translated
            // expression and service bus URL are stored in the report definition rather than
            // evaluated now.
            zipFile.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() { ReportName = reportName, Metadata = metaData.First(), DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports", DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalSaidaDataSource", DataSourceObject = "GetLnfNotaFiscalRelacionada", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jEntitySearch, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            zipFile.AddFile( System.Web.HttpContext.Current.Server.MapPath( "~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zipFile.AddFile( System.Web.HttpContext.Current.Server.MapPath( "~/bin/Beltaro.Adm.NF.BV.dll"));
            // The zip bytes are returned as Base64 text, so the client must decode them before
            // opening the archive.
            return Convert.ToBase64String(zipFile.GetZipBytes());
        }

        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalRelacionada")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalRelacionada> GetSampleLnfNotaFiscalRelacionada(string details)
        {
            // A null search with an empty string fetches unfiltered rows, capped at 100. ToList
            // materializes them so that FillDetails can modify the loaded objects.
            List<LnfNotaFiscalRelacionada> listLnfNotaFiscalRelacionada = repository.Context.GetLnfNotaFiscalRelacionadaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // The details text is split on hyphens with empty entries dropped, so "A--B-" yields A
            // and B; a null or empty value skips detail loading entirely.
            if(!details.IsNullOrEmpty())
            {
                foreach(LnfNotaFiscalRelacionada objLnfNotaFiscalRelacionada in listLnfNotaFiscalRelacionada)
                {
                    // FillDetails runs once per sampled row, so up to 100 calls, each given the
                    // same context and detail list.
                    objLnfNotaFiscalRelacionada.FillDetails(repository.Context, null, null, details.Split(new char[]{'-'}, System.StringSplitOptions.RemoveEmptyEntries));
                }
            }
            return listLnfNotaFiscalRelacionada.AsQueryable();
        }

        /// <summary>
        /// The remaining endpoints repeat the pattern above for LnfNotaFiscalRelacionadaItens,
        /// delegating to the matching context methods.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalRelacionadaItens")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalRelacionadaItens> GetLnfNotaFiscalRelacionadaItens()
        {
            return this.repository.Context.GetLnfNotaFiscalRelacionadaItens();
        }

        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalRelacionadaItensNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalRelacionadaItens> GetLnfNotaFiscalRelacionadaItensNoAssociations()
        {
            return this.repository.Context.GetLnfNotaFiscalRelacionadaItensNoAssociations();
        }

        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalRelacionadaItensByEntitySearch")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalRelacionadaItens> GetLnfNotaFiscalRelacionadaItensByEntitySearch(string jEntitySearch)
        {
            // The search is parsed against LnfNotaFiscalRelacionadaItens, so its property names
            // must belong to that type.
            return this.repository.Context.GetLnfNotaFiscalRelacionadaItensByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalRelacionadaItens),jEntitySearch), jEntitySearch);
        }

        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalRelacionadaItensByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalRelacionadaItens> GetLnfNotaFiscalRelacionadaItensByEntitySearchNoAssociations(string jEntitySearch)
        {
            return this.repository.Context.GetLnfNotaFiscalRelacionadaItensByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalRelacionadaItens),jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Same three-element body contract and flow as the first Excel export, applied to the
        /// items entity.
        /// </summary>
        [Route("GetLnfNotaFiscalRelacionadaItensToExcel")]
        [HttpPost]
		[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalRelacionadaItensToExcel([FromBody] string[] parameters)
        {
			string jEntitySearch = parameters[0];
			string jExpressionTranslated = parameters[1];
			string exportColumnConfig = parameters[2];

			Dictionary<string, string> exportColumnDictionary = exportColumnConfig.ConvertToDictionary();

            var expEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalRelacionadaItens), jEntitySearch);
            // Rows are ordered by IdNotaFiscalItemRelacionada ascending before export.
            IQueryable<LnfNotaFiscalRelacionadaItens> query = this.repository.Context.GetLnfNotaFiscalRelacionadaItensByEntitySearchNoAssociations(expEntitySearch, jEntitySearch).OrderBy("IdNotaFiscalItemRelacionada asc");

            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRelacionadaItens", false);
            if(exportColumnDictionary.Count > 0)
            {
                foreach (var property in metaData[0].Properties)
                {
                    property.IsBrowsable = exportColumnDictionary.ContainsKey(property.Name);
                    if(property.IsBrowsable && !exportColumnDictionary[property.Name].IsNullOrEmpty())
                       property.Caption = exportColumnDictionary[property.Name];
                    // Hidden properties receive -1, and visible ones receive their index in the
                    // configuration keys.
                    property.Order = property.IsBrowsable ? Array.IndexOf(exportColumnDictionary.Keys.ToArray(), property.Name) : -1;
                }
            }
            // Rows times visible columns decides between the Base64 in-memory file and the
            // paginated exporter's returned string.
            if((query.Count() * metaData[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
               return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport [] {new ExcelExport.EntitiesToExport() { Entities = query, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated }}));
            else
               return ExcelExportPagination<LnfNotaFiscalRelacionadaItens>.CreateExcelDocumentFileMapPath("LnfNotaFiscalRelacionadaItens", new ExcelExportPagination<LnfNotaFiscalRelacionadaItens>.EntitiesToExport [] {new ExcelExportPagination<LnfNotaFiscalRelacionadaItens>.EntitiesToExport() { Entities = query, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated }});
        }
        
        /// <summary>
        /// Same six-element body contract as the first report export, and element 5 must parse as a
        /// boolean.
        /// </summary>
        [Route("GetLnfNotaFiscalRelacionadaItensToReportXml")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalRelacionadaItensToReportXml([FromBody] string[] parameters)
        {
			string reportName = parameters[0];
			string jEntitySearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string exportColumnConfig = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

			var exportColumnDictionary = exportColumnConfig.ConvertToDictionary();

            var expEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalRelacionadaItens), jEntitySearch);
            IQueryable<LnfNotaFiscalRelacionadaItens> query = this.repository.Context.GetLnfNotaFiscalRelacionadaItensByEntitySearchNoAssociations(expEntitySearch, jEntitySearch);

            // Metadata for the items entity is requested with the flag set to true, matching the
            // other report export.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRelacionadaItens", true);
            if(exportColumnDictionary.Count > 0)
            {
                foreach (var property in metaData[0].Properties)
                {
                    property.IsBrowsable = exportColumnDictionary.ContainsKey(property.Name);
                    if(property.IsBrowsable && !exportColumnDictionary[property.Name].IsNullOrEmpty())
                       property.Caption = exportColumnDictionary[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(exportColumnDictionary.Keys.ToArray(), property.Name) : -1;
                }
            }

            BeltaroZip zipFile = new BeltaroZip();
            // DataSourceObject names the items query method, so the generated report points at
            // that method rather than the parent entity's.
            zipFile.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() { ReportName = reportName, Metadata = metaData.First(), DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports", DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalSaidaDataSource", DataSourceObject = "GetLnfNotaFiscalRelacionadaItens", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jEntitySearch, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            // The same two assemblies are packed next to the report definition, resolved against
            // the current request's server path.
            zipFile.AddFile( System.Web.HttpContext.Current.Server.MapPath( "~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zipFile.AddFile( System.Web.HttpContext.Current.Server.MapPath( "~/bin/Beltaro.Adm.NF.BV.dll"));
            return Convert.ToBase64String(zipFile.GetZipBytes());
        }
        
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalRelacionadaItens")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalRelacionadaItens> GetSampleLnfNotaFiscalRelacionadaItens(string details)
        {
            // Unlike the parent sample endpoint, details is accepted but never used, so the up to
            // 100 rows come back without extra detail loading.
            List<LnfNotaFiscalRelacionadaItens> listLnfNotaFiscalRelacionadaItens = repository.Context.GetLnfNotaFiscalRelacionadaItensByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return listLnfNotaFiscalRelacionadaItens.AsQueryable();
        }

        /// <summary>
        /// The last group repeats the query and Excel export pattern for
        /// LnfNotaFiscalItemSaidaImposto; it has no report or sample endpoint here.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemSaidaImposto")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemSaidaImposto> GetLnfNotaFiscalItemSaidaImposto()
        {
            return this.repository.Context.GetLnfNotaFiscalItemSaidaImposto();
        }

        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemSaidaImpostoNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemSaidaImposto> GetLnfNotaFiscalItemSaidaImpostoNoAssociations()
        {
            return this.repository.Context.GetLnfNotaFiscalItemSaidaImpostoNoAssociations();
        }

        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemSaidaImpostoByEntitySearch")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemSaidaImposto> GetLnfNotaFiscalItemSaidaImpostoByEntitySearch(string jEntitySearch)
        {
            // The search is parsed against LnfNotaFiscalItemSaidaImposto before the context
            // filters with it.
            return this.repository.Context.GetLnfNotaFiscalItemSaidaImpostoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemSaidaImposto),jEntitySearch), jEntitySearch);
        }

        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemSaidaImpostoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemSaidaImposto> GetLnfNotaFiscalItemSaidaImpostoByEntitySearchNoAssociations(string jEntitySearch)
        {
            return this.repository.Context.GetLnfNotaFiscalItemSaidaImpostoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemSaidaImposto),jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Same three-element body contract as the other Excel exports: search, translated
        /// expression, column configuration.
        /// </summary>
        [Route("GetLnfNotaFiscalItemSaidaImpostoToExcel")]
        [HttpPost]
		[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalItemSaidaImpostoToExcel([FromBody] string[] parameters)
        {
			string jEntitySearch = parameters[0];
			string jExpressionTranslated = parameters[1];
			string exportColumnConfig = parameters[2];

			Dictionary<string, string> exportColumnDictionary = exportColumnConfig.ConvertToDictionary();

            var expEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemSaidaImposto), jEntitySearch);
            // Rows are ordered by IdNotaFiscalItemSaidaImposto ascending so repeated exports list
            // rows in the same order.
            IQueryable<LnfNotaFiscalItemSaidaImposto> query = this.repository.Context.GetLnfNotaFiscalItemSaidaImpostoByEntitySearchNoAssociations(expEntitySearch, jEntitySearch).OrderBy("IdNotaFiscalItemSaidaImposto asc");

            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImposto", false);
            // With an empty column configuration the metadata's own visibility decides which
            // columns count toward the size test below.
            if(exportColumnDictionary.Count > 0)
            {
                foreach (var property in metaData[0].Properties)
                {
                    property.IsBrowsable = exportColumnDictionary.ContainsKey(property.Name);
                    if(property.IsBrowsable && !exportColumnDictionary[property.Name].IsNullOrEmpty())
                       property.Caption = exportColumnDictionary[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(exportColumnDictionary.Keys.ToArray(), property.Name) : -1;
                }
            }
            // For example, 2000 rows with 5 visible columns gives 10000; the paginated exporter is
            // used when that is not below maxObjectExcelReturned.
            if((query.Count() * metaData[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
               return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport [] {new ExcelExport.EntitiesToExport() { Entities = query, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated }}));
            else
               return ExcelExportPagination<LnfNotaFiscalItemSaidaImposto>.CreateExcelDocumentFileMapPath("LnfNotaFiscalItemSaidaImposto", new ExcelExportPagination<LnfNotaFiscalItemSaidaImposto>.EntitiesToExport [] {new ExcelExportPagination<LnfNotaFiscalItemSaidaImposto>.EntitiesToExport() { Entities = query, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated }});
        }
    }
}
