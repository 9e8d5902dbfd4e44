/*
 * Exposes TcsLayout data under the "BeltaroOperacionalLojaCargaLayoutCadastro" route prefix for a
 * Breeze client. One DataServiceRepository, created lazily per controller instance, backs every
 * query and the save. Most actions pass straight through to the repository's domain service:
 * metadata, client descriptors, domain lists, filtered queries, and a search cached by Guid. The
 * export actions parse a JSON filter and reshape the entity metadata from a column-alias string.
 * The Excel action then returns a workbook, and the report action returns a zip holding a report
 * definition and two binaries. SaveChanges disposes the domain service after it writes.
 */
using Breeze.ContextProvider;
using Breeze.ContextProvider.EF6;
using Breeze.WebApi2;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using Beltaro.Operacional.Loja.Carga.BV;
using Beltaro.Operacional.Loja.Carga.BV.LayoutCadastro;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Http;
using System.Web.Http.Routing;
using System.Web.Http.Controllers;
using System.Net.Http;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers {	
	[System.Web.Http.RoutePrefixAttribute("BeltaroOperacionalLojaCargaLayoutCadastro")]
	[Breeze.WebApi2.BreezeControllerAttribute]
	public class BeltaroOperacionalLojaCargaLayoutCadastroController : System.Web.Http.ApiController
	{
		/// <summary>
		/// This limit is compared with the row count multiplied by the number of visible columns.
		/// For example, 100,000 rows × 23 columns = 2,300,000 is not below the limit, so that
		/// export takes the paginated path.
		/// </summary>
		private const int maxObjectExcelReturned = 2300000;
		private DataServiceRepository<LayoutCadastroDomainService> _repository = null;
		
		private DataServiceRepository<LayoutCadastroDomainService> repository
		{
			get
			{
				// The repository is registered with TcsLayout as its only entity type, and
				// IsSecure is set on its Context before first use.
				if (_repository == null)
				{
					_repository = new DataServiceRepository<LayoutCadastroDomainService>(new System.Type[] { typeof(TcsLayout)});
					_repository.Context.IsSecure = true;				
				}
	
				return _repository;
			}
		}
		
		// api/BeltaroOperacionalLojaCargaLayoutCadastro/AssemblyInfo
		[System.Web.Http.RouteAttribute("AssemblyInfo")]
		[System.Web.Http.HttpGet]
		public object AssemblyInfo()
		{
			// para informar qual assembly do cliente está sendo usado			
			return new
			{
				ClientAssembly = typeof(BeltaroOperacionalLojaCargaLayoutCadastroController).Assembly.FullName,
				DomainAssembly = typeof(LayoutCadastroDomainService).Assembly.FullName,
				MetadataAssembly = repository.Context.GetModelAssemblyName()
			};
		}

		// api/BeltaroOperacionalLojaCargaLayoutCadastro/GetClientDomains?erp=true
		[System.Web.Http.RouteAttribute("GetClientDomains")]
		[System.Web.Http.HttpGet]
		public string[] GetClientDomains(bool erp = false)
		{
			// This and the next three actions forward the erp flag, and the entity name where one
			// is taken, to the domain service unchanged.
			var result = repository.Context.GetClientDomains(erp);
			return result;
		}

		// api/BeltaroOperacionalLojaCargaLayoutCadastro/GetClientService?erp=true
		[System.Web.Http.RouteAttribute("GetClientService")]
		[System.Web.Http.HttpGet]
		public string[] GetClientService(bool erp = false)
		{
			var result = repository.Context.GetClientService(erp);
			return result;
		}

		// api/BeltaroOperacionalLojaCargaLayoutCadastro/GetClientFactory?entityName=?erp=true
		[System.Web.Http.RouteAttribute("GetClientFactory")]
		[System.Web.Http.HttpGet]
		public string[] GetClientFactory(string entityName, bool erp = false)
		{
			var result = repository.Context.GetClientFactory(entityName, erp);
			return result;
		}

		// api/BeltaroOperacionalLojaCargaLayoutCadastro/GetClientFactoryCustomEvents?entityName=?erp=true
		[System.Web.Http.RouteAttribute("GetClientFactoryCustomEvents")]
		[System.Web.Http.HttpGet]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
		{
			var result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
			return result;
		}
		
		// api/BeltaroOperacionalLojaCargaLayoutCadastro/GetMetaData
		[System.Web.Http.RouteAttribute("GetMetaData")]
		[System.Web.Http.HttpGet]
		public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
		{
			// The full type name is the LayoutCadastro namespace plus entityName; with the default
			// empty name it is the namespace followed by a trailing dot.
			List<BeltaroEntityReferenceInfo> lst = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.LayoutCadastro." + entityName, false, true);
			
			// With allComposition false, only entries whose ClassName equals entityName exactly
			// are kept; the rest of the composition is dropped.
			return (allComposition) ? lst : lst.Where(e => (e.ClassName == entityName)).ToList();
		}
		

        // api/BeltaroOperacionalLojaCargaLayoutCadastro/GetSecurityInfo
        [System.Web.Http.RouteAttribute("GetSecurityInfo")]
		[System.Web.Http.HttpGet]
		public string[] GetSecurityInfo()
		{
			// The three entries are the assembly namespace, the route prefix, and the route prefix
			// followed by "/ActionName".
			return new string[] { "Beltaro.Operacional.Loja.Carga.BV", "BeltaroOperacionalLojaCargaLayoutCadastro", "BeltaroOperacionalLojaCargaLayoutCadastro/ActionName" };
		}
		
		[System.Web.Http.RouteAttribute("GetEntities")]
		[System.Web.Http.HttpGet]
		public object[] GetEntities()
		{
			// This action has no data to serve and throws on every call.
			throw new System.Exception("Não há 'LocalServices' para este serviço.");
		}

        // api/BeltaroOperacionalLojaCargaLayoutCadastro/GetTemplateReport
        [System.Web.Http.RouteAttribute("GetTemplateReport")]
        [System.Web.Http.HttpGet]
        public string GetTemplateReport(string reportPath)
        {			
			// The zip holds the resolved report template plus the Reports and model binaries from
			// ~/bin, and it is returned as Base64 text.
			BeltaroZip lxZ = new BeltaroZip();

			lxZ.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
			lxZ.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			lxZ.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

			return Convert.ToBase64String(lxZ.GetZipBytes());
        }

        // api/BeltaroOperacionalLojaCargaLayoutCadastro/GetReportDataSource
        [System.Web.Http.RouteAttribute("GetReportDataSource")]
        [System.Web.Http.HttpGet]
        public string GetReportDataSource()
        {
			// Same zip as GetTemplateReport but without a template file.
			BeltaroZip lxZ = new BeltaroZip();

			lxZ.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			lxZ.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

			return Convert.ToBase64String(lxZ.GetZipBytes());
        }
		
		// api/BeltaroOperacionalLojaCargaLayoutCadastro/GetDomainsInfo?domainNames=?
        [System.Web.Http.RouteAttribute("GetDomainsInfo")]
		[System.Web.Http.HttpGet]
		public string[] GetDomainsInfo(string domainNames)
		{
			return Domains.DomainHelper.GetDomainsInfo(domainNames);
		}
		
		// api/BeltaroOperacionalLojaCargaLayoutCadastro/GetDomainValues?domainName=?
        [System.Web.Http.RouteAttribute("GetDomainValues")]
		[System.Web.Http.HttpGet]
		public Dictionary<string, string> GetDomainValues(string domainName)
		{
			return Domains.DomainHelper.GetDomainValues(domainName);
		}
		
		// api/BeltaroOperacionalLojaCargaLayoutCadastro/GetBmEntityProperties?entityName=
        [System.Web.Http.RouteAttribute("GetBmEntityProperties")]
		[System.Web.Http.HttpGet]		
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{        
			return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}

		// api/BeltaroOperacionalLojaCargaLayoutCadastro/GetTcsLayout
        [System.Web.Http.RouteAttribute("GetTcsLayout")] // para eliminar warnings de overload
		[System.Web.Http.HttpGet]
		public IQueryable<TcsLayout> GetTcsLayout()
		{
			return repository.Context.GetTcsLayout();
		}
		
		// api/BeltaroOperacionalLojaCargaLayoutCadastro/GetTcsLayoutNoAssociations
        [System.Web.Http.RouteAttribute("GetTcsLayoutNoAssociations")] // para eliminar warnings de overload
		[System.Web.Http.HttpGet]
		public IQueryable<TcsLayout> GetTcsLayoutNoAssociations()
		{
			return repository.Context.GetTcsLayoutNoAssociations();
		}

		// api/BeltaroOperacionalLojaCargaLayoutCadastro/GetTcsLayoutByEntitySearch(jEntitySearch='[{"P":"Nome","O":"=","V":"Joao"}]')
        [System.Web.Http.RouteAttribute("GetTcsLayoutByEntitySearch")]
		[System.Web.Http.HttpGet]
		public IQueryable<TcsLayout> GetTcsLayoutByEntitySearch(string jEntitySearch)
		{
			// This controller takes the filter as plain JSON in the query string, while the feed
			// controllers expect it Base64-encoded.
			var search = EntitySearch.ParseFromJEntitySearch(typeof(TcsLayout), jEntitySearch);

			return repository.Context.GetTcsLayoutByEntitySearch(search, jEntitySearch);
		}

		// api/BeltaroOperacionalLojaCargaLayoutCadastro/GetTcsLayoutByEntitySearchNoAssociations(jEntitySearch='[{"P":"Nome","O":"=","V":"Joao"}]')
        [System.Web.Http.RouteAttribute("GetTcsLayoutByEntitySearchNoAssociations")]
		[System.Web.Http.HttpGet]
		public IQueryable<TcsLayout> GetTcsLayoutByEntitySearchNoAssociations(string jEntitySearch)
		{
			var search = EntitySearch.ParseFromJEntitySearch(typeof(TcsLayout), jEntitySearch);

			return repository.Context.GetTcsLayoutByEntitySearchNoAssociations(search, jEntitySearch);
		}	
		// api/BeltaroOperacionalLojaCargaLayoutCadastro/GetTcsLayoutToExcel
        [System.Web.Http.RouteAttribute("GetTcsLayoutToExcel")]
		[System.Web.Http.HttpPost]
		public string GetTcsLayoutToExcel(string[] parameters)
		{
			// parameters must have at least three entries, in this order: filter JSON, translated
			// expression, column aliases. A shorter array throws IndexOutOfRangeException.
			string jExpressionQuery = parameters[0];
			string jExpressionTranslated = parameters[1];
			string jColumnsAliases = parameters[2];

			// The alias text is split on these four delimiters into a dictionary; the loop below
			// looks it up by property name.
			var dclColumnsAliases = jColumnsAliases.ConvertToDictionary(",", "[", ":", "]");
			var search = EntitySearch.ParseFromJEntitySearch(typeof(TcsLayout), jExpressionQuery);

			// The dynamic-LINQ OrderBy on IdObjetoConteudo gives the exported rows a fixed order.
			var Querable = repository.Context.GetTcsLayoutByEntitySearchNoAssociations(search, jExpressionQuery).OrderBy("IdObjetoConteudo asc");

			var mt = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.LayoutCadastro.TcsLayout", false, false);
			
			// When no aliases are given, the metadata keeps its own visibility, captions and
			// order.
			if (dclColumnsAliases.Count > 0)
			{
				// A property listed in the aliases becomes visible, takes its alias as caption
				// when the alias is non-empty, and takes its key position as Order. For keys
				// [Nome, Codigo], Codigo gets Order 1. Unlisted properties are hidden with Order
				// -1.
				foreach (var item in mt[0].Properties)
				{
					// Preenche os campos que estão no select
					item.IsBrowsable = dclColumnsAliases.ContainsKey(item.Name);

					// Coloca os aliases nos campos do select
					if (item.IsBrowsable && !dclColumnsAliases[item.Name].IsNullOrEmpty())
						item.Caption = dclColumnsAliases[item.Name];

					// Faz a ordenação de acordo com o campos campos colocados no select
					item.Order = item.IsBrowsable ? Array.IndexOf(dclColumnsAliases.Keys.ToArray(), item.Name) : -1;
				}
			}

			// Count() runs the query once before export. For example, 50,000 rows × 40 visible
			// columns = 2,000,000, which is below the limit, so the workbook is built in one pass
			// and returned as Base64. At or above the limit, the caller gets whatever string the
			// paginated exporter returns.
			if (Querable.Count() * mt[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
					new ExcelExport.EntitiesToExport() { Entities = Querable, Metadata = mt.First(), JExpressionTranslated = jExpressionTranslated }
				));
			else
				return ExcelExportPagination<TcsLayout>.CreateExcelDocumentFileMapPath("TcsLayout",
					new ExcelExportPagination<TcsLayout>.EntitiesToExport() { Entities = Querable, Metadata = mt.First(), JExpressionTranslated = jExpressionTranslated }
				);
		}

		// api/BeltaroOperacionalLojaCargaLayoutCadastro/GetTcsLayoutToReportXml
        [System.Web.Http.RouteAttribute("GetTcsLayoutToReportXml")]
		[System.Web.Http.HttpPost]
		public string GetTcsLayoutToReportXml(string[] parameters)
		{
			// This action needs six entries; the sixth goes through Convert.ToBoolean, which
			// throws a FormatException for text other than "true" or "false" in any letter case.
			string reportName = parameters[0];
			string jExpressionQuery = parameters[1];
			string jExpressionTranslated = parameters[2];
			string jColumnsAliases = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);

			var dclColumnsAliases = jColumnsAliases.ConvertToDictionary(",", "[", ":", "]");
			var search = EntitySearch.ParseFromJEntitySearch(typeof(TcsLayout), jExpressionQuery);

			var Querable = repository.Context.GetTcsLayoutByEntitySearchNoAssociations(search, jExpressionQuery);
			// Metadata is requested with the first flag true here, where the Excel export passes
			// false.
			var mt = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.LayoutCadastro.TcsLayout", true, false);

			// The same alias rules as the Excel export shape visibility, captions and order.
			if (dclColumnsAliases.Count > 0)
			{
				foreach (var item in mt[0].Properties)
				{
					// Preenche os campos que estão no select
					item.IsBrowsable = dclColumnsAliases.ContainsKey(item.Name);

					// Coloca os aliases nos campos do select
					if (item.IsBrowsable && !dclColumnsAliases[item.Name].IsNullOrEmpty())
						item.Caption = dclColumnsAliases[item.Name];

					// Faz a ordenação de acordo com o campos campos colocados no select
					item.Order = item.IsBrowsable ? Array.IndexOf(dclColumnsAliases.Keys.ToArray(), item.Name) : -1;
				}
			}

			BeltaroZip lxZ = new BeltaroZip();
			
			// The report definition is stored in the zip as reportName.trdx. It names the Reports
			// assembly, the LayoutCadastroDataSource type and GetTcsLayout as its data source, and
			// carries the raw query and the translated expression.
			lxZ.AddStringContent(reportName + ".trdx",
				ReportExport.CreateXmlReport(
					new ReportExport.EntitiesToExport()
					{
						ReportName = reportName,
						Metadata = mt.First(),
						DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
						DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.LayoutCadastroDataSource",
						DataSourceObject = "GetTcsLayout",
						JExpressionTranslated = jExpressionTranslated,
						JQueryExpression = jExpressionQuery,
						ServiceBusUrl = serviceBusUrl,
						HasMedia = hasMedia
					}
				)
			);
			
			// The two binaries are packed beside the definition so the report can be opened with
			// its data source types.
			lxZ.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			lxZ.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
			
			return Convert.ToBase64String(lxZ.GetZipBytes());
		}
		
		// api/BeltaroOperacionalLojaCargaLayoutCadastro/GetSampleTcsLayout?details=
        [System.Web.Http.RouteAttribute("GetSampleTcsLayout")]
		[System.Web.Http.HttpGet]
		public IQueryable<TcsLayout> GetSampleTcsLayout(string details)
		{
			// Take(100) limits the sample to 100 rows before ToList runs the query.
			List<TcsLayout> contextSample = repository.Context.GetTcsLayoutByEntitySearchNoAssociations(null, "").Take(100).ToList();

			return contextSample.AsQueryable();
		}
		
		// api/BeltaroOperacionalLojaCargaLayoutCadastro/AddTcsLayoutEntitySearchId(jEntitySearch=['[{"P":"Nome","O":"=","V":"Joao"}]'])
        [System.Web.Http.RouteAttribute("AddTcsLayoutEntitySearchId")]
		[System.Web.Http.HttpPost]
		public Guid AddTcsLayoutEntitySearchId(string[] jEntitySearch)
		{
			// Only the first array element is parsed and cached. The Guid returned is the key that
			// GetTcsLayoutByEntitySearchIdNoAssociations accepts.
			return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(TcsLayout), jEntitySearch[0]), jEntitySearch[0]);
		}
		
		// api/BeltaroOperacionalLojaCargaLayoutCadastro/GetTcsLayoutByEntitySearchIdNoAssociations
        [System.Web.Http.RouteAttribute("GetTcsLayoutByEntitySearchIdNoAssociations")]
		[System.Web.Http.HttpGet]
		public IQueryable<TcsLayout> GetTcsLayoutByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			return repository.Context.GetTcsLayoutByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
		}		

		// api/BeltaroOperacionalLojaCargaLayoutCadastro/SaveChanges
        [System.Web.Http.RouteAttribute("SaveChanges")]
		[System.Web.Http.HttpPost]
		public SaveResult SaveChanges(JObject saveBundle)
		{			
			// The save passes null as the second argument, and the domain service is disposed
			// before the result is returned.
			var result = repository.SaveChanges(saveBundle, null);
			repository.Context.Dispose();
			return result;
		}		
	}
}
