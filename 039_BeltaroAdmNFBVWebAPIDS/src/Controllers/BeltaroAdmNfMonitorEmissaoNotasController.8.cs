/*
 * Serves a Web API controller, one partial of its class, whose actions mostly hand work to
 * repository.Context and return the result. The actions cover client factory, metadata and domain
 * lookups, three lookup sources, one KPI range list, and query, export and sample endpoints for
 * LnfNotaFiscalXml and LnfNotaFiscalLog, plus plain queries for xmlAssinado. Search actions turn a
 * JSON entity-search string into a where clause with EntitySearch.ParseFromJEntitySearch, then
 * pass both the clause and the raw string to the context. Each export builds a query, loads
 * metadata and rewrites column visibility, captions and order from a translated-columns map. It
 * then returns base64 text: either an Excel workbook, or a zip with a .trdx report definition and
 * two assemblies from the site's bin folder. The repository field and the maxObjectExcelReturned
 * limit are shared by all these actions.
 */
using Beltaro.DataService;
using Beltaro.Adm.NF.BV.MonitorEmissaoNotas;
using Beltaro.Adm.NF.BV.Domains;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Data;
using System;
using System.Linq;
using System.Web.Http;
using Breeze.WebApi2;
using Newtonsoft.Json;
using System.Linq.Expressions;
using System.Web;
using System.IO.Compression;
using System.Collections.Generic;
using static Beltaro.LinqExtensions.Dynamic.DynamicQueryable;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
	public partial class BeltaroAdmNfMonitorEmissaoNotasController : ApiController
	{

		#region Propriedades


		#endregion

		#region :: Métodos da Factory ::

		[Route("GetClientFactory")]
		[HttpGet]
		public string[] GetClientFactory(string entityName, bool erp = false)
		{
			// Passes entityName and the erp flag through unchanged and returns the context's
			// string array as is.
			return repository.Context.GetClientFactory(entityName, erp);
		}

		[Route("GetClientFactoryCustomEvents")]
		[HttpGet]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
		{
			// Same pass-through as GetClientFactory, but for the custom-event variant of the
			// factory data.
			return repository.Context.GetClientFactoryCustomEvents(entityName, erp);
		}

		[Route("GetMetaData")]
		[HttpGet]
		public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
		{
			// Prefixes the namespace so the context receives a full type name. For example,
			// "LnfNotaFiscalLog" becomes "Beltaro.Adm.NF.BV.MonitorEmissaoNotas.LnfNotaFiscalLog";
			// with the default empty entityName the name ends at the trailing dot.
			List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.MonitorEmissaoNotas." + entityName, false, true);
			// With allComposition false, only entries whose ClassName equals entityName exactly
			// are kept, so any related entries the context returned are dropped; with true, the
			// whole list goes back.
			return allComposition ? metadata : metadata.Where(e => e.ClassName == entityName).ToList();
		}

		[Route("GetSecurityInfo")]
		[HttpGet]
		public string[] GetSecurityInfo()
		{
			// arrayInfo[0] = assembly name
			// arrayInfo[1] = Nome do controller(classe) onde estão os atributos de segurança no Controller
			// arrayInfo[2] = Segurança para a action GetEntities (não contemplado no Breeze, mas que é controlado em todos os Controllers para obter as entidades do contexto)

			string[] arrayInfo = { "Beltaro.Adm.NF.BV", "BeltaroAdmNfMonitorEmissaoNotas", "BeltaroAdmNfMonitorEmissaoNotas/ActionName" };
			// A new array is built on each call; its three positions follow the fixed order
			// described above.
			return arrayInfo;
		}

		[Route("GetEntities")]
		[HttpGet]
		public object[] GetEntities()
		{
			// Every call throws, so this route never returns entities; clients get the error
			// message instead.
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}

		[Route("GetTemplateReport")]
		[HttpGet]
		public string GetTemplateReport(string reportPath)
		{
			// The zip holds the template file resolved from reportPath plus two assemblies from
			// ~/bin, and is returned as base64 so the binary travels as a plain string.
			BeltaroZip beltaroZip = new BeltaroZip();
			// Arquivo de apoio
			beltaroZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
			// Dlls
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
			// Streaming
			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}

		[Route("GetReportDataSource")]
		[HttpGet]
		public string GetReportDataSource()
		{
			BeltaroZip beltaroZip = new BeltaroZip();
			// Dlls
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
			// Same two assemblies as GetTemplateReport, but with no template file, so the zip
			// holds only the assemblies.
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
			// Streaming
			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}

		[Route("GetDomainsInfo")]
		[HttpGet]
		public string[] GetDomainsInfo(string domainNames)
		{
			// domainNames goes to DomainHelper as a single string; any splitting into several
			// names is left to the helper.
			return DomainHelper.GetDomainsInfo(domainNames);
		}

		[Route("GetDomainValues")]
		[HttpGet]
		public Dictionary<string, string> GetDomainValues(string domainName)
		{
			// Returns the helper's dictionary for one domain name.
			return DomainHelper.GetDomainValues(domainName);
		}


		#endregion

		#region :: Métodos de LookUp ::

		#region :: LookUpTbcPfjDestinatario ::

		/// <summary>
		/// Each lookup source below has a pair of actions: an unfiltered query and a search that
		/// takes a property name and a JSON search string.
		/// </summary>
		[BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
		[Route("GetAllLookUpTbcPfjDestinatario")]
		[HttpGet]
		public IQueryable<LookUpTbcPfjDestinatario> GetAllLookUpTbcPfjDestinatario()
		{
			return repository.Context.GetAllLookUpTbcPfjDestinatario();
		}

		[BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
		[Route("GetLookUpTbcPfjDestinatarioByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpTbcPfjDestinatario> GetLookUpTbcPfjDestinatarioByEntitySearch(string propertyName, string jEntitySearch)
		{
			// Here the JSON is parsed with only the true flag and the parsed result goes straight
			// to the context. The entity endpoints further down instead pass the entity type and
			// false to get a where-clause string.
			return repository.Context.GetLookUpTbcPfjDestinatarioByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		#endregion

		#region :: LookUpTbcPfjEmissor ::

		[BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
		[Route("GetAllLookUpTbcPfjEmissor")]
		[HttpGet]
		public IQueryable<LookUpTbcPfjEmissor> GetAllLookUpTbcPfjEmissor()
		{
			// Unfiltered lookup query for the emissor source, returned as built by the context.
			return repository.Context.GetAllLookUpTbcPfjEmissor();
		}

		[BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
		[Route("GetLookUpTbcPfjEmissorByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpTbcPfjEmissor> GetLookUpTbcPfjEmissorByEntitySearch(string propertyName, string jEntitySearch)
		{
			// Same search pattern as the destinatario lookup, applied to the emissor source.
			return repository.Context.GetLookUpTbcPfjEmissorByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		#endregion

		#region :: LookUpLjvLoja ::

		[BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
		[Route("GetAllLookUpLjvLoja")]
		[HttpGet]
		public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
		{
			// Unfiltered lookup query for the loja source.
			return repository.Context.GetAllLookUpLjvLoja();
		}

		[BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
		[Route("GetLookUpLjvLojaByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
		{
			// Same search pattern as the other lookups, for the loja source.
			return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		#endregion

		#endregion

		#region :: Métodos de Regra de KPI ::

		[BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
		[Route("GetkpiLxStatusNFeRanges")]
		[HttpGet]
		public IEnumerable<KpiRangeItem> GetkpiLxStatusNFeRanges()
		{
			// A new KPI instance is created on every call, so no state carries over between
			// requests.
			KPIs.kpiLxStatusNFe kpi = new KPIs.kpiLxStatusNFe();
			// UpdateKpiInfo runs before Ranges is read, so the returned items are the ones present
			// on the instance after the update.
			KpiManager.UpdateKpiInfo(kpi);
			// Only the dictionary values are returned, copied into an array; the keys are not
			// sent.
			return kpi.Ranges.Values.ToArray();
		}

		#endregion

		#region :: Métodos para BpMetaDataBM ::

		[Route("GetBmEntityProperties")]
		[HttpGet]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			// Returns the context's property list for entityName, scoped by parentDataPath.
			return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}

		#endregion

		#region :: LnfNotaFiscalXml ::

		#region :: Métodos Default ::

		[BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
		[Route("GetLnfNotaFiscalXml")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalXml> GetLnfNotaFiscalXml()
		{
			// Returns the context's query for all rows, with associations; the NoAssociations
			// variant below differs only in which context method it calls.
			return repository.Context.GetLnfNotaFiscalXml();
		}

		[BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
		[Route("GetLnfNotaFiscalXmlNoAssociations")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalXml> GetLnfNotaFiscalXmlNoAssociations()
		{
			// Same rows as GetLnfNotaFiscalXml, taken from the context's NoAssociations method.
			return repository.Context.GetLnfNotaFiscalXmlNoAssociations();
		}

		[BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
		[Route("GetLnfNotaFiscalXmlByEntitySearch")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalXml> GetLnfNotaFiscalXmlByEntitySearch(string jEntitySearch)
		{
			// The where clause is derived against the LnfNotaFiscalXml type. The original JSON is
			// also passed, so the context has both the clause and the raw search.
			string whereClause = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalXml), jEntitySearch, false);
			return repository.Context.GetLnfNotaFiscalXmlByEntitySearch(whereClause, jEntitySearch);
		}

		[BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
		[Route("GetLnfNotaFiscalXmlByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalXml> GetLnfNotaFiscalXmlByEntitySearchNoAssociations(string jEntitySearch)
		{
			// Same parsing as the action above, handed to the NoAssociations search.
			string whereClause = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalXml), jEntitySearch, false);
			return repository.Context.GetLnfNotaFiscalXmlByEntitySearchNoAssociations(whereClause, jEntitySearch);
		}

		#endregion

		#region :: Report ::

		/// <summary>
		/// Excel export: parameters[0] is the search JSON, [1] the translated expression and [2]
		/// the translated columns; fewer than three entries throws when they are read.
		/// </summary>
		[Route("GetLnfNotaFiscalXmlToExcel")]
		[HttpPost]
		[BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
		public string GetLnfNotaFiscalXmlToExcel(string[] parameters)
		{
			// Parâmetros
			string jQueryExpressionEntitySearch = parameters[0], jExpressionTranslated = parameters[1], jColumnsTranslated = parameters[2];
			// Keys are property names and values are captions; the key order is the grid's column
			// order, which sets Order below.
			Dictionary<string, string> columnsTranslated = jColumnsTranslated.ConvertToDictionary();
			// The where clause comes from the same search JSON that is also handed to the context.
			string whereClause = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalXml), jQueryExpressionEntitySearch, false);
			// Criar o IQueryable com as entities
			var items = repository.Context.GetLnfNotaFiscalXmlByEntitySearchNoAssociations(whereClause, jQueryExpressionEntitySearch).OrderBy("NfNumero asc, NfSerie asc");
			// Criar Metadata
			List<BeltaroEntityReferenceInfo> metadataList = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.MonitorEmissaoNotas.LnfNotaFiscalXml", false);

			// Configurar o Metadata com as colunas traduzidas e na ordem da grade
			if (columnsTranslated.Count > 0)
			{
				// This block runs only when at least one column was sent; an empty map leaves the
				// metadata defaults. Example: a map {"NfSerie":"Série","NfNumero":""} shows
				// NfSerie at order 0 with caption Série and NfNumero at order 1 with its default
				// caption. Every other property is hidden with order -1.
				foreach (PropertyDefinitions propertyDefinitions in metadataList[0].Properties)
				{
					// A property becomes visible exactly when its name is a key, overriding
					// whatever the metadata said before.
					propertyDefinitions.IsBrowsable = columnsTranslated.ContainsKey(propertyDefinitions.Name);
					// An empty or null caption keeps the metadata's own caption, while the column
					// still shows.
					if (propertyDefinitions.IsBrowsable && !columnsTranslated[propertyDefinitions.Name].IsNullOrEmpty())
						propertyDefinitions.Caption = columnsTranslated[propertyDefinitions.Name];

					// Ordena a coluna na ordem do Grid
					propertyDefinitions.Order = propertyDefinitions.IsBrowsable ? Array.IndexOf(columnsTranslated.Keys.ToArray(), propertyDefinitions.Name) : -1;
				}
			}

			// Assigned in both branches below, then returned.
			string base64;

			// The size test is rows times visible columns. For example, 2,000 rows and 10 columns
			// give 20,000, which exports directly only if maxObjectExcelReturned is above 20,000;
			// a product equal to the limit takes the paginated path. Count() runs the query once
			// here, before the export enumerates it.
			if (items.Count() * metadataList[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
			{
				// Criar o arquivo novo de exportação para Excel
				byte[] excelFileArray = ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
					new ExcelExport.EntitiesToExport() {
					// items keeps the NfNumero then NfSerie ascending order set when the query was
					// built.
					Entities = items,
					Metadata = metadataList.First(),
					JExpressionTranslated = jExpressionTranslated
					}
				});

				// Converter para Base64
				base64 = Convert.ToBase64String(excelFileArray);
			}
			else
			{
				// Criar o arquivo novo de exportação para Excel
				base64 = ExcelExportPagination<LnfNotaFiscalXml>.CreateExcelDocumentFileMapPath("LnfNotaFiscalXml", new ExcelExportPagination<LnfNotaFiscalXml>.EntitiesToExport[] {
					new ExcelExportPagination<LnfNotaFiscalXml>.EntitiesToExport() {
					// The paginated exporter takes the entity name and returns base64 text itself,
					// so no conversion follows.
					Entities = items,
					Metadata = metadataList.First(),
					JExpressionTranslated = jExpressionTranslated
					}
				});
			}
			// The caller gets base64 text from either branch.
			return base64;
		}

		/// <summary>
		/// Report export: parameters hold, in order, report name, search JSON, translated
		/// expression, translated columns, service bus address and a media flag.
		/// </summary>
		[Route("GetLnfNotaFiscalXmlToReportXml")]
		[HttpPost]
		[BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
		public string GetLnfNotaFiscalXmlToReportXml(string[] parameters)
		{
			// Parâmetros
			string reportName = parameters[0];
			string jQueryExpressionEntitySearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string jColumnsTranslated = parameters[3];
			string serviceBusAddress = parameters[4];
			// Convert.ToBoolean accepts "true" or "false" in any case; null gives false and any
			// other text throws FormatException.
			bool hasMedia = Convert.ToBoolean(parameters[5]);
			Dictionary<string, string> columnsTranslated = jColumnsTranslated.ConvertToDictionary();

			// Built from parameters[1], the same position as the search JSON stored in the report
			// definition below.
			string whereClause = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalXml), jQueryExpressionEntitySearch, false);

			// Criar o IQueryable com as entities
			var items = repository.Context.GetLnfNotaFiscalXmlByEntitySearchNoAssociations(whereClause, jQueryExpressionEntitySearch);
			// Criar Metadata
			List<BeltaroEntityReferenceInfo> metadataList = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.MonitorEmissaoNotas.LnfNotaFiscalXml", true);

			// Configurar o Metadata com as colunas traduzidas e na ordem da grade
			if (columnsTranslated.Count > 0)
			{
				// Same column rewrite as the Excel export: listed names show in map order, others
				// get order -1.
				foreach (PropertyDefinitions propertyDefinitions in metadataList[0].Properties)
				{
					propertyDefinitions.IsBrowsable = columnsTranslated.ContainsKey(propertyDefinitions.Name);
					if (propertyDefinitions.IsBrowsable && !columnsTranslated[propertyDefinitions.Name].IsNullOrEmpty())
						propertyDefinitions.Caption = columnsTranslated[propertyDefinitions.Name];

					// Ordena a coluna na ordem do Grid
					propertyDefinitions.Order = propertyDefinitions.IsBrowsable ? Array.IndexOf(columnsTranslated.Keys.ToArray(), propertyDefinitions.Name) : -1;
				}
			}

			// The .trdx entry is named after reportName, for example "Notas" becomes "Notas.trdx".
			// Its content is the string from CreateXmlReport, which names
			// MonitorEmissaoNotasDataSource and GetLnfNotaFiscalXml as the data source.
			BeltaroZip beltaroZip = new BeltaroZip();
			// Criar o arquivo .trdx e adicionar ao zipado
			beltaroZip.AddStringContent(reportName + ".trdx",
				ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
				{
					ReportName = reportName,
					Metadata = metadataList.First(),
					DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
					DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.MonitorEmissaoNotasDataSource",
					DataSourceObject = "GetLnfNotaFiscalXml",
					JExpressionTranslated = jExpressionTranslated,
					JQueryExpression = jQueryExpressionEntitySearch,
					ServiceBusUrl = serviceBusAddress,
					HasMedia = hasMedia
				})
			);

			// Dlls
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
			// The assemblies are added after the report definition, so they share the single zip
			// returned as base64.
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

			// Streaming
			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}

		#endregion

		#region :: Sample ::

		/// <summary>
		/// Sample query: no where clause and an empty search, so only Take(100) limits the result.
		/// ToList runs it right away so details can be filled in memory.
		/// </summary>
		[BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
		[Route("GetSampleLnfNotaFiscalXml")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalXml> GetSampleLnfNotaFiscalXml(string details)
		{
			// Obter amostra de 100 registros
			List<LnfNotaFiscalXml> items = repository.Context.GetLnfNotaFiscalXmlByEntitySearchNoAssociations(null, "").Take(100).ToList();

			// Carregar os filhos solicitados
			if (!details.IsNullOrEmpty())
			{
				// Runs only when details has text; otherwise the 100 rows return without children.
				foreach (LnfNotaFiscalXml entityParent in items)
				{
					// details is split on '-' with empty pieces dropped, so "A--B" gives
					// ["A","B"]. Each row receives the context, two nulls, those names and 5.
					entityParent.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
				}
			}

			// AsQueryable wraps the in-memory list, so any further query operators run in memory,
			// not against the context.
			return items.AsQueryable();
		}

		#endregion

		#endregion

		#region :: LnfNotaFiscalLog ::

		#region :: Métodos Default ::

		[BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
		[Route("GetLnfNotaFiscalLog")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalLog> GetLnfNotaFiscalLog()
		{
			// Returns the context's log query with associations; the NoAssociations variant below
			// differs only in the context method.
			return repository.Context.GetLnfNotaFiscalLog();
		}

		[BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
		[Route("GetLnfNotaFiscalLogNoAssociations")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalLog> GetLnfNotaFiscalLogNoAssociations()
		{
			// Same rows as GetLnfNotaFiscalLog, taken from the context's NoAssociations method.
			return repository.Context.GetLnfNotaFiscalLogNoAssociations();
		}

		[BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
		[Route("GetLnfNotaFiscalLogByEntitySearch")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalLog> GetLnfNotaFiscalLogByEntitySearch(string jEntitySearch)
		{
			// The where clause is derived against the LnfNotaFiscalLog type, and the raw JSON is
			// passed alongside it.
			string whereClause = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalLog), jEntitySearch, false);
			return repository.Context.GetLnfNotaFiscalLogByEntitySearch(whereClause, jEntitySearch);
		}

		[BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
		[Route("GetLnfNotaFiscalLogByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalLog> GetLnfNotaFiscalLogByEntitySearchNoAssociations(string jEntitySearch)
		{
			string whereClause = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalLog), jEntitySearch, false);
			// Same parsing, handed to the log NoAssociations search.
			return repository.Context.GetLnfNotaFiscalLogByEntitySearchNoAssociations(whereClause, jEntitySearch);
		}

		#endregion

		#region :: Report ::

		/// <summary>
		/// Excel export for logs, with the same three parameters and the same flow as the
		/// LnfNotaFiscalXml export.
		/// </summary>
		[Route("GetLnfNotaFiscalLogToExcel")]
		[HttpPost]
		[BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
		public string GetLnfNotaFiscalLogToExcel(string[] parameters)
		{
			// Parâmetros
			string jQueryExpressionEntitySearch = parameters[0], jExpressionTranslated = parameters[1], jColumnsTranslated = parameters[2];
			// The same key-order rule applies: map order sets the column order.
			Dictionary<string, string> columnsTranslated = jColumnsTranslated.ConvertToDictionary();
			// Clause and raw JSON both come from parameters[0].
			string whereClause = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalLog), jQueryExpressionEntitySearch, false);
			// Criar o IQueryable com as entities
			var items = repository.Context.GetLnfNotaFiscalLogByEntitySearchNoAssociations(whereClause, jQueryExpressionEntitySearch).OrderBy("DataLog desc");
			// Criar Metadata
			List<BeltaroEntityReferenceInfo> metadataList = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.MonitorEmissaoNotas.LnfNotaFiscalLog", false);

			// Configurar o Metadata com as colunas traduzidas e na ordem da grade
			if (columnsTranslated.Count > 0)
			{
				// The same visibility, caption and order rewrite as the Xml export; it is skipped
				// when the map is empty.
				foreach (PropertyDefinitions propertyDefinitions in metadataList[0].Properties)
				{
					propertyDefinitions.IsBrowsable = columnsTranslated.ContainsKey(propertyDefinitions.Name);
					if (propertyDefinitions.IsBrowsable && !columnsTranslated[propertyDefinitions.Name].IsNullOrEmpty())
						propertyDefinitions.Caption = columnsTranslated[propertyDefinitions.Name];

					// Ordena a coluna na ordem do Grid
					propertyDefinitions.Order = propertyDefinitions.IsBrowsable ? Array.IndexOf(columnsTranslated.Keys.ToArray(), propertyDefinitions.Name) : -1;
				}
			}

			string base64;

			// Same rows-times-visible-columns test against maxObjectExcelReturned; the rows here
			// are ordered by DataLog descending, newest first.
			if (items.Count() * metadataList[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
			{
				// Criar o arquivo novo de exportação para Excel
				byte[] excelFileArray = ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
					new ExcelExport.EntitiesToExport() {
					// Direct export of the ordered log query.
					Entities = items,
					Metadata = metadataList.First(),
					JExpressionTranslated = jExpressionTranslated
					}
				});

				// Converter para Base64
				base64 = Convert.ToBase64String(excelFileArray);
			}
			else
			{
				// Criar o arquivo novo de exportação para Excel
				base64 = ExcelExportPagination<LnfNotaFiscalLog>.CreateExcelDocumentFileMapPath("LnfNotaFiscalLog", new ExcelExportPagination<LnfNotaFiscalLog>.EntitiesToExport[] {
					new ExcelExportPagination<LnfNotaFiscalLog>.EntitiesToExport() {
					// Paginated export, keyed by the name "LnfNotaFiscalLog".
					Entities = items,
					Metadata = metadataList.First(),
					JExpressionTranslated = jExpressionTranslated
					}
				});
			}
			return base64;
		}

		/// <summary>
		/// Report export for logs, with the same six parameter positions as the Xml report.
		/// </summary>
		[Route("GetLnfNotaFiscalLogToReportXml")]
		[HttpPost]
		[BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
		public string GetLnfNotaFiscalLogToReportXml(string[] parameters)
		{
			// Parâmetros
			string reportName = parameters[0];
			string jQueryExpressionEntitySearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string jColumnsTranslated = parameters[3];
			string serviceBusAddress = parameters[4];
			// Same Convert.ToBoolean rules: only "true" or "false", in any case, parse; null gives
			// false.
			bool hasMedia = Convert.ToBoolean(parameters[5]);
			Dictionary<string, string> columnsTranslated = jColumnsTranslated.ConvertToDictionary();

			string whereClause = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalLog), jQueryExpressionEntitySearch, false);

			// Criar o IQueryable com as entities
			var items = repository.Context.GetLnfNotaFiscalLogByEntitySearchNoAssociations(whereClause, jQueryExpressionEntitySearch);
			// Criar Metadata
			List<BeltaroEntityReferenceInfo> metadataList = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.MonitorEmissaoNotas.LnfNotaFiscalLog", true);

			// Configurar o Metadata com as colunas traduzidas e na ordem da grade
			if (columnsTranslated.Count > 0)
			{
				// Same column rewrite as the other exports.
				foreach (PropertyDefinitions propertyDefinitions in metadataList[0].Properties)
				{
					propertyDefinitions.IsBrowsable = columnsTranslated.ContainsKey(propertyDefinitions.Name);
					if (propertyDefinitions.IsBrowsable && !columnsTranslated[propertyDefinitions.Name].IsNullOrEmpty())
						propertyDefinitions.Caption = columnsTranslated[propertyDefinitions.Name];

					// Ordena a coluna na ordem do Grid
					propertyDefinitions.Order = propertyDefinitions.IsBrowsable ? Array.IndexOf(columnsTranslated.Keys.ToArray(), propertyDefinitions.Name) : -1;
				}
			}

			// The zip layout matches the Xml report, but the definition names GetLnfNotaFiscalLog
			// as its data source.
			BeltaroZip beltaroZip = new BeltaroZip();
			// Criar o arquivo .trdx e adicionar ao zipado
			beltaroZip.AddStringContent(reportName + ".trdx",
				ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
				{
					ReportName = reportName,
					Metadata = metadataList.First(),
					DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
					DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.MonitorEmissaoNotasDataSource",
					DataSourceObject = "GetLnfNotaFiscalLog",
					JExpressionTranslated = jExpressionTranslated,
					JQueryExpression = jQueryExpressionEntitySearch,
					ServiceBusUrl = serviceBusAddress,
					HasMedia = hasMedia
				})
			);

			// Dlls
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
			// The same two assemblies follow the .trdx entry.
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

			// Streaming
			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}

		#endregion

		#region :: Sample ::

		[BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
		[Route("GetSampleLnfNotaFiscalLog")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalLog> GetSampleLnfNotaFiscalLog(string details)
		{
			// Obter amostra de 100 registros
			List<LnfNotaFiscalLog> items = repository.Context.GetLnfNotaFiscalLogByEntitySearchNoAssociations(null, "").Take(100).ToList();
			// Returns up to 100 unfiltered log rows as an in-memory query.
			return items.AsQueryable();
		}

		#endregion

		#endregion

		#region :: xmlAssinado ::

		#region :: Métodos Default ::

		[BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
		[Route("GetxmlAssinado")]
		[HttpGet]
		public IQueryable<xmlAssinado> GetxmlAssinado()
		{
			// AsQueryable adapts the context's result to the IQueryable return type of this
			// action.
			return repository.Context.GetxmlAssinado().AsQueryable();
		}

		[BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
		[Route("GetxmlAssinadoNoAssociations")]
		[HttpGet]
		public IQueryable<xmlAssinado> GetxmlAssinadoNoAssociations()
		{
			// Same adaptation, for the NoAssociations variant.
			return repository.Context.GetxmlAssinadoNoAssociations().AsQueryable();
		}

		#endregion

		#endregion
	}
}
