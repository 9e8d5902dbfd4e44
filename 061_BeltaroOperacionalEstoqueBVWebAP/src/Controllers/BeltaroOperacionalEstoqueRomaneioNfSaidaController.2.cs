/*
 * Exposes HTTP read and export endpoints for romaneio items, related notes and return or
 * devolution notes through the shared repository context. Each entity type gets a similar set of
 * endpoints: plain and no-association queries, JSON entity-search queries, a capped sample, an
 * Excel export and a zipped report export. The exports share one flow. A JSON search string is
 * parsed into a where expression and the repository is queried with both the expression and the
 * raw string. Entity metadata is then reshaped from a caption dictionary, and the result is handed
 * to an export helper. Excel output is either Base64 bytes or the paginated helper's string,
 * chosen by a size threshold.
 */
using Breeze.WebApi2;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using System.Web;
using System.Web.Http.OData;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Estoque.BV.RomaneioNfSaida;
using Beltaro.DataService;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers
{
	public partial class BeltaroOperacionalEstoqueRomaneioNfSaidaController : ApiController
	{
		#region StkRomaneio

        /// <summary>
        /// Returns up to 100 romaneio items as a sample, optionally with details loaded.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        [Route("GetSampleStkRomaneio")]
        [HttpGet]
        public IQueryable<StkRomaneio> GetSampleStkRomaneio(string details)
        {
            // The list is built with ToList before details are filled, so FillDetails works on at
            // most 100 objects already in memory rather than on a live query. The call passes a
            // null expression and an empty search string.
            List<StkRomaneio> list = repository.Context.GetStkRomaneioByEntitySearchNoAssociations(null, "").Take(100).ToList();

            // When details is empty, the sample is returned without any FillDetails call.
            if (!details.IsNullOrEmpty())
            {
                foreach (StkRomaneio obj in list)
                {
                    // Details come as a dash-separated list with empty parts dropped. For example,
                    // "A--B-" splits to ["A","B"]. The split is recomputed for every object in the
                    // list.
                    obj.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }

            return list.AsQueryable();
        }
		/// <summary>
		/// Returns the repository query as is, with no filtering applied here.
		/// </summary>
		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetStkRomaneioItem")]
		[HttpGet]
		public IQueryable<StkRomaneioItem> GetStkRomaneioItem()
		{
			return repository.Context.GetStkRomaneioItem();
		}
		
		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetStkRomaneioItemNoAssociations")]
		[HttpGet]
		public IQueryable<StkRomaneioItem> GetStkRomaneioItemNoAssociations()
		{
			return repository.Context.GetStkRomaneioItemNoAssociations();
		}
		
		/// <summary>
		/// Queries items through a JSON entity search.
		/// </summary>
		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetStkRomaneioItemByEntitySearch")]
		[HttpGet]
		public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearch(string jEntitySearch)
		{
			// The JSON search is turned into a where expression for StkRomaneioItem. Both the
			// parsed expression and the original string go to the repository.
			string whereExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch);
			return repository.Context.GetStkRomaneioItemByEntitySearch(whereExpression, jEntitySearch);
		}
		
		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetStkRomaneioItemByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchNoAssociations(string jEntitySearch)
		{
			string whereExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch);
			return repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(whereExpression, jEntitySearch);
		}
		
		/// <summary>
		/// Builds an Excel export of the items matched by a search. It returns either Base64 file
		/// bytes or the paginated helper's string, depending on the size of the result.
		/// </summary>
		[Route("GetStkRomaneioItemToExcel")]
		[HttpPost]
		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		public string GetStkRomaneioItemToExcel([FromBody] string[] parameters)
		{
			// The body must hold at least three entries, or indexing throws
			// IndexOutOfRangeException. Entry 0 is the search parsed below, entry 1 is passed on
			// as JExpressionTranslated, and entry 2 is converted to the caption dictionary.
			string e = parameters[0];
			string j = parameters[1];
			string h = parameters[2];
			
			// Keys are property names to show and values are optional captions. An empty
			// dictionary leaves the metadata's own visibility, captions and order untouched.
			Dictionary<string,string> dictionaryCustomCaption = h.ConvertToDictionary();
			
			string whereExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), e);	
			// Ordering by the id gives exported rows a fixed order across both export paths.
			IQueryable<StkRomaneioItem> response = repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(whereExpression, e).OrderBy("IdStkRomaneioItem asc");
			// GetMetaDataObject must return at least one entry, since metadata[0] and First() are
			// used unguarded. The report export below calls it with true as the second argument
			// instead of false.
			List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItem", false, false);
			
			// Example with keys "Quantidade" then "Lote", captions "Qtd" and "". Quantidade
			// becomes visible with caption "Qtd" and order 0. Lote becomes visible, keeps its
			// caption and gets order 1. Every other property is hidden with order -1.
			if (dictionaryCustomCaption.Count > 0)
			{
				foreach (PropertyDefinitions prop in metadata[0].Properties)
				{
					// A property is visible only when it is listed, so listing columns also hides
					// all others.
					prop.IsBrowsable = dictionaryCustomCaption.ContainsKey(prop.Name);
					
					// An empty caption keeps the metadata caption instead of blanking the header.
					if (prop.IsBrowsable && !dictionaryCustomCaption[prop.Name].IsNullOrEmpty())
						prop.Caption = dictionaryCustomCaption[prop.Name];
					// Column order is the key's position in the dictionary's key enumeration, and
					// -1 marks hidden columns.
					prop.Order = prop.IsBrowsable ? Array.IndexOf(dictionaryCustomCaption.Keys.ToArray(), prop.Name) : -1;
				}
			}

			string urlFile;
			
			// The size is rows times visible columns. For example, 2,000 rows × 10 visible columns
			// = 20,000 cells. Below maxObjectExcelReturned, the workbook is built in memory and
			// its bytes returned as Base64. Otherwise the paginated helper's string result is
			// returned as is, not Base64-encoded. Count() runs an extra query before the export
			// reads the rows.
			if (response.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				urlFile = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = response, Metadata = metadata.First(), JExpressionTranslated = j } }));
			else
				urlFile = ExcelExportPagination<StkRomaneioItem>.CreateExcelDocumentFileMapPath("StkRomaneioItem", new ExcelExportPagination<StkRomaneioItem>.EntitiesToExport[] { new ExcelExportPagination<StkRomaneioItem>.EntitiesToExport() { Entities = response, Metadata = metadata.First(), JExpressionTranslated = j } });

			return urlFile;
		}
		
		/// <summary>
		/// Builds a zipped report definition for items plus the assemblies it references, returned
		/// as Base64 zip bytes.
		/// </summary>
		[Route("GetStkRomaneioItemToReportXml")]
		[HttpPost]
		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		public string GetStkRomaneioItemToReportXml([FromBody] string[] parameters)
		{
			// The body must hold at least six entries. Entry 0 names the report and its .trdx
			// file, entry 1 is the JSON search, entry 2 is JExpressionTranslated, entry 3 is the
			// caption dictionary and entry 4 is ServiceBusUrl.
			string e = parameters[0];
			string j = parameters[1];
			string k = parameters[2];
			string n = parameters[3];
			string o = parameters[4];
			// Convert.ToBoolean accepts "true" or "false" in any case and turns null into false.
			// Any other text throws FormatException.
			bool hasMedia = Convert.ToBoolean(parameters[5]);        

			Dictionary<string, string> dictionaryCustomCaption = n.ConvertToDictionary();

			// Unlike the Excel export, the search here comes from entry 1, and the query is not
			// ordered.
			string whereExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), j);
			IQueryable<StkRomaneioItem> response = repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(whereExpression, j);

			// Visibility, caption and order are reshaped exactly as in the Excel export.
			List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItem", true, false);

			if (dictionaryCustomCaption.Count > 0)
			{
				foreach (PropertyDefinitions prop in metadata[0].Properties)
				{
					prop.IsBrowsable = dictionaryCustomCaption.ContainsKey(prop.Name);

					if (prop.IsBrowsable && !(dictionaryCustomCaption[prop.Name]).IsNullOrEmpty())
						prop.Caption = dictionaryCustomCaption[prop.Name];
					prop.Order = prop.IsBrowsable ? Array.IndexOf(dictionaryCustomCaption.Keys.ToArray(), prop.Name) : -1;
				}
			}

            // The zip holds the generated .trdx XML under the report name, plus two DLLs read from
            // the site's bin folder. The report XML refers to the Reports assembly, its
            // RomaneioNfSaidaDataSource type and the GetStkRomaneioItem member by name.
            BeltaroZip zip = new BeltaroZip();
			zip.AddStringContent(e + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() { ReportName = e, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.RomaneioNfSaidaDataSource", DataSourceObject = "GetStkRomaneioItem", JExpressionTranslated = k, JQueryExpression = j, ServiceBusUrl = o, HasMedia = hasMedia }));			
			// MapPath goes through HttpContext.Current, so this only works while serving a
			// request, and the files must exist under ~/bin.
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));

			// The whole archive is returned as one Base64 string in the response body.
			return Convert.ToBase64String(zip.GetZipBytes());
		}
		#endregion

        #region StkRomaneioItem

        /// <summary>
        /// Same sample flow as for romaneios: at most 100 items, with details filled only when
        /// requested.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        [Route("GetSampleStkRomaneioItem")]
        [HttpGet]
        public IQueryable<StkRomaneioItem> GetSampleStkRomaneioItem(string details)
        {
            // Materialized before FillDetails, with a null expression and an empty search string.
            List<StkRomaneioItem> list = repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(null, "").Take(100).ToList();

            if (!details.IsNullOrEmpty())
            {
                foreach (StkRomaneioItem obj in list)
                {
                    obj.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }

            return list.AsQueryable();
        }
        #endregion

        #region StkRomaneioNotasRelacionadas

        /// <summary>
        /// Related-note endpoints follow the same query pattern as the item endpoints, with
        /// StkRomaneioNotasRelacionadas as the type.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        [Route("GetStkRomaneioNotasRelacionadas")]
        [HttpGet]
        public IQueryable<StkRomaneioNotasRelacionadas> GetStkRomaneioNotasRelacionadas()
        {
            return repository.Context.GetStkRomaneioNotasRelacionadas();
        }

        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        [Route("GetStkRomaneioNotasRelacionadasNoAssociations")]
        [HttpGet]
        public IQueryable<StkRomaneioNotasRelacionadas> GetStkRomaneioNotasRelacionadasNoAssociations()
        {
            return repository.Context.GetStkRomaneioNotasRelacionadasNoAssociations();
        }

        /// <summary>
        /// The search JSON is parsed for StkRomaneioNotasRelacionadas before querying.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        [Route("GetStkRomaneioNotasRelacionadasByEntitySearch")]
        [HttpGet]
        public IQueryable<StkRomaneioNotasRelacionadas> GetStkRomaneioNotasRelacionadasByEntitySearch(string jEntitySearch)
        {
            string whereExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioNotasRelacionadas), jEntitySearch);
            return repository.Context.GetStkRomaneioNotasRelacionadasByEntitySearch(whereExpression, jEntitySearch);
        }

        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        [Route("GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<StkRomaneioNotasRelacionadas> GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(string jEntitySearch)
        {
            string whereExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioNotasRelacionadas), jEntitySearch);
            return repository.Context.GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(whereExpression, jEntitySearch);
        }

        /// <summary>
        /// Same Excel flow as the item export. It needs three body entries, and rows are ordered by
        /// IdRomaneioItemRelacao.
        /// </summary>
        [Route("GetStkRomaneioNotasRelacionadasToExcel")]
        [HttpPost]
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public string GetStkRomaneioNotasRelacionadasToExcel([FromBody] string[] parameters)
        {
            string e = parameters[0];
            string j = parameters[1];
            string h = parameters[2];

            Dictionary<string, string> dictionaryCustomCaption = h.ConvertToDictionary();

            string whereExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioNotasRelacionadas), e);
            // The search in entry 0 is both parsed and passed on raw, and the order gives a fixed
            // row sequence.
            IQueryable<StkRomaneioNotasRelacionadas> response = repository.Context.GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(whereExpression, e).OrderBy("IdRomaneioItemRelacao asc");
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRelacionadas", false, false);

            if (dictionaryCustomCaption.Count > 0)
            {
                foreach (PropertyDefinitions prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = dictionaryCustomCaption.ContainsKey(prop.Name);

                    if (prop.IsBrowsable && !dictionaryCustomCaption[prop.Name].IsNullOrEmpty())
                        prop.Caption = dictionaryCustomCaption[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dictionaryCustomCaption.Keys.ToArray(), prop.Name) : -1;
                }
            }

            string urlFile;

            // Same cell-count threshold: Base64 workbook bytes below maxObjectExcelReturned,
            // otherwise the paginated helper's string for "StkRomaneioNotasRelacionadas".
            if (response.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                urlFile = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = response, Metadata = metadata.First(), JExpressionTranslated = j } }));
            else
                urlFile = ExcelExportPagination<StkRomaneioNotasRelacionadas>.CreateExcelDocumentFileMapPath("StkRomaneioNotasRelacionadas", new ExcelExportPagination<StkRomaneioNotasRelacionadas>.EntitiesToExport[] { new ExcelExportPagination<StkRomaneioNotasRelacionadas>.EntitiesToExport() { Entities = response, Metadata = metadata.First(), JExpressionTranslated = j } });

            return urlFile;
        }

        /// <summary>
        /// Same zipped report flow as for items. It needs six body entries, and entry 5 must
        /// convert to a boolean.
        /// </summary>
        [Route("GetStkRomaneioNotasRelacionadasToReportXml")]
        [HttpPost]
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public string GetStkRomaneioNotasRelacionadasToReportXml([FromBody] string[] parameters)
        {
            string e = parameters[0];
            string j = parameters[1];
            string k = parameters[2];
            string n = parameters[3];
            string o = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> dictionaryCustomCaption = n.ConvertToDictionary();

            string whereExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioNotasRelacionadas), j);
            IQueryable<StkRomaneioNotasRelacionadas> response = repository.Context.GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(whereExpression, j);

            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRelacionadas", true, false);

            if (dictionaryCustomCaption.Count > 0)
            {
                foreach (PropertyDefinitions prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = dictionaryCustomCaption.ContainsKey(prop.Name);

                    if (prop.IsBrowsable && !(dictionaryCustomCaption[prop.Name]).IsNullOrEmpty())
                        prop.Caption = dictionaryCustomCaption[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dictionaryCustomCaption.Keys.ToArray(), prop.Name) : -1;
                }
            }

            BeltaroZip zip = new BeltaroZip();
            // The report XML names GetStkRomaneioNotasRelacionadas as its data source member, and
            // the same two assemblies are added beside it.
            zip.AddStringContent(e + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() { ReportName = e, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.RomaneioNfSaidaDataSource", DataSourceObject = "GetStkRomaneioNotasRelacionadas", JExpressionTranslated = k, JQueryExpression = j, ServiceBusUrl = o, HasMedia = hasMedia }));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }
        #endregion

        #region StkRomaneioNotasRelacionadas

        /// <summary>
        /// Returns at most 100 related notes. No details are filled whatever details holds.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        [Route("GetSampleStkRomaneioNotasRelacionadas")]
        [HttpGet]
        public IQueryable<StkRomaneioNotasRelacionadas> GetSampleStkRomaneioNotasRelacionadas(string details)
        {
            // Queried with a null expression and an empty search string, then materialized.
            List<StkRomaneioNotasRelacionadas> list = repository.Context.GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return list.AsQueryable();
        }
        #endregion

        #region StkRomaneioNotasRetornoDevolucao

        /// <summary>
        /// Return or devolution notes get the same query endpoints as the other types, plus an
        /// Excel export.
        /// </summary>
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        [Route("GetStkRomaneioNotasRetornoDevolucao")]
        [HttpGet]
        public IQueryable<StkRomaneioNotasRetornoDevolucao> GetStkRomaneioNotasRetornoDevolucao()
        {
            return repository.Context.GetStkRomaneioNotasRetornoDevolucao();
        }

        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        [Route("GetStkRomaneioNotasRetornoDevolucaoNoAssociations")]
        [HttpGet]
        public IQueryable<StkRomaneioNotasRetornoDevolucao> GetStkRomaneioNotasRetornoDevolucaoNoAssociations()
        {
            return repository.Context.GetStkRomaneioNotasRetornoDevolucaoNoAssociations();
        }

        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        [Route("GetStkRomaneioNotasRetornoDevolucaoByEntitySearch")]
        [HttpGet]
        public IQueryable<StkRomaneioNotasRetornoDevolucao> GetStkRomaneioNotasRetornoDevolucaoByEntitySearch(string jEntitySearch)
        {
            string whereExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioNotasRetornoDevolucao), jEntitySearch);
            return repository.Context.GetStkRomaneioNotasRetornoDevolucaoByEntitySearch(whereExpression, jEntitySearch);
        }

        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        [Route("GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<StkRomaneioNotasRetornoDevolucao> GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(string jEntitySearch)
        {
            string whereExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioNotasRetornoDevolucao), jEntitySearch);
            return repository.Context.GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(whereExpression, jEntitySearch);
        }

        /// <summary>
        /// Same Excel flow as the other exports. It needs three body entries, and the metadata name
        /// is StkRomaneioNotasRetornoDevolucao.
        /// </summary>
        [Route("GetStkRomaneioNotasRetornoDevolucaoToExcel")]
        [HttpPost]
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public string GetStkRomaneioNotasRetornoDevolucaoToExcel([FromBody] string[] parameters)
        {
            string e = parameters[0];
            string j = parameters[1];
            string h = parameters[2];

            Dictionary<string, string> dictionaryCustomCaption = h.ConvertToDictionary();

            string whereExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioNotasRetornoDevolucao), e);
            // Rows are ordered by IdRomaneioItemRelacao, so this type must expose that property
            // for the dynamic OrderBy.
            IQueryable<StkRomaneioNotasRetornoDevolucao> response = repository.Context.GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(whereExpression, e).OrderBy("IdRomaneioItemRelacao asc");
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRetornoDevolucao", false, false);

            if (dictionaryCustomCaption.Count > 0)
            {
                foreach (PropertyDefinitions prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = dictionaryCustomCaption.ContainsKey(prop.Name);

                    if (prop.IsBrowsable && !dictionaryCustomCaption[prop.Name].IsNullOrEmpty())
                        prop.Caption = dictionaryCustomCaption[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dictionaryCustomCaption.Keys.ToArray(), prop.Name) : -1;
                }
            }

            string urlFile;

            // Same threshold rule: Base64 bytes for small exports, otherwise the paginated
            // helper's string for "StkRomaneioNotasRetornoDevolucao".
            if (response.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                urlFile = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = response, Metadata = metadata.First(), JExpressionTranslated = j } }));
            else
                urlFile = ExcelExportPagination<StkRomaneioNotasRetornoDevolucao>.CreateExcelDocumentFileMapPath("StkRomaneioNotasRetornoDevolucao", new ExcelExportPagination<StkRomaneioNotasRetornoDevolucao>.EntitiesToExport[] { new ExcelExportPagination<StkRomaneioNotasRetornoDevolucao>.EntitiesToExport() { Entities = response, Metadata = metadata.First(), JExpressionTranslated = j } });

            return urlFile;
        }
        #endregion
    }
}
