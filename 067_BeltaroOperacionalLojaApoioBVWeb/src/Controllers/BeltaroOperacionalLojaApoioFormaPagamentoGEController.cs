/*
 * Serves the LjvCondicaoPagamentoLimiteLoja data as a Breeze Web API controller under the
 * "BeltaroOperacionalLojaApoioFormaPagamentoGE" route prefix. It covers queries, lookups,
 * metadata, Excel and report exports, and saves. Every data call goes through the repository
 * property, which builds one DataServiceRepository per controller instance and marks its context
 * secure on first access. The query, export and save actions carry the custom authorize attribute;
 * the info and metadata actions rely only on the class-level basic authentication filter. The
 * export actions share one path: they parse a JSON entity search into a filter string, fetch
 * matching rows without associations, reshape the entity metadata from a visible-columns string,
 * and encode the result. SaveChanges disposes the repository context after saving, so it should be
 * the last call made on an instance.
 */
#pragma warning disable 1591
using System;
using System.Net.Http;
using System.Security.Principal;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Linq;
using System.Collections.Generic;
using System.Dynamic;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Breeze.ContextProvider;
using Breeze.WebApi2;

using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE;
using Beltaro.Operacional.Loja.Apoio.BV.Domains;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.Controllers
{
	[BreezeController, ODataBasicAuthenticationFilter, RoutePrefix("BeltaroOperacionalLojaApoioFormaPagamentoGE")]
	public class BeltaroOperacionalLojaApoioFormaPagamentoGEController : ApiController
	{
		#region "Services"
		
 
		/// <summary>
		/// Limit on cells, counted as rows times visible columns, for the in-memory Excel export.
		/// For example, 100000 rows × 23 columns = 2300000 is not below the limit, so that export
		/// takes the paginated path.
		/// </summary>
		private const int maxObjectExcelReturned = 2300000;

		/// <summary>
		/// Created lazily so that actions which never touch data build no repository. The entity
		/// type list given to the constructor registers LjvCondicaoPagamentoLimiteLoja with it.
		/// </summary>
		private DataServiceRepository<FormaPagamentoGEDomainService> repository
		{
			get
			{
				if (_repository == null)
				{
					_repository = new DataServiceRepository<FormaPagamentoGEDomainService>(new Type[] { typeof(LjvCondicaoPagamentoLimiteLoja) });
					// Set before the repository is first returned, so every caller sees a context
					// that is already marked secure.
					_repository.Context.IsSecure = true;
				}
				return _repository;
			}
		}
		private DataServiceRepository<FormaPagamentoGEDomainService> _repository = null;
		
		public BeltaroOperacionalLojaApoioFormaPagamentoGEController() : base() 
		{
		}
		
        [HttpGet, Route("AssemblyInfo")]
        public object AssemblyInfo()
		{
            // Reports the full assembly names of this controller, the domain service and the model
            // named by the context.
            return new
            {
                ControllerVersion = typeof(BeltaroOperacionalLojaApoioFormaPagamentoGEController).Assembly.FullName, 
                ModelVersion = typeof(FormaPagamentoGEDomainService).Assembly.FullName,
                ContextModelVersion = repository.Context.GetModelAssemblyName()
            };
		}

		[HttpGet, Route("GetClientDomains")]
		public string[] GetClientDomains(bool erp = false)
		{
			// Forwards the erp flag to the context and returns its array unchanged; the three
			// actions that follow do the same with their own context method.
			string[] ret = repository.Context.GetClientDomains(erp);
			return ret;
		}

		[HttpGet, Route("GetClientService")]
		public string[] GetClientService(bool erp = false)
		{
			string[] ret = repository.Context.GetClientService(erp);
			return ret;
		}
		
		[HttpGet, Route("GetClientFactory")]
		public string[] GetClientFactory(string entityName, bool erp = false)
		{
			string[] ret = repository.Context.GetClientFactory(entityName, erp);
			return ret;
		}

		[HttpGet, Route("GetClientFactoryCustomEvents")]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
		{
			string[] ret = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
			return ret;
		}
		
		[HttpGet, Route("GetMetaData")]
		public List <Beltaro.Tools.BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
		{
			// Prefixes the entity name with the namespace. For "LjvCondicaoPagamentoLimiteLoja"
			// this becomes
			// "Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE.LjvCondicaoPagamentoLimiteLoja".
			// With the default empty name, the type name ends in a bare dot.
			List<Beltaro.Tools.BeltaroEntityReferenceInfo> lstRet = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE." + entityName, false, true);
            
			// Without allComposition, only entries whose ClassName equals the short entityName are
			// kept, which drops any related types the context returned alongside.
			if (allComposition)
				return lstRet;
			else
				return lstRet.Where(e => e.ClassName == entityName).ToList();
		}

		[HttpGet, Route("GetSecurityInfo")]
		public string[] GetSecurityInfo()
		{
			// These are the module, the controller name and an action pattern, the same pieces the
			// authorize attribute joins with "#" when it checks an action.
			return new string[] { "Beltaro.Operacional.Loja.Apoio.BV", "BeltaroOperacionalLojaApoioFormaPagamentoGE", "BeltaroOperacionalLojaApoioFormaPagamentoGE/ActionName" };
		} 

		[HttpGet, Route("GetEntities")]
		public object[] GetEntities()
		{
			// Always throws, because this service has no local entities to list.
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}

		[HttpGet, Route("GetTemplateReport")]
		public string GetTemplateReport(string reportPath)
		{
			// Bundles the report template and the two module assemblies from bin into one zip, and
			// returns it Base64-encoded so the bytes travel as a string.
			BeltaroZip zip = new Beltaro.Tools.BeltaroZip();
			zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.Reports.dll"));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
		}

		[HttpGet, Route("GetReportDataSource")]
		public string GetReportDataSource()
		{
			// Same bundle as GetTemplateReport, but without a template file.
			BeltaroZip zip = new Beltaro.Tools.BeltaroZip();
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.Reports.dll"));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
		}

		[HttpGet, Route("GetDomainsInfo")]
		public string[] GetDomainsInfo(string domainNames)
		{
			return DomainHelper.GetDomainsInfo(domainNames);
		}

		[HttpGet, Route("GetDomainValues")]
		public Dictionary<string, string> GetDomainValues(string domainName)
		{
			return DomainHelper.GetDomainValues(domainName);
		}

		[HttpGet, BeltaroOperacionalLojaApoioFormaPagamentoGEControllerAuthorize, Route("GetAllLookUpLjvCondicaoPagamento")]
		public IQueryable<Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE.LookUpLjvCondicaoPagamento> GetAllLookUpLjvCondicaoPagamento()
		{
		  // Returning IQueryable lets the Breeze query options sent by the client be applied
		  // before the query executes.
		  return repository.Context.GetAllLookUpLjvCondicaoPagamento();
		}

           
		[HttpGet, BeltaroOperacionalLojaApoioFormaPagamentoGEControllerAuthorize, Route("GetLookUpLjvCondicaoPagamentoByEntitySearch")]
        public IQueryable<Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE.LookUpLjvCondicaoPagamento> GetLookUpLjvCondicaoPagamentoByEntitySearch(string propertyName, string jEntitySearch)
		{
            // This overload takes a true flag and returns a search object that is passed with
            // propertyName, unlike the entity searches below, which produce a filter string.
            var entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            return repository.Context.GetLookUpLjvCondicaoPagamentoByEntitySearch(propertyName, entitySearch);
		}

		[HttpGet, BeltaroOperacionalLojaApoioFormaPagamentoGEControllerAuthorize, Route("GetAllLookUpTbcGrupoEconomico")]
		public IQueryable<Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE.LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
		{
		  return repository.Context.GetAllLookUpTbcGrupoEconomico();
		}

           
		[HttpGet, BeltaroOperacionalLojaApoioFormaPagamentoGEControllerAuthorize, Route("GetLookUpTbcGrupoEconomicoByEntitySearch")]
        public IQueryable<Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE.LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string jEntitySearch)
		{
            var entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            return repository.Context.GetLookUpTbcGrupoEconomicoByEntitySearch(propertyName, entitySearch);
		}

		[HttpGet, BeltaroOperacionalLojaApoioFormaPagamentoGEControllerAuthorize, Route("GetAllLookUpLjvLoja")]
		public IQueryable<Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE.LookUpLjvLoja> GetAllLookUpLjvLoja()
		{
		  return repository.Context.GetAllLookUpLjvLoja();
		}

           
		[HttpGet, BeltaroOperacionalLojaApoioFormaPagamentoGEControllerAuthorize, Route("GetLookUpLjvLojaByEntitySearch")]
        public IQueryable<Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE.LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
		{
            var entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, entitySearch);
		}

		[HttpGet, Route("GetBmEntityProperties")]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}

		[HttpGet, BeltaroOperacionalLojaApoioFormaPagamentoGEControllerAuthorize, Route("GetLjvCondicaoPagamentoLimiteLoja")]
		public IQueryable<Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE.LjvCondicaoPagamentoLimiteLoja> GetLjvCondicaoPagamentoLimiteLoja()
		{
		  // Queries with associations; the NoAssociations variant below is used by the exports and
		  // the sample.
		  return repository.Context.GetLjvCondicaoPagamentoLimiteLoja();
		}

		[HttpGet, BeltaroOperacionalLojaApoioFormaPagamentoGEControllerAuthorize, Route("GetLjvCondicaoPagamentoLimiteLojaNoAssociations")]
		public IQueryable<Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE.LjvCondicaoPagamentoLimiteLoja> GetLjvCondicaoPagamentoLimiteLojaNoAssociations()
		{
		  return repository.Context.GetLjvCondicaoPagamentoLimiteLojaNoAssociations();
		}

           
		[HttpGet, BeltaroOperacionalLojaApoioFormaPagamentoGEControllerAuthorize, Route("GetLjvCondicaoPagamentoLimiteLojaByEntitySearch")]
        public IQueryable<Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE.LjvCondicaoPagamentoLimiteLoja> GetLjvCondicaoPagamentoLimiteLojaByEntitySearch(string jEntitySearch)
		{
            // Turns the JSON search into a filter string for this entity type. The context
            // receives both the parsed string and the raw JSON.
            string entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE.LjvCondicaoPagamentoLimiteLoja), jEntitySearch, false, false, false);
            return repository.Context.GetLjvCondicaoPagamentoLimiteLojaByEntitySearch(entitySearch, jEntitySearch);
		}

           
		[HttpGet, BeltaroOperacionalLojaApoioFormaPagamentoGEControllerAuthorize, Route("GetLjvCondicaoPagamentoLimiteLojaByEntitySearchNoAssociations")]
        public IQueryable<Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE.LjvCondicaoPagamentoLimiteLoja> GetLjvCondicaoPagamentoLimiteLojaByEntitySearchNoAssociations(string jEntitySearch)
		{
            string entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE.LjvCondicaoPagamentoLimiteLoja), jEntitySearch, false, false, false);
            return repository.Context.GetLjvCondicaoPagamentoLimiteLojaByEntitySearchNoAssociations(entitySearch, jEntitySearch);
		}

           
		[HttpPost, Route("GetLjvCondicaoPagamentoLimiteLojaToExcel"), BeltaroOperacionalLojaApoioFormaPagamentoGEControllerAuthorize]
		public string GetLjvCondicaoPagamentoLimiteLojaToExcel(string[] parameters)
		{
			// Expected layout: [0] JSON search, [1] its translated text for the sheet, [2] visible
			// columns. Fewer than three entries throw IndexOutOfRangeException.
			string parJEntitySearch = parameters[0];
			string parJEntitySearchTranslated = parameters[1];
			string parVisibleColumns = parameters[2];
            // Keys are property names and values are optional captions, as the loop below uses
            // them.
            Dictionary<string, string> dictionaryVisibleColumns = parVisibleColumns.ConvertToDictionary(",", "[", ":", "]");
            
            string entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE.LjvCondicaoPagamentoLimiteLoja), parJEntitySearch, false, false, false);
            // Rows are ordered by IdLjvCondicaoPagamentoLimiteLoja ascending, so both export paths
            // receive them in a fixed order.
            IQueryable<Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE.LjvCondicaoPagamentoLimiteLoja> iQryableLjvCondicaoPagamentoLimiteLoja = repository.Context.GetLjvCondicaoPagamentoLimiteLojaByEntitySearchNoAssociations(entitySearch, parJEntitySearch).OrderBy("IdLjvCondicaoPagamentoLimiteLoja asc");

            // lstMetadata[0] is taken to be this entity's entry. An empty list would throw at the
            // indexing below.
            List<Beltaro.Tools.BeltaroEntityReferenceInfo> lstMetadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE.LjvCondicaoPagamentoLimiteLoja", false, false);
            // An empty column list leaves the default browsable flags, captions and order
            // untouched.
            if (dictionaryVisibleColumns.Count > 0)
            {
                foreach (var p in lstMetadata[0].Properties)
                {
                    p.IsBrowsable = dictionaryVisibleColumns.ContainsKey(p.Name);
                    if (p.IsBrowsable && !dictionaryVisibleColumns[p.Name].IsNullOrEmpty())
                        p.Caption = dictionaryVisibleColumns[p.Name];
                    // Order is the key's position in the dictionary's key array, and hidden
                    // properties get -1. For example, keys {IdLoja, Valor} give IdLoja order 0,
                    // Valor order 1, and every other property -1.
                    p.Order = p.IsBrowsable ? Array.IndexOf(dictionaryVisibleColumns.Keys.ToArray(), p.Name) : -1;
                }
            }
            
            // Count() runs a query against the data source before the export does. For example,
            // 50000 rows × 10 visible columns = 500000 is below the limit, so the file is built in
            // memory and returned as Base64.
            if ((iQryableLjvCondicaoPagamentoLimiteLoja.Count() * lstMetadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile
                (
                    new ExcelExport.EntitiesToExport[]
                    {
                        new ExcelExport.EntitiesToExport
                        {
                            Entities = iQryableLjvCondicaoPagamentoLimiteLoja,
                            Metadata = lstMetadata.First(),
                            JExpressionTranslated = parJEntitySearchTranslated
                        }
                    }
                ));
            else
                return ExcelExportPagination<Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE.LjvCondicaoPagamentoLimiteLoja>.CreateExcelDocumentFileMapPath("LjvCondicaoPagamentoLimiteLoja", new ExcelExportPagination<Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE.LjvCondicaoPagamentoLimiteLoja>.EntitiesToExport[]
				{
					new ExcelExportPagination<Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE.LjvCondicaoPagamentoLimiteLoja>.EntitiesToExport
					{
						// The paginated exporter's string is returned as is, without Base64
						// encoding here.
						Entities = iQryableLjvCondicaoPagamentoLimiteLoja,
						Metadata = lstMetadata.First(),
						JExpressionTranslated = parJEntitySearchTranslated
					}
				});
        }

           
		[HttpPost, Route("GetLjvCondicaoPagamentoLimiteLojaToReportXml"), BeltaroOperacionalLojaApoioFormaPagamentoGEControllerAuthorize]
		public string GetLjvCondicaoPagamentoLimiteLojaToReportXml(string[] parameters)
		{
			// Expected layout: [0] report name, [1] JSON search, [2] translated text, [3] visible
			// columns, [4] service bus URL, [5] media flag. Convert.ToBoolean accepts "True" or
			// "False" in any case, throws FormatException on other text and returns false for
			// null.
			string reportName = parameters[0];
			string parJEntitySearch = parameters[1];
			string parJEntitySearchTranslated = parameters[2];
			string parVisibleColumns = parameters[3];
			string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> dictionaryVisibleColumns = parVisibleColumns.ConvertToDictionary(",", "[", ":", "]");
            string dataPath = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE.LjvCondicaoPagamentoLimiteLoja), parJEntitySearch, false, false, false);
            IQueryable<Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE.LjvCondicaoPagamentoLimiteLoja> iQryableLjvCondicaoPagamentoLimiteLoja = repository.Context.GetLjvCondicaoPagamentoLimiteLojaByEntitySearchNoAssociations(dataPath, parJEntitySearch);
            // Requests metadata with the first flag set to true, whereas the Excel export passes
            // false.
            List<Beltaro.Tools.BeltaroEntityReferenceInfo> lstMetadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE.LjvCondicaoPagamentoLimiteLoja", true, false);
			if (dictionaryVisibleColumns.Count > 0)
            {
                foreach (var p in lstMetadata[0].Properties)
                {
                    // Same column reshaping as the Excel export: list membership decides
                    // visibility, non-empty values become captions, and key position becomes
                    // order.
                    p.IsBrowsable = dictionaryVisibleColumns.ContainsKey(p.Name);
                    if (p.IsBrowsable && !dictionaryVisibleColumns[p.Name].IsNullOrEmpty())
                        p.Caption = dictionaryVisibleColumns[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(dictionaryVisibleColumns.Keys.ToArray(), p.Name) : -1;
                }
            }

            // The .trdx holds no rows. It names the data source assembly, class and method, and
            // carries the query expression and service bus URL it needs to fetch the data itself.
            BeltaroZip zip = new Beltaro.Tools.BeltaroZip();
            zip.AddStringContent(
                string.Format("{0}.trdx", reportName),
                ReportExport.CreateXmlReport(
                        new ReportExport.EntitiesToExport
                        {
                            ReportName = reportName,
                            Metadata = lstMetadata.First(),
                            DataSourceAssembly = "Beltaro.Operacional.Loja.Apoio.BV.Reports",
                            DataSourceFullName = "Beltaro.Operacional.Loja.Apoio.BV.Reports.FormaPagamentoGEDataSource",
                            DataSourceObject = "GetLjvCondicaoPagamentoLimiteLoja",
                            JExpressionTranslated = parJEntitySearchTranslated,
                            JQueryExpression = parJEntitySearch,
                            ServiceBusUrl = serviceBusUrl,
							HasMedia = hasMedia
                        })
                    );
            // Adds both assemblies next to the report, as GetTemplateReport does.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.Reports.dll"));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
		}

		[HttpGet, BeltaroOperacionalLojaApoioFormaPagamentoGEControllerAuthorize, Route("GetSampleLjvCondicaoPagamentoLimiteLoja")]
		public IQueryable<Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE.LjvCondicaoPagamentoLimiteLoja> GetSampleLjvCondicaoPagamentoLimiteLoja(string details)
		{
            // The details argument is not used. The query runs unfiltered, and ToList executes it
            // here, taking at most 100 rows.
            List<Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE.LjvCondicaoPagamentoLimiteLoja> lqrySample = 
                this.repository.Context.GetLjvCondicaoPagamentoLimiteLojaByEntitySearchNoAssociations((string)null, "").Take(100).ToList();

            return lqrySample.AsQueryable<Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE.LjvCondicaoPagamentoLimiteLoja>();
		}


		[HttpPost, BeltaroOperacionalLojaApoioFormaPagamentoGEControllerAuthorize, Route("SaveChanges")]
        public Breeze.ContextProvider.SaveResult SaveChanges(JObject saveBundle)
		{
            // Applies the Breeze save bundle through the repository, then disposes the context
            // before returning the result.
            SaveResult sr = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return sr;
		}
		
		 
		#endregion


    }
}
#pragma warning restore 1591
