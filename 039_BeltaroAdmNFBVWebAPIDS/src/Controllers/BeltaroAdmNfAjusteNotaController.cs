/*
 * Exposes a Breeze Web API for the LnfNotaFiscalSaida entity of the AjusteNota domain. It also has
 * one action that runs the SP_RELACIONA_PEDIDO_NOTA stored procedure with chave and numeroPedido.
 * Most actions go through a DataServiceRepository over AjusteNotaDomainService, which is created
 * on first use and kept for the controller instance, so metadata, query, export and save calls
 * share one secured context. Query actions return IQueryable so Breeze can apply client query
 * options before execution. Export actions build their output in memory and return it as a Base64
 * string. Actions marked with the custom authorize attribute are checked against a per-action
 * permission key; the rest rely only on the basic authentication filter.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV.AjusteNota;
using Beltaro.Adm.NF.BV.Domains;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Web;
using System.Web.Http;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
	[RoutePrefix ("BeltaroAdmNfAjusteNota")]
	[ODataBasicAuthenticationFilter]
    [BreezeController]
	public class BeltaroAdmNfAjusteNotaController : ApiController
	{
		/// <summary>
		/// Ceiling on rows times visible columns for a single in-memory Excel file; exports at or
		/// above it go through the paginated exporter instead.
		/// </summary>
		const int maxObjectExcelReturned = 2300000;


		[HttpPost][Route("AjustarNota")]
        [BeltaroAdmNfAjusteNotaControllerAuthorize]
		public string AjustarNota(string chave, string numeroPedido)
		{
			var contextOLD = new BeltaroAdministrativo();
			try
			{
				// The procedure gets six arguments: chave fourth, numeroPedido sixth and the rest
				// null. The trailing Select 0 gives SqlQuery<int> a result set to read, and ToList
				// forces execution, because the query is deferred until it is enumerated.
				var result = contextOLD.Database.SqlQuery<int>(@"EXEC [LX_LNF].[SP_RELACIONA_PEDIDO_NOTA] {0}, {1}, {2}, {3}, {4}, {5}; Select 0;",
					null, null, null, chave, null, numeroPedido).ToList();
			}
			catch (Exception ex)
			{
				// Failures are not rethrown: the exception message becomes the response body, so
				// callers can only tell success from failure by the returned text.
				return ex.Message;
			}

			var retorno = "Processo executado!";
			return retorno;
		}

		DataServiceRepository<AjusteNotaDomainService> _repository = null;
		/// <summary>
		/// Built on first access and reused for the rest of the controller instance, with IsSecure
		/// set before any query runs; LnfNotaFiscalSaida is the only entity type passed to the
		/// repository.
		/// </summary>
		DataServiceRepository<AjusteNotaDomainService> repository
		{
			get
			{
				if (_repository == null)
				{
					_repository = new DataServiceRepository<AjusteNotaDomainService>(new Type[] { typeof(LnfNotaFiscalSaida) });
					_repository.Context.IsSecure = true;
				}
				return _repository;
			}
		}


		[HttpGet][Route("AssemblyInfo")]
        public object AssemblyInfo()
		{
			// Returns the assembly full names of the controller, the domain service and the entity
			// model, so a client can see which builds are deployed.
			return new
			{
				Controller = typeof(BeltaroAdmNfAjusteNotaController).Assembly.FullName,
				DomainService = typeof(AjusteNotaDomainService).Assembly.FullName,
				BusinessEntity = repository.Context.GetModelAssemblyName()
			};
		}


		[HttpGet][Route("GetClientDomains")]
        public string[] GetClientDomains(bool erp = false)
        {
            // The erp flag is passed straight through to the context; the other GetClient* actions
            // follow the same pattern.
            var result = repository.Context.GetClientDomains(erp);
            return result;
        }


		[HttpGet][Route("GetClientService")]
        public string[] GetClientService(bool erp = false)
        {
            var result = repository.Context.GetClientService(erp);
            return result;
        }


		[HttpGet][Route("GetClientFactory")]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            var result = repository.Context.GetClientFactory(entityName, erp);
            return result;
        }


		[HttpGet][Route("GetClientFactoryCustomEvents")]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            var result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return result;
        }


		[HttpGet][Route("GetMetaData")]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // entityName is appended to the AjusteNota namespace. Unless allComposition is true,
            // only entries whose ClassName equals entityName are kept.
            var result = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.AjusteNota." + entityName, false, true);
            return allComposition ? result : result.Where(e => e.ClassName == entityName).ToList();
        }


		[HttpGet][Route("GetSecurityInfo")]
        public string[] GetSecurityInfo()
		{
			// These strings are the same parts the authorize attribute joins into its permission
			// key, with ActionName left as a placeholder.
			return new string[] { "Beltaro.Adm.NF.BV", "BeltaroAdmNfAjusteNota", "BeltaroAdmNfAjusteNota/ActionName" };
		}


		[HttpGet][Route("GetEntities")]
        public object[] GetEntities()
		{
			// Always throws, so clients calling this route get an error response instead of an
			// entity list.
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}


		[HttpGet][Route("GetTemplateReport")]
        public string GetTemplateReport(string reportPath)
		{
			// Zips the report template found by ReportExport together with the Reports and main
			// assemblies from the site's bin folder. The archive is then Base64-encoded so it
			// travels as a plain string.
			var compactedFiles = new BeltaroZip();
			compactedFiles.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
			compactedFiles.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
			compactedFiles.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
			return Convert.ToBase64String(compactedFiles.GetZipBytes());
		}


		[HttpGet][Route("GetReportDataSource")]
        public string GetReportDataSource()
		{

			// Same archive as GetTemplateReport but without a template, so it carries only the two
			// assemblies.
			var compactedFiles = new BeltaroZip();
			compactedFiles.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
			compactedFiles.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));


			return Convert.ToBase64String(compactedFiles.GetZipBytes());
		}


		[HttpGet][Route("GetDomainsInfo")]
        public string[] GetDomainsInfo(string domainNames)
        {
            return DomainHelper.GetDomainsInfo(domainNames);
        }


		[HttpGet][Route("GetDomainValues")]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }


		[HttpGet][Route("GetBmEntityProperties")]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }
		
		
		#region LnfNotaFiscalSaida



		[HttpGet][Route("GetLnfNotaFiscalSaida")]
        [BeltaroAdmNfAjusteNotaControllerAuthorize]
        public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalSaida()
        {
            return repository.Context.GetLnfNotaFiscalSaida();
        }


		[HttpGet][Route("GetLnfNotaFiscalSaidaNoAssociations")]
        [BeltaroAdmNfAjusteNotaControllerAuthorize]
        public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalSaidaNoAssociations()
        {
            return repository.Context.GetLnfNotaFiscalSaidaNoAssociations();
        }


		[HttpGet][Route("GetLnfNotaFiscalSaidaByEntitySearch")]
        [BeltaroAdmNfAjusteNotaControllerAuthorize]
        public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalSaidaByEntitySearch(string jEntitySearch)
        {
            // The search JSON is parsed into a filter for LnfNotaFiscalSaida, and the raw text is
            // also passed to the domain service along with that filter.
            var result = repository.Context.GetLnfNotaFiscalSaidaByEntitySearch(
                EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalSaida), jEntitySearch), jEntitySearch);
            return result;
        }


		[HttpGet][Route("GetLnfNotaFiscalSaidaByEntitySearchNoAssociations")]
        [BeltaroAdmNfAjusteNotaControllerAuthorize]
        public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(string jEntitySearch)
        {
            var result = repository.Context.GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(
                EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalSaida), jEntitySearch), jEntitySearch);
            return result;
        }


		[HttpPost][Route("GetLnfNotaFiscalSaidaToExcel")]
        [BeltaroAdmNfAjusteNotaControllerAuthorize]
        public string GetLnfNotaFiscalSaidaToExcel(string[] parameters)
        {
            // parameters must hold at least three entries: the search JSON, the translated
            // expression handed to the exporter, and the column configuration.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];

            var jProPertyConfig = parameters[2];
            Dictionary<string, string> propertyConfig = jProPertyConfig.ConvertToDictionary(",", "[", ":", "]");

            var queryFilter = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalSaida), jEntitySearch);
            // Sorting by IdNotaFiscalSaida gives the export a fixed row order; the string form of
            // OrderBy comes from the dynamic LINQ extension.
            var ordenedQuery = repository.Context.GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(queryFilter, jEntitySearch).OrderBy("IdNotaFiscalSaida asc");

            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.AjusteNota.LnfNotaFiscalSaida", false, false);
            // Without a column configuration the loaded metadata defaults stay. Otherwise only
            // configured properties are visible, a non-empty configured value replaces the
            // caption, and Order is the property's position among the keys. Example: keys Serie,
            // Numero give Serie 0, Numero 1, and every other property -1.
            if (propertyConfig.Count > 0)
            {
                foreach (var metadataProperty in metadata[0].Properties)
                {
                    metadataProperty.IsBrowsable = propertyConfig.ContainsKey(metadataProperty.Name);
                    if (metadataProperty.IsBrowsable && !propertyConfig[metadataProperty.Name].IsNullOrEmpty())
                        metadataProperty.Caption = propertyConfig[metadataProperty.Name];
                    metadataProperty.Order = metadataProperty.IsBrowsable ?
                        Array.IndexOf(propertyConfig.Keys.ToArray(), metadataProperty.Name) : -1;
                }
            }

            string bs64Output;
            // Count() runs the query once just to size the export. Example: 100,000 rows times 25
            // visible columns is 2,500,000, which is not under the limit, so the paginated
            // exporter is used; 50,000 times 25 stays in memory.
            if (ordenedQuery.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                bs64Output = Convert.ToBase64String(
                    ExcelExport.CreateExcelDocumentFile(
                        new[] { new ExcelExport.EntitiesToExport { Entities = ordenedQuery, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } }
                   ));
            else 
                bs64Output = ExcelExportPagination<LnfNotaFiscalSaida>.CreateExcelDocumentFileMapPath(
                    "LnfNotaFiscalSaida", new[] { new ExcelExportPagination<LnfNotaFiscalSaida>.EntitiesToExport {
                        Entities = ordenedQuery, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated
                    } });

            return bs64Output;
        }


		[HttpPost][Route("GetLnfNotaFiscalSaidaToReportXml")]
        [BeltaroAdmNfAjusteNotaControllerAuthorize]
        public string GetLnfNotaFiscalSaidaToReportXml(string[] parameters)
        {
            // Expects six entries; parameters[5] must parse as a boolean or Convert.ToBoolean
            // throws.
            var reportName = parameters[0];
            var jQueryExpression = parameters[1];

            var jExpressionTranslated = parameters[2];
            var jProPertyConfig = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> propertyConfig = jProPertyConfig.ConvertToDictionary(",", "[", ":", "]");
            var queryFilter = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalSaida), jQueryExpression);
            var query = repository.Context.GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(queryFilter, jQueryExpression);

            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.AjusteNota.LnfNotaFiscalSaida", true, false);
            // Column visibility, captions and order follow the same rules as the Excel export
            // above.
            if (propertyConfig.Count > 0)
            {
                foreach (var metadataProperty in metadata[0].Properties)
                {
                    metadataProperty.IsBrowsable = propertyConfig.ContainsKey(metadataProperty.Name);
                    if (metadataProperty.IsBrowsable && !propertyConfig[metadataProperty.Name].IsNullOrEmpty())
                        metadataProperty.Caption = propertyConfig[metadataProperty.Name];
                    metadataProperty.Order = metadataProperty.IsBrowsable ?
                        Array.IndexOf(propertyConfig.Keys.ToArray(), metadataProperty.Name) : -1;
                }
            }
            var compactedFiles = new BeltaroZip();
            // The report definition is stored as reportName.trdx. It records the data source
            // assembly, type and method plus the search text and service bus URL. The zip also
            // adds the assemblies that define that data source.
            compactedFiles.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(
                new ReportExport.EntitiesToExport
                {
                    ReportName = reportName,
                    Metadata = metadata.First(),
                    DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                    DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.AjusteNotaDataSource",
                    DataSourceObject = "GetLnfNotaFiscalSaida",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jQueryExpression,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));
            compactedFiles.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            compactedFiles.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            return Convert.ToBase64String(compactedFiles.GetZipBytes());
        }


		[HttpGet][Route("GetSampleLnfNotaFiscalSaida")]
        [BeltaroAdmNfAjusteNotaControllerAuthorize]
        public IQueryable<LnfNotaFiscalSaida> GetSampleLnfNotaFiscalSaida(string details)
        {
            // A null search gives the unfiltered set. The first 100 rows are materialized, and
            // AsQueryable wraps that list so any further query options run over it in memory.
            var sampleList = repository.Context.GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(null).Take(100).ToList();
            
            return sampleList.AsQueryable();
        }


		[HttpPost][Route("SaveChanges")]
        [BeltaroAdmNfAjusteNotaControllerAuthorize]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The save bundle is applied through the repository, and the context is disposed
            // before the result is returned.
            var saveResult = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return saveResult;
        }
		#endregion
		
	}
}
