/*
 * Serves Web API endpoints that query, export and report on LogPedidoItemMovimentacao,
 * LogPedidoMovimentacao and SimulacaoCondicaoPamentoParcelas records, passing each query to
 * repository.Context. Filters arrive as JSON entity-search strings.
 * EntitySearch.ParseFromJEntitySearch parses them, and both the parsed and the raw string go to
 * the context. The Excel methods read a positional string array, hide, rename and reorder metadata
 * properties from a caption list, and then pick either an in-memory workbook encoded as Base64 or
 * a paginated export, based on rows times visible columns. The report methods build a .trdx
 * definition, zip it with two bin assemblies and return the zip as Base64.
 */
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Compra.BV.PedidoCompra;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;

namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
	public partial class BeltaroOperacionalCompraPedidoCompraController : ApiController
	{
				#region Get LogPedidoItemMovimentacao
				//LogPedidoItemMovimentacao
		[Route("GetLogPedidoItemMovimentacaoToExcel")]
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		[HttpPost]
		public String GetLogPedidoItemMovimentacaoToExcel(string[] parameters)
		{
			// The parameters array is positional: [0] is the filter JSON, [1] the translated
			// expression text and [2] the localized caption list. With fewer than three elements,
			// an IndexOutOfRangeException is thrown before any query runs.
			string filterEntitySearch = parameters[0];
			string jExpressionTranslated = parameters[1];
			string jPropertyCaptionLocalized = parameters[2];
			// Splits the caption string on the given separators into property-name-to-caption
			// pairs. The keys later decide which columns are visible and in what order.
			Dictionary<String, String> propertyCaption = jPropertyCaptionLocalized.ConvertToDictionary(",", "[", ":", "]");
			string parsedEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LogPedidoItemMovimentacao), filterEntitySearch, false, false, false);
			// The dynamic OrderBy sorts the rows by DataHoraLog ascending, so the export order is
			// fixed. The result is still a deferred query: Count() below runs it once, and the
			// export runs it again.
			var result = repository.Context.GetLogPedidoItemMovimentacaoByEntitySearchNoAssociations(parsedEntitySearch, filterEntitySearch).OrderBy("DataHoraLog asc", new object[] { });
            // The metadata is looked up by the fully qualified entity name. meta[0] is treated as
            // this entity's definition, so an empty list would throw at the first index below.
            List<BeltaroEntityReferenceInfo> meta = repository.Context.GetMetaDataObject(LogPedidoItemMovimentacao.NameSpace + "." + LogPedidoItemMovimentacao.EntityName, false, false);
            // An empty caption dictionary leaves the metadata exactly as returned, so every
            // property keeps its original IsBrowsable flag, caption and order.
            if (propertyCaption.Count > 0)
			{
				foreach (PropertyDefinitions propDef in meta[0].Properties)
				{
					// A property is visible only if the caption list names it. Every property not
					// listed is hidden, even if it was browsable before.
					propDef.IsBrowsable = propertyCaption.ContainsKey(propDef.Name);
					// A listed name with an empty caption stays visible and keeps its metadata
					// caption, so the client can choose a column without renaming it.
					if (propDef.IsBrowsable && !propertyCaption[propDef.Name].IsNullOrEmpty())
						propDef.Caption = propertyCaption[propDef.Name];
					// Order is the property's position among the dictionary keys. For example,
					// with keys Id, DataHoraLog and Usuario, DataHoraLog gets Order 1, and a
					// hidden property gets -1.
					propDef.Order = propDef.IsBrowsable ? Array.IndexOf(propertyCaption.Keys.ToArray(), propDef.Name) : -1;
				}
			}
			
			string	exportExcelData;
			// Cell count decides the export path. For example, 200 rows with 5 visible columns
			// gives 1000 cells. A value strictly below maxObjectExcelReturned builds the workbook
			// in memory; an equal or larger value takes the paginated branch.
			if((result.Count() * meta[0].Properties.Count(p=>p.IsBrowsable)) < maxObjectExcelReturned)
			{
			// The whole workbook is built as bytes and Base64 encoded, so the response body
			// carries the file content itself.
			exportExcelData = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]{
				new ExcelExport.EntitiesToExport()
				{
					Entities = result,
                    Metadata = meta.First(),
					JExpressionTranslated = jExpressionTranslated					
				}
			}));
			}
			else
			{
				// The paginated export receives the entity name and the same query and metadata.
				// Its returned string goes back unchanged, so callers get a different kind of
				// string depending on which branch ran.
				exportExcelData = ExcelExportPagination<LogPedidoItemMovimentacao>.CreateExcelDocumentFileMapPath("LogPedidoItemMovimentacao", new ExcelExportPagination<LogPedidoItemMovimentacao>.EntitiesToExport[]{
				new ExcelExportPagination<LogPedidoItemMovimentacao>.EntitiesToExport()
				{
					Entities = result,
                    Metadata = meta.First(),
					JExpressionTranslated = jExpressionTranslated					
				}
			});
			}
			return exportExcelData;
		}

		
		/// <summary>
		/// Builds a report definition for the filtered records and returns it zipped and Base64
		/// encoded.
		/// </summary>
		[Route("GetLogPedidoItemMovimentacaoToReportXml")]
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		[HttpPost]
		public String GetLogPedidoItemMovimentacaoToReportXml(string[] parameters)
		{
			// Six positional parameters are expected. reportName also becomes the .trdx entry name
			// inside the zip.
			string reportName = parameters[0];
			string filterEntitySearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string jPropertyCaptionLocalized = parameters[3];
			string serviceBusUrl = parameters[4];
			// Convert.ToBoolean accepts "True" or "False" in any letter case and returns false for
			// null. Any other text throws FormatException.
			bool hasMedia = Convert.ToBoolean(parameters[5]);
			Dictionary<String, String> propertyCaption = jPropertyCaptionLocalized.ConvertToDictionary(",", "[", ":", "]");
			string parsedEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LogPedidoItemMovimentacao), filterEntitySearch, false, false, false);
			var result = repository.Context.GetLogPedidoItemMovimentacaoByEntitySearchNoAssociations(parsedEntitySearch, filterEntitySearch);

            List<BeltaroEntityReferenceInfo> meta = repository.Context.GetMetaDataObject(LogPedidoItemMovimentacao.NameSpace + "." + LogPedidoItemMovimentacao.EntityName, true, false);
            // Uses the same caption handling as the Excel export, so the report columns follow the
            // client's list and order.
            if (propertyCaption.Count > 0)
            {
                foreach (PropertyDefinitions propDef in meta[0].Properties)
                {
                    propDef.IsBrowsable = propertyCaption.ContainsKey(propDef.Name);
                    if (propDef.IsBrowsable && !propertyCaption[propDef.Name].IsNullOrEmpty())
                        propDef.Caption = propertyCaption[propDef.Name];
                    propDef.Order = propDef.IsBrowsable ? Array.IndexOf(propertyCaption.Keys.ToArray(), propDef.Name) : -1;
                }
            }

			// The report receives the raw filter JSON as JQueryExpression and names a data source
			// assembly, type and method together with the service bus URL. The metadata, adjusted
			// by the caption step, supplies its columns.
			BeltaroZip BK = new BeltaroZip();
			BK.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport{ 
				ReportName = reportName,
				Metadata = meta.First(),
				DataSourceAssembly = "Beltaro.Operacional.Compra.BV.Reports",
				DataSourceFullName = "Beltaro.Operacional.Compra.BV.Reports.PedidoCompraDataSource",
				DataSourceObject = "GetLogPedidoItemMovimentacao",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = filterEntitySearch,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));
			// The bundled files include the assembly named as DataSourceAssembly. MapPath goes
			// through HttpContext.Current, which is null outside an ASP.NET request, so this line
			// would then throw.
			BK.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
			BK.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));

			// GetZipBytes is called only after every entry is added, so the archive holds the
			// .trdx plus both assemblies.
			return Convert.ToBase64String(BK.GetZipBytes());
		}

		
		/// <summary>
		/// Returns up to 100 unfiltered rows as sample data. No ordering is applied, so which rows
		/// appear depends on the store.
		/// </summary>
		[Route("GetSampleLogPedidoItemMovimentacao")]
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		[HttpGet]
		public IQueryable<LogPedidoItemMovimentacao> GetSampleLogPedidoItemMovimentacao(string details)
		{
			// A null parsed search with an empty raw string asks the context for an unfiltered
			// query. Copying into a List fetches the rows now rather than leaving a deferred
			// query.
			var result = new List<LogPedidoItemMovimentacao>(repository.Context.GetLogPedidoItemMovimentacaoByEntitySearchNoAssociations(null, string.Empty).Take(100));

			return result.AsQueryable();
		}
		
		
		/// <summary>
		/// Only jEntitySearch[0] is read. The parsed and raw forms of that filter are cached, and
		/// the returned Guid is the key for later lookups.
		/// </summary>
		[Route("AddLogPedidoItemMovimentacaoEntitySearchId")]
		[HttpPost]
		public Guid AddLogPedidoItemMovimentacaoEntitySearchId(String[] jEntitySearch)
		{
			////Once created by the API, set this EntitySearchId to the Query to LogPedidoItemMovimentacaos
			return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(LogPedidoItemMovimentacao), jEntitySearch[0], false, false, false), jEntitySearch[0]);
		}
		
		/// <summary>
		/// Takes a Guid like the one returned by AddLogPedidoItemMovimentacaoEntitySearchId and
		/// returns the records of the search cached under it.
		/// </summary>
		[Route("GetLogPedidoItemMovimentacaoByEntitySearchIdNoAssociations")]
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		[HttpGet]
		public IQueryable<LogPedidoItemMovimentacao> GetLogPedidoItemMovimentacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// AsQueryable adapts whatever the context returns. An existing IQueryable is passed
			// through, and an in-memory sequence becomes one whose further operators run in
			// memory.
			return repository.Context.GetLogPedidoItemMovimentacaoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
		}


		#endregion

		#region Get LogPedidoMovimentacao
				//LogPedidoMovimentacao
		[Route("GetLogPedidoMovimentacao")]
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		[HttpGet]
		public IQueryable<LogPedidoMovimentacao> GetLogPedidoMovimentacao()
		{
            // Returns the context's full query with no filter applied.
            return repository.Context.GetLogPedidoMovimentacao();
        }
		
		[Route("GetLogPedidoMovimentacaoNoAssociations")]
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		[HttpGet]
		public IQueryable<LogPedidoMovimentacao> GetLogPedidoMovimentacaoNoAssociations()
		{
			return repository.Context.GetLogPedidoMovimentacaoNoAssociations();
		}
		
		/// <summary>
		/// Filters with a JSON entity search. The parsed form and the original string are both
		/// given to the context.
		/// </summary>
		[Route("GetLogPedidoMovimentacaoByEntitySearch")]
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		[HttpGet]
		public IQueryable<LogPedidoMovimentacao> GetLogPedidoMovimentacaoByEntitySearch(String jEntitySearch)
		{
			// The three false flags match every other parse call here, so a filter behaves the
			// same across query, export and report endpoints.
			string parsedEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LogPedidoMovimentacao), jEntitySearch, false, false, false);
			return repository.Context.GetLogPedidoMovimentacaoByEntitySearch(parsedEntitySearch, jEntitySearch);
		}
		
		[Route("GetLogPedidoMovimentacaoByEntitySearchNoAssociations")]
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		[HttpGet]
		public IQueryable<LogPedidoMovimentacao> GetLogPedidoMovimentacaoByEntitySearchNoAssociations(String jEntitySearch)
		{
			string parsedEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LogPedidoMovimentacao), jEntitySearch, false, false, false);
			return repository.Context.GetLogPedidoMovimentacaoByEntitySearchNoAssociations(parsedEntitySearch, jEntitySearch);
		}

		/// <summary>
		/// Follows the same steps as the item-log Excel export, for LogPedidoMovimentacao records.
		/// </summary>
		[Route("GetLogPedidoMovimentacaoToExcel")]
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		[HttpPost]
		public String GetLogPedidoMovimentacaoToExcel(string[] parameters)
		{
			string filterEntitySearch = parameters[0];
			string jExpressionTranslated = parameters[1];
			string jPropertyCaptionLocalized = parameters[2];
			Dictionary<String, String> propertyCaption = jPropertyCaptionLocalized.ConvertToDictionary(",", "[", ":", "]");
			string parsedEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LogPedidoMovimentacao), filterEntitySearch, false, false, false);
			// Also sorted by DataHoraLog ascending, so both log exports list entries in the same
			// time order.
			var result = repository.Context.GetLogPedidoMovimentacaoByEntitySearchNoAssociations(parsedEntitySearch, filterEntitySearch).OrderBy("DataHoraLog asc", new object[] { });
            List<BeltaroEntityReferenceInfo> meta = repository.Context.GetMetaDataObject(LogPedidoMovimentacao.NameSpace + "." + LogPedidoMovimentacao.EntityName, false, false);
            if (propertyCaption.Count > 0)
			{
				foreach (PropertyDefinitions propDef in meta[0].Properties)
				{
					propDef.IsBrowsable = propertyCaption.ContainsKey(propDef.Name);
					if (propDef.IsBrowsable && !propertyCaption[propDef.Name].IsNullOrEmpty())
						propDef.Caption = propertyCaption[propDef.Name];
					propDef.Order = propDef.IsBrowsable ? Array.IndexOf(propertyCaption.Keys.ToArray(), propDef.Name) : -1;
				}
			}
			
			string	exportExcelData;
			// For example, 1000 rows with 8 visible columns gives 8000 cells; if that is not below
			// maxObjectExcelReturned, the paginated branch runs.
			if((result.Count() * meta[0].Properties.Count(p=>p.IsBrowsable)) < maxObjectExcelReturned)
			{
			exportExcelData = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]{
				new ExcelExport.EntitiesToExport()
				{
					Entities = result,
                    Metadata = meta.First(),
					JExpressionTranslated = jExpressionTranslated					
				}
			}));
			}
			else
			{
				// "LogPedidoMovimentacao" is the name handed to the paginated export, matching the
				// entity exported.
				exportExcelData = ExcelExportPagination<LogPedidoMovimentacao>.CreateExcelDocumentFileMapPath("LogPedidoMovimentacao", new ExcelExportPagination<LogPedidoMovimentacao>.EntitiesToExport[]{
				new ExcelExportPagination<LogPedidoMovimentacao>.EntitiesToExport()
				{
					Entities = result,
                    Metadata = meta.First(),
					JExpressionTranslated = jExpressionTranslated					
				}
			});
			}
			return exportExcelData;
		}


		/// <summary>
		/// Same report construction as the item-log report, except that DataSourceObject names
		/// GetLogPedidoMovimentacao.
		/// </summary>
		[Route("GetLogPedidoMovimentacaoToReportXml")]
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		[HttpPost]
		public String GetLogPedidoMovimentacaoToReportXml(string[] parameters)
		{
			string reportName = parameters[0];
			string filterEntitySearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string jPropertyCaptionLocalized = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);
			Dictionary<String, String> propertyCaption = jPropertyCaptionLocalized.ConvertToDictionary(",", "[", ":", "]");
			string parsedEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LogPedidoMovimentacao), filterEntitySearch, false, false, false);
			var result = repository.Context.GetLogPedidoMovimentacaoByEntitySearchNoAssociations(parsedEntitySearch, filterEntitySearch);

            // Like the other report path, metadata here is requested with a true second argument,
            // unlike the Excel path's false.
            List<BeltaroEntityReferenceInfo> meta = repository.Context.GetMetaDataObject(LogPedidoMovimentacao.NameSpace + "." + LogPedidoMovimentacao.EntityName, true, false);
            if (propertyCaption.Count > 0)
            {
                foreach (PropertyDefinitions propDef in meta[0].Properties)
                {
                    propDef.IsBrowsable = propertyCaption.ContainsKey(propDef.Name);
                    if (propDef.IsBrowsable && !propertyCaption[propDef.Name].IsNullOrEmpty())
                        propDef.Caption = propertyCaption[propDef.Name];
                    propDef.Order = propDef.IsBrowsable ? Array.IndexOf(propertyCaption.Keys.ToArray(), propDef.Name) : -1;
                }
            }

			BeltaroZip BK = new BeltaroZip();
			BK.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport{ 
				ReportName = reportName,
				Metadata = meta.First(),
				DataSourceAssembly = "Beltaro.Operacional.Compra.BV.Reports",
				DataSourceFullName = "Beltaro.Operacional.Compra.BV.Reports.PedidoCompraDataSource",
				DataSourceObject = "GetLogPedidoMovimentacao",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = filterEntitySearch,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));
			BK.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
			BK.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));

			return Convert.ToBase64String(BK.GetZipBytes());
		}

		
		/// <summary>
		/// Returns at most 100 rows with no filter or ordering, copied into a list before
		/// returning.
		/// </summary>
		[Route("GetSampleLogPedidoMovimentacao")]
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		[HttpGet]
		public IQueryable<LogPedidoMovimentacao> GetSampleLogPedidoMovimentacao(string details)
		{
			var result = new List<LogPedidoMovimentacao>(repository.Context.GetLogPedidoMovimentacaoByEntitySearchNoAssociations(null, string.Empty).Take(100));

			return result.AsQueryable();
		}
		
		
		/// <summary>
		/// Caches the first element's filter in parsed and raw form and returns the Guid key.
		/// </summary>
		[Route("AddLogPedidoMovimentacaoEntitySearchId")]
		[HttpPost]
		public Guid AddLogPedidoMovimentacaoEntitySearchId(String[] jEntitySearch)
		{
			////Once created by the API, set this EntitySearchId to the Query to LogPedidoMovimentacaos
			return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(LogPedidoMovimentacao), jEntitySearch[0], false, false, false), jEntitySearch[0]);
		}
		
		/// <summary>
		/// Looks up LogPedidoMovimentacao records by a Guid from the cache.
		/// </summary>
		[Route("GetLogPedidoMovimentacaoByEntitySearchIdNoAssociations")]
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		[HttpGet]
		public IQueryable<LogPedidoMovimentacao> GetLogPedidoMovimentacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			return repository.Context.GetLogPedidoMovimentacaoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
		}


		#endregion

		#region Get SimulacaoCondicaoPamentoParcelas
				//SimulacaoCondicaoPamentoParcelas
		[Route("GetSimulacaoCondicaoPamentoParcelas")]
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		[HttpGet]
		public IQueryable<SimulacaoCondicaoPamentoParcelas> GetSimulacaoCondicaoPamentoParcelas()
		{
            // Each query here goes through AsQueryable<SimulacaoCondicaoPamentoParcelas>(), which
            // keeps an IQueryable as is or wraps an in-memory sequence.
            return repository.Context.GetSimulacaoCondicaoPamentoParcelas().AsQueryable<SimulacaoCondicaoPamentoParcelas>();
        }
		
		[Route("GetSimulacaoCondicaoPamentoParcelasNoAssociations")]
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		[HttpGet]
		public IQueryable<SimulacaoCondicaoPamentoParcelas> GetSimulacaoCondicaoPamentoParcelasNoAssociations()
		{
			return repository.Context.GetSimulacaoCondicaoPamentoParcelasNoAssociations().AsQueryable<SimulacaoCondicaoPamentoParcelas>();
		}
		
		/// <summary>
		/// Same filter handling as the other ByEntitySearch endpoints, with the type set to
		/// SimulacaoCondicaoPamentoParcelas.
		/// </summary>
		[Route("GetSimulacaoCondicaoPamentoParcelasByEntitySearch")]
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		[HttpGet]
		public IQueryable<SimulacaoCondicaoPamentoParcelas> GetSimulacaoCondicaoPamentoParcelasByEntitySearch(String jEntitySearch)
		{
			string parsedEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(SimulacaoCondicaoPamentoParcelas), jEntitySearch, false, false, false);
			return repository.Context.GetSimulacaoCondicaoPamentoParcelasByEntitySearch(parsedEntitySearch, jEntitySearch).AsQueryable<SimulacaoCondicaoPamentoParcelas>();
		}
		
		[Route("GetSimulacaoCondicaoPamentoParcelasByEntitySearchNoAssociations")]
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		[HttpGet]
		public IQueryable<SimulacaoCondicaoPamentoParcelas> GetSimulacaoCondicaoPamentoParcelasByEntitySearchNoAssociations(String jEntitySearch)
		{
			string parsedEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(SimulacaoCondicaoPamentoParcelas), jEntitySearch, false, false, false);
			return repository.Context.GetSimulacaoCondicaoPamentoParcelasByEntitySearchNoAssociations(parsedEntitySearch, jEntitySearch).AsQueryable<SimulacaoCondicaoPamentoParcelas>();
		}

		/// <summary>
		/// Excel export for SimulacaoCondicaoPamentoParcelas, with the same caption and size rules
		/// as the log exports.
		/// </summary>
		[Route("GetSimulacaoCondicaoPamentoParcelasToExcel")]
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		[HttpPost]
		public String GetSimulacaoCondicaoPamentoParcelasToExcel(string[] parameters)
		{
			string filterEntitySearch = parameters[0];
			string jExpressionTranslated = parameters[1];
			string jPropertyCaptionLocalized = parameters[2];
			Dictionary<String, String> propertyCaption = jPropertyCaptionLocalized.ConvertToDictionary(",", "[", ":", "]");
			string parsedEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(SimulacaoCondicaoPamentoParcelas), filterEntitySearch, false, false, false);
			// These rows have no DataHoraLog sort, so they are ordered by Id ascending. The
			// dynamic OrderBy runs on the AsQueryable result.
			var result = repository.Context.GetSimulacaoCondicaoPamentoParcelasByEntitySearchNoAssociations(parsedEntitySearch, filterEntitySearch).AsQueryable<SimulacaoCondicaoPamentoParcelas>().OrderBy("Id asc", new object[] { });
            List<BeltaroEntityReferenceInfo> meta = repository.Context.GetMetaDataObject(SimulacaoCondicaoPamentoParcelas.NameSpace + "." + SimulacaoCondicaoPamentoParcelas.EntityName, false, false);
            if (propertyCaption.Count > 0)
			{
				foreach (PropertyDefinitions propDef in meta[0].Properties)
				{
					propDef.IsBrowsable = propertyCaption.ContainsKey(propDef.Name);
					if (propDef.IsBrowsable && !propertyCaption[propDef.Name].IsNullOrEmpty())
						propDef.Caption = propertyCaption[propDef.Name];
					propDef.Order = propDef.IsBrowsable ? Array.IndexOf(propertyCaption.Keys.ToArray(), propDef.Name) : -1;
				}
			}
			
			string	exportExcelData;
			// For example, 50 rows with 4 visible columns gives 200 cells, which uses the
			// in-memory path whenever maxObjectExcelReturned is above 200.
			if((result.Count() * meta[0].Properties.Count(p=>p.IsBrowsable)) < maxObjectExcelReturned)
			{
			exportExcelData = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]{
				new ExcelExport.EntitiesToExport()
				{
					Entities = result,
                    Metadata = meta.First(),
					JExpressionTranslated = jExpressionTranslated					
				}
			}));
			}
			else
			{
				// The paginated branch receives "SimulacaoCondicaoPamentoParcelas" as its name,
				// with the same query and adjusted metadata.
				exportExcelData = ExcelExportPagination<SimulacaoCondicaoPamentoParcelas>.CreateExcelDocumentFileMapPath("SimulacaoCondicaoPamentoParcelas", new ExcelExportPagination<SimulacaoCondicaoPamentoParcelas>.EntitiesToExport[]{
				new ExcelExportPagination<SimulacaoCondicaoPamentoParcelas>.EntitiesToExport()
				{
					Entities = result,
                    Metadata = meta.First(),
					JExpressionTranslated = jExpressionTranslated					
				}
			});
			}
			// Returns Base64 workbook content or the paginated export's string, depending on the
			// branch taken above.
			return exportExcelData;
		}

		#endregion
	
    }
}
