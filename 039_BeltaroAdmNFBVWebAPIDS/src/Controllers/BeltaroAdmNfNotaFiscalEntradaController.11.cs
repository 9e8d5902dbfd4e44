/*
 * Web API endpoints on the inbound nota fiscal controller for three entity sets
 * (LnfNotaFiscalRateio, LnfNotaFiscalItemRateio and CondicaoPgto), plus two read endpoints for
 * CodigoFiscalOperacao. Each entity set gets the same pattern: plain and search-based IQueryable
 * reads from repository.Context, an Excel export, a zipped report-definition export, and a 100-row
 * sample. The export methods share one flow. They parse the search JSON with EntitySearch, reshape
 * the entity's metadata from a caller-supplied details dictionary, then build a Base64 payload.
 * All methods rely on the controller's repository field, and the Excel exports also rely on
 * maxObjectExcelReturned. Every endpoint carries the
 * BeltaroAdmNfNotaFiscalEntradaControllerAuthorize attribute.
 */
using System;
using System.Collections.Generic;
using System.Web.Http;
using System.Linq;
using Breeze.WebApi2;
using Newtonsoft.Json.Linq;
using System.Data.Entity;
using Beltaro.DataService;
using Newtonsoft.Json; //include for methods with signature

using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Administrativo.BM;
using Beltaro.Operacional.BM;
using Beltaro.Financeiro.BM.Contracts;
using System.Net.Http;
using Beltaro.Adm.Configuracao.BM;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Adm.NF.BV.NotaFiscalEntrada;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
	public partial class BeltaroAdmNfNotaFiscalEntradaController: ApiController
	{
 
        // Rateio: é representado pela tabela LnfNotaFiscalRateio
        [Route("GetLnfNotaFiscalRateioToExcel")]
			[HttpPost]
			[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
			public string GetLnfNotaFiscalRateioToExcel(string[] parameters) {
				// Parameters are positional: [0] search JSON, [1] translated expression text
				// passed through to the export, [2] details string. An array shorter than three
				// elements throws IndexOutOfRangeException before any query runs.
				string jEntitySearch = parameters[0];
				string jExpressionTranslated = parameters[1];
				string details = parameters[2];
				// Keys of this dictionary are property names to show, values are optional
				// captions, and key position sets column order in the loop below.
				Dictionary<string,string> properties = details.ConvertToDictionary();
         	
				// ParseFromJEntitySearch turns the search JSON into a second string for this
				// entity type, and both strings go to the repository query together.
				string jBatchSaveEntity = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalRateio), jEntitySearch);
				// The dynamic LINQ string ordering by the key column gives the sheet a stable row
				// order, and the query is not executed yet.
				var tmpEntities = repository.Context.GetLnfNotaFiscalRateioByEntitySearchNoAssociations(jBatchSaveEntity, jEntitySearch).OrderBy("IdNotaFiscalRateio asc");
         
				// Only the first metadata entry is used, both for the visibility loop and for the
				// export.
				List<BeltaroEntityReferenceInfo> metaDatas = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalRateio");
				// When details is empty, visibility, captions and order from the metadata are left
				// untouched; otherwise any property not named in details is hidden.
				if (properties.Count > 0) {
					foreach (var property in metaDatas[0].Properties) {
						property.IsBrowsable = properties.ContainsKey(property.Name);
						// An empty caption value keeps the metadata's existing caption, so a
						// client can choose a column without renaming it.
						if (property.IsBrowsable && !properties[property.Name].IsNullOrEmpty())
									property.Caption = properties[property.Name];
						// Order is the name's position in the keys array, e.g. keys enumerated as
						// Valor, IdNotaFiscalRateio give Valor 0, IdNotaFiscalRateio 1 and every
						// hidden property -1.
						property.Order = property.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), property.Name) : -1;
					}
				}//from: if (properties.Count > 0) {
         
				string excelBase64;
				// Count() runs the query once just to size the output: 2,000 rows × 5 visible
				// columns = 10,000 cells, compared with maxObjectExcelReturned. Below the limit,
				// the sheet is built in memory and its bytes are Base64-encoded. At or above it,
				// the string from the pagination exporter is returned unchanged.
				if ((tmpEntities.Count() * metaDatas[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
					excelBase64 = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = tmpEntities, Metadata = metaDatas.First(), JExpressionTranslated = jExpressionTranslated }));
				else
					excelBase64 = ExcelExportPagination<LnfNotaFiscalRateio>.CreateExcelDocumentFileMapPath("LnfNotaFiscalRateio", new ExcelExportPagination<LnfNotaFiscalRateio>.EntitiesToExport { Entities = tmpEntities, Metadata = metaDatas.First(), JExpressionTranslated = jExpressionTranslated } );
         
				// The caller receives one string: either Base64 file bytes or whatever the
				// paginated exporter produced, depending on the size test above.
				return excelBase64;
			} //from: public string GetLnfNotaFiscalRateioToExcel
		#region methods to Report

		/// <summary>
		/// The report endpoint zips a report definition with the assemblies it references, rather
		/// than returning rendered data.
		/// </summary>
		[Route("GetLnfNotaFiscalRateioToReportXml")]
			[HttpPost]
			[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
			public string GetLnfNotaFiscalRateioToReportXml(string[] parameters) {
				// Parameters are positional, six in all: [0] report name, also used as the .trdx
				// entry name; [1] search JSON; [2] translated expression; [3] details; [4] service
				// bus URL; [5] HasMedia flag.
				string reportName = parameters[0];
				string jEntitySearch = parameters[1];
				string jExpressionTranslated = parameters[2];
				string details = parameters[3];
				string serviceBusUrl = parameters[4];
				// Convert.ToBoolean accepts only "true"/"false" (case-insensitive, trimmed) and
				// throws FormatException on anything else. A null string gives false.
				bool HasMedia = Convert.ToBoolean(parameters[5]);
				Dictionary<string,string> properties = details.ConvertToDictionary();
         	
				string jBatchSaveEntity = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalRateio), jEntitySearch);
				var tmpEntities = repository.Context.GetLnfNotaFiscalRateioByEntitySearchNoAssociations(jBatchSaveEntity, jEntitySearch);

				// The metadata reshaping below follows the same rules as in the Excel export, and
				// the reshaped metadata is what goes into the report definition.
				List<BeltaroEntityReferenceInfo> metaDatas = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalRateio", true);
				if (properties.Count > 0) {
					foreach (var property in metaDatas[0].Properties) {
						property.IsBrowsable = properties.ContainsKey(property.Name);
						if (property.IsBrowsable && !properties[property.Name].IsNullOrEmpty())
									property.Caption = properties[property.Name];
						property.Order = property.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), property.Name) : -1;
					}
				}//from: if (properties.Count > 0) {

				BeltaroZip beltaroZip;
				beltaroZip = new BeltaroZip();

				string xmlReport;
				// The data source is named by assembly, type and member strings, together with the
				// raw search JSON, so renaming NotaFiscalEntradaDataSource or its members requires
				// changing these literals too.
				xmlReport = ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport{ReportName = reportName, Metadata = metaDatas.First(), DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports", DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalEntradaDataSource", DataSourceObject = "GetLnfNotaFiscalRateio", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jEntitySearch, ServiceBusUrl = serviceBusUrl, HasMedia = HasMedia });
				// The archive entry name is reportName plus ".trdx", so reportName must be usable
				// as a file name inside the zip.
				beltaroZip.AddStringContent(reportName + ".trdx", xmlReport);
				// MapPath uses HttpContext.Current, so this works only inside an ASP.NET request,
				// where HttpContext.Current is not null. Both DLLs must exist under ~/bin.
				beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
				beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

				string xmlBase64;
				// The whole zip is built in memory and returned as one Base64 string, so its size
				// grows with both DLLs on every call.
				xmlBase64 = Convert.ToBase64String(beltaroZip.GetZipBytes());
                              
				return xmlBase64;
			} //from: public string GetLnfNotaFiscalRateioToReportXml

        #endregion
			[Route("GetSampleLnfNotaFiscalRateio")]
			[HttpGet]
			[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
			public IQueryable<LnfNotaFiscalRateio> GetSampleLnfNotaFiscalRateio(string details) {

				// A null parsed search and an empty JSON string request an unfiltered query.
				// Take(100) followed by ToList() fetches at most 100 rows, and AsQueryable() wraps
				// that list, so anything composed on the result runs in memory over those rows.
				var qryResult = repository.Context.GetLnfNotaFiscalRateioByEntitySearchNoAssociations(null, "").Take(100).ToList().AsQueryable();
				return qryResult;
		} //from GetSampleLnfNotaFiscalRateio
 
        // ItemRateio: é representado pela tabela LnfNotaFiscalItemRateio
        [Route("GetLnfNotaFiscalItemRateio")]
			[HttpGet]
			[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
			public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateio() {

				// The repository's IQueryable is returned without materializing it, unlike the
				// sample endpoints.
				var qryGetLnfNotaFiscalItemRateio = repository.Context.GetLnfNotaFiscalItemRateio();
				return qryGetLnfNotaFiscalItemRateio;
			} //from GetLnfNotaFiscalItemRateio
 
			[Route("GetLnfNotaFiscalItemRateioNoAssociations")]
			[HttpGet]
			[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
			public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateioNoAssociations() {
				// Same as the previous endpoint but through the repository's NoAssociations query,
				// returned without materializing.
				var qryGetLnfNotaFiscalItemRateio = repository.Context.GetLnfNotaFiscalItemRateioNoAssociations();
				return qryGetLnfNotaFiscalItemRateio;
			} //from GetLnfNotaFiscalItemRateioNoAssociations
 
			[Route("GetLnfNotaFiscalItemRateioByEntitySearch")]
			[HttpGet]
			[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
			public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateioByEntitySearch(string jEntitySearch) {
				// The search JSON is parsed for LnfNotaFiscalItemRateio and handed to the
				// repository with the original string.
				string jBatchSaveEntity = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemRateio), jEntitySearch);

				var qryGetLnfNotaFiscalItemRateio = repository.Context.GetLnfNotaFiscalItemRateioByEntitySearch(jBatchSaveEntity, jEntitySearch);
				return qryGetLnfNotaFiscalItemRateio;
			} //from GetLnfNotaFiscalItemRateioByEntitySearch
 
			[Route("GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations")]
			[HttpGet]
			[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
			public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(string jEntitySearch) {
				// Same parse as the previous endpoint, but routed to the NoAssociations search
				// query.
				string jBatchSaveEntity = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemRateio), jEntitySearch);

				var qryGetLnfNotaFiscalItemRateio = repository.Context.GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(jBatchSaveEntity, jEntitySearch);
				return qryGetLnfNotaFiscalItemRateio;
		} //from GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations
 
        [Route("GetLnfNotaFiscalItemRateioToExcel")]
			[HttpPost]
			[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
			public string GetLnfNotaFiscalItemRateioToExcel(string[] parameters) {
				// Same three positional parameters as the rateio Excel export.
				string jEntitySearch = parameters[0];
				string jExpressionTranslated = parameters[1];
				string details = parameters[2];
				Dictionary<string,string> properties = details.ConvertToDictionary();
         	
				string jBatchSaveEntity = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemRateio), jEntitySearch);
				// Rows are ordered by IdNotaFiscalItemRateio before counting and export.
				var tmpEntities = repository.Context.GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(jBatchSaveEntity, jEntitySearch).OrderBy("IdNotaFiscalItemRateio asc");
         
				List<BeltaroEntityReferenceInfo> metaDatas = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemRateio");
				// Same visibility, caption and order rules as for rateio, applied to the
				// item-rateio metadata.
				if (properties.Count > 0) {
					foreach (var property in metaDatas[0].Properties) {
						property.IsBrowsable = properties.ContainsKey(property.Name);
						if (property.IsBrowsable && !properties[property.Name].IsNullOrEmpty())
									property.Caption = properties[property.Name];
						property.Order = property.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), property.Name) : -1;
					}
				}//from: if (properties.Count > 0) {
         
				string excelBase64;
				// Same size test: row count × visible columns against maxObjectExcelReturned picks
				// the in-memory or the paginated exporter.
				if ((tmpEntities.Count() * metaDatas[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
					excelBase64 = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = tmpEntities, Metadata = metaDatas.First(), JExpressionTranslated = jExpressionTranslated }));
				else
					excelBase64 = ExcelExportPagination<LnfNotaFiscalItemRateio>.CreateExcelDocumentFileMapPath("LnfNotaFiscalItemRateio", new ExcelExportPagination<LnfNotaFiscalItemRateio>.EntitiesToExport { Entities = tmpEntities, Metadata = metaDatas.First(), JExpressionTranslated = jExpressionTranslated } );
         
				return excelBase64;
			} //from: public string GetLnfNotaFiscalItemRateioToExcel
		#region methods to Report

		[Route("GetLnfNotaFiscalItemRateioToReportXml")]
			[HttpPost]
			[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
			public string GetLnfNotaFiscalItemRateioToReportXml(string[] parameters) {
				// Same six positional parameters as the rateio report, with [5] parsed by
				// Convert.ToBoolean.
				string reportName = parameters[0];
				string jEntitySearch = parameters[1];
				string jExpressionTranslated = parameters[2];
				string details = parameters[3];
				string serviceBusUrl = parameters[4];
				bool HasMedia = Convert.ToBoolean(parameters[5]);
				Dictionary<string,string> properties = details.ConvertToDictionary();
         	
				string jBatchSaveEntity = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemRateio), jEntitySearch);
				var tmpEntities = repository.Context.GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(jBatchSaveEntity, jEntitySearch);

				List<BeltaroEntityReferenceInfo> metaDatas = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemRateio", true);
				if (properties.Count > 0) {
					foreach (var property in metaDatas[0].Properties) {
						property.IsBrowsable = properties.ContainsKey(property.Name);
						if (property.IsBrowsable && !properties[property.Name].IsNullOrEmpty())
									property.Caption = properties[property.Name];
						property.Order = property.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), property.Name) : -1;
					}
				}//from: if (properties.Count > 0) {

				BeltaroZip beltaroZip;
				beltaroZip = new BeltaroZip();

				string xmlReport;
				// Only DataSourceObject differs from the rateio report, naming the item-rateio
				// member of the same data source type.
				xmlReport = ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport{ReportName = reportName, Metadata = metaDatas.First(), DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports", DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalEntradaDataSource", DataSourceObject = "GetLnfNotaFiscalItemRateio", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jEntitySearch, ServiceBusUrl = serviceBusUrl, HasMedia = HasMedia });
				beltaroZip.AddStringContent(reportName + ".trdx", xmlReport);
				// Both assemblies are added by server path again, so this also needs a live
				// request context.
				beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
				beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

				string xmlBase64;
				xmlBase64 = Convert.ToBase64String(beltaroZip.GetZipBytes());
                              
				return xmlBase64;
			} //from: public string GetLnfNotaFiscalItemRateioToReportXml

        #endregion
			[Route("GetSampleLnfNotaFiscalItemRateio")]
			[HttpGet]
			[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
			public IQueryable<LnfNotaFiscalItemRateio> GetSampleLnfNotaFiscalItemRateio(string details) {

				// As in the rateio sample: an unfiltered search capped at 100 rows, then wrapped
				// in memory.
				var qryResult = repository.Context.GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(null, "").Take(100).ToList().AsQueryable();
				return qryResult;
		} //from GetSampleLnfNotaFiscalItemRateio
 
        
			[Route("GetCondicaoPgto")]
			[HttpGet]
			[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
			public IQueryable<CondicaoPgto> GetCondicaoPgto() {

				// Queryable.AsQueryable returns the source unchanged if it already is IQueryable,
				// and otherwise wraps an enumerable so the signature holds.
				var qryGetCondicaoPgto = repository.Context.GetCondicaoPgto().AsQueryable();
				return qryGetCondicaoPgto;
			} //from GetCondicaoPgto
 
			[Route("GetCondicaoPgtoNoAssociations")]
			[HttpGet]
			[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
			public IQueryable<CondicaoPgto> GetCondicaoPgtoNoAssociations() {
				// Same AsQueryable wrapping as GetCondicaoPgto, over the NoAssociations query.
				var qryGetCondicaoPgto = repository.Context.GetCondicaoPgtoNoAssociations().AsQueryable();
				return qryGetCondicaoPgto;
			} //from GetCondicaoPgtoNoAssociations
 
			[Route("GetCondicaoPgtoByEntitySearch")]
			[HttpGet]
			[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
			public IQueryable<CondicaoPgto> GetCondicaoPgtoByEntitySearch(string jEntitySearch) {
				// The search JSON is parsed for the CondicaoPgto type before querying.
				string jBatchSaveEntity = EntitySearch.ParseFromJEntitySearch(typeof(CondicaoPgto), jEntitySearch);

				var qryGetCondicaoPgto = repository.Context.GetCondicaoPgtoByEntitySearch(jBatchSaveEntity, jEntitySearch).AsQueryable();
				return qryGetCondicaoPgto;
			} //from GetCondicaoPgtoByEntitySearch
 
			[Route("GetCondicaoPgtoByEntitySearchNoAssociations")]
			[HttpGet]
			[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
			public IQueryable<CondicaoPgto> GetCondicaoPgtoByEntitySearchNoAssociations(string jEntitySearch) {
				string jBatchSaveEntity = EntitySearch.ParseFromJEntitySearch(typeof(CondicaoPgto), jEntitySearch);

				// The NoAssociations search result is wrapped with AsQueryable, like the other
				// CondicaoPgto reads.
				var qryGetCondicaoPgto = repository.Context.GetCondicaoPgtoByEntitySearchNoAssociations(jBatchSaveEntity, jEntitySearch).AsQueryable();
				return qryGetCondicaoPgto;
		} //from GetCondicaoPgtoByEntitySearchNoAssociations
 
        [Route("GetCondicaoPgtoToExcel")]
			[HttpPost]
			[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
			public string GetCondicaoPgtoToExcel(string[] parameters) {
				string jEntitySearch = parameters[0];
				string jExpressionTranslated = parameters[1];
				string details = parameters[2];
				Dictionary<string,string> properties = details.ConvertToDictionary();
         	
				string jBatchSaveEntity = EntitySearch.ParseFromJEntitySearch(typeof(CondicaoPgto), jEntitySearch);
				// AsQueryable comes before the string OrderBy so the dynamic LINQ ordering
				// applies. Rows are ordered by IdCondicaoPagamento.
				var tmpEntities = repository.Context.GetCondicaoPgtoByEntitySearchNoAssociations(jBatchSaveEntity, jEntitySearch).AsQueryable().OrderBy("IdCondicaoPagamento asc");
         
				List<BeltaroEntityReferenceInfo> metaDatas = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.CondicaoPgto");
				// Same metadata reshaping rules, applied to CondicaoPgto.
				if (properties.Count > 0) {
					foreach (var property in metaDatas[0].Properties) {
						property.IsBrowsable = properties.ContainsKey(property.Name);
						if (property.IsBrowsable && !properties[property.Name].IsNullOrEmpty())
									property.Caption = properties[property.Name];
						property.Order = property.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), property.Name) : -1;
					}
				}//from: if (properties.Count > 0) {
         
				string excelBase64;
				// If the in-memory path is taken, the returned string is Base64 file bytes.
				// Otherwise it is the paginated exporter's result for CondicaoPgto.
				if ((tmpEntities.Count() * metaDatas[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
					excelBase64 = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = tmpEntities, Metadata = metaDatas.First(), JExpressionTranslated = jExpressionTranslated }));
				else
					excelBase64 = ExcelExportPagination<CondicaoPgto>.CreateExcelDocumentFileMapPath("CondicaoPgto", new ExcelExportPagination<CondicaoPgto>.EntitiesToExport { Entities = tmpEntities, Metadata = metaDatas.First(), JExpressionTranslated = jExpressionTranslated } );
         
				return excelBase64;
			} //from: public string GetCondicaoPgtoToExcel
		#region methods to Report

		[Route("GetCondicaoPgtoToReportXml")]
			[HttpPost]
			[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
			public string GetCondicaoPgtoToReportXml(string[] parameters) {
				// Same six positional parameters, so callers must send every one, including the
				// boolean flag as text.
				string reportName = parameters[0];
				string jEntitySearch = parameters[1];
				string jExpressionTranslated = parameters[2];
				string details = parameters[3];
				string serviceBusUrl = parameters[4];
				bool HasMedia = Convert.ToBoolean(parameters[5]);
				Dictionary<string,string> properties = details.ConvertToDictionary();
         	
				string jBatchSaveEntity = EntitySearch.ParseFromJEntitySearch(typeof(CondicaoPgto), jEntitySearch);
				var tmpEntities = repository.Context.GetCondicaoPgtoByEntitySearchNoAssociations(jBatchSaveEntity, jEntitySearch);

				List<BeltaroEntityReferenceInfo> metaDatas = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.CondicaoPgto", true);
				if (properties.Count > 0) {
					foreach (var property in metaDatas[0].Properties) {
						property.IsBrowsable = properties.ContainsKey(property.Name);
						if (property.IsBrowsable && !properties[property.Name].IsNullOrEmpty())
									property.Caption = properties[property.Name];
						property.Order = property.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), property.Name) : -1;
					}
				}//from: if (properties.Count > 0) {

				BeltaroZip beltaroZip;
				beltaroZip = new BeltaroZip();

				string xmlReport;
				// DataSourceObject names the CondicaoPgto member of the shared report data source
				// type.
				xmlReport = ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport{ReportName = reportName, Metadata = metaDatas.First(), DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports", DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalEntradaDataSource", DataSourceObject = "GetCondicaoPgto", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jEntitySearch, ServiceBusUrl = serviceBusUrl, HasMedia = HasMedia });
				beltaroZip.AddStringContent(reportName + ".trdx", xmlReport);
				beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
				beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

				string xmlBase64;
				xmlBase64 = Convert.ToBase64String(beltaroZip.GetZipBytes());
                              
				return xmlBase64;
			} //from: public string GetCondicaoPgtoToReportXml

        #endregion
			[Route("GetSampleCondicaoPgto")]
			[HttpGet]
			[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize()]
			public IQueryable<CondicaoPgto> GetSampleCondicaoPgto(string details) {

				// Materialized into a List here, then exposed as IQueryable on return, so at most
				// 100 rows ever reach the client.
				List<CondicaoPgto> qryResult = repository.Context.GetCondicaoPgtoByEntitySearchNoAssociations(null, "").Take(100).ToList();
				return qryResult.AsQueryable();
		} //from GetSampleCondicaoPgto
 
        
			[Route("GetCodigoFiscalOperacao")]
			[HttpGet]
			[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
			public IQueryable<CodigoFiscalOperacao> GetCodigoFiscalOperacao() {

				// The CodigoFiscalOperacao read uses the same AsQueryable wrapping, typed
				// explicitly.
				IQueryable<CodigoFiscalOperacao> qryGetCodigoFiscalOperacao = repository.Context.GetCodigoFiscalOperacao().AsQueryable();
				return qryGetCodigoFiscalOperacao;
			} //from GetCodigoFiscalOperacao
 
			[Route("GetCodigoFiscalOperacaoNoAssociations")]
			[HttpGet]
			[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
			public IQueryable<CodigoFiscalOperacao> GetCodigoFiscalOperacaoNoAssociations() {
				// NoAssociations variant of the CodigoFiscalOperacao read, with the same
				// AsQueryable wrapping.
				IQueryable<CodigoFiscalOperacao> qryGetCodigoFiscalOperacao = repository.Context.GetCodigoFiscalOperacaoNoAssociations().AsQueryable();
				return qryGetCodigoFiscalOperacao;
		} //from GetCodigoFiscalOperacaoNoAssociations
	}
}
