/*
 * Web API endpoints under the BeltaroAdmNfControlePrazoNFe route prefix that serve
 * LnfControlePrazoNfe data to a Breeze client: metadata and client-configuration lookups,
 * geographic lookup lists, filtered queries, Excel and report exports, and saving changes. Every
 * action passes the basic-authentication filter, and those marked with the controller's authorize
 * attribute also need the permission for their action name. All data work goes through one
 * DataServiceRepository that the repository property builds on first use, so the actions of one
 * controller instance share its domain service context. Export actions read their inputs by
 * position from a string array and return files as Base64 text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Adm.NF.BV.ControlePrazoNFe;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers {

    [System.Web.Http.RoutePrefix("BeltaroAdmNfControlePrazoNFe")]
    [Breeze.WebApi2.BreezeController]
    [Beltaro.Business.Tools.ODataBasicAuthenticationFilter]
	public class BeltaroAdmNfControlePrazoNFeController : System.Web.Http.ApiController {
		
		/// <summary>
		/// Cell budget for the in-memory Excel path: the row count times the number of visible
		/// columns must stay below this value, otherwise the export switches to the paginated
		/// writer.
		/// </summary>
		private const int maxObjectExcelReturned = 2300000;
		
        /// <summary>
        /// Built on first access with LnfControlePrazoNfe as its only registered entity type. Its
        /// context is flagged secure before any caller gets it, and every action reaches the domain
        /// service through this property.
        /// </summary>
        private Beltaro.DataService.DataServiceRepository<ControlePrazoNFeDomainService> repository {
            get {
                if (_repository == null) {
                    _repository = new Beltaro.DataService.DataServiceRepository<ControlePrazoNFeDomainService>(new System.Type[] {typeof(Beltaro.Adm.NF.BV.ControlePrazoNFe.LnfControlePrazoNfe)});
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        private Beltaro.DataService.DataServiceRepository<ControlePrazoNFeDomainService> _repository = null;

        public BeltaroAdmNfControlePrazoNFeController() {
        }

		
		#region Assembly Info e Metadados

		[System.Web.Http.Route("AssemblyInfo")]
        [System.Web.Http.HttpGet]
        public object AssemblyInfo() {
            // Reports the full names of this API's assembly and of the domain-service model
            // assembly, plus the model assembly name the service context itself reports.
            return new { 
				AssemblyName = typeof(BeltaroAdmNfControlePrazoNFeController).Assembly.FullName, 
				ModelAssemblyName = typeof(Beltaro.Adm.NF.BV.ControlePrazoNFe.ControlePrazoNFeDomainService).Assembly.FullName, 
				serverModelName = repository.Context.GetModelAssemblyName()
			};
        }

		[System.Web.Http.Route("GetClientDomains")]
		[System.Web.Http.HttpGet]
		public System.String[] GetClientDomains(bool erp = false) {
            var returnedValue = repository.Context.GetClientDomains(erp);
            return returnedValue;
        }

		[System.Web.Http.Route("GetClientService")]
		[System.Web.Http.HttpGet]
		public System.String[] GetClientService(bool erp = false) {
            var returnedValue = repository.Context.GetClientService(erp);
            return returnedValue;
        }

		[System.Web.Http.Route("GetClientFactory")]
		[System.Web.Http.HttpGet]
		public System.String[] GetClientFactory(string entityName, bool erp = false) {
            var returnedValue = repository.Context.GetClientFactory(entityName, erp);
            return returnedValue;
        }

		[System.Web.Http.Route("GetClientFactoryCustomEvents")]
		[System.Web.Http.HttpGet]
		public System.String[] GetClientFactoryCustomEvents(string entityName, bool erp = false) {
            var returnedValue = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return returnedValue;
        }
		
		[System.Web.Http.Route("GetMetaData")]
        [System.Web.Http.HttpGet]
        public System.Collections.Generic.List<Tools.BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", Boolean allComposition = false) {
			// The entity name is appended to the fixed model namespace, and an empty name leaves
			// just the namespace. When allComposition is false, only entries whose ClassName
			// equals entityName are kept, so entries for any other class in the returned list are
			// dropped.
			var metaDataTemp = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.ControlePrazoNFe." + entityName, false, true);
			return allComposition ? metaDataTemp : metaDataTemp.Where(e => e.ClassName == entityName).ToList();
        }

        [System.Web.Http.Route("GetSecurityInfo")]
        [System.Web.Http.HttpGet]
        public System.String[] GetSecurityInfo() {
            // Returns the three parts of this controller's permission key, with the literal
            // ActionName in the slot where the authorize attribute puts the real action name.
            return new string[] { "Beltaro.Adm.NF.BV" /*Sistema*/, "BeltaroAdmNfControlePrazoNFe" /*Controller*/, "BeltaroAdmNfControlePrazoNFe/ActionName" /*Action*/};
        }
        
        [System.Web.Http.Route("GetEntities")]
        [System.Web.Http.HttpGet]
        public object[] GetEntities() {
            // Every call throws; the message states that this service has no LocalServices.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        } 
        
        [System.Web.Http.Route("GetTemplateReport")]
        [System.Web.Http.HttpGet]
        public string GetTemplateReport(string reportPath) {
			// Both paths are resolved to absolute form before they are compared, so segments such
			// as ".." in reportPath are collapsed first.
			string templatePath = System.IO.Path.GetFullPath(System.Web.HttpContext.Current.Server.MapPath("~/" + reportPath));
			string appRoot = System.IO.Path.GetFullPath(System.Web.HttpContext.Current.Server.MapPath("~/"));
			// The trailing separator makes the prefix test match whole folders: a root of C:\site\
			// does not prefix C:\site2\x.trdx, while C:\site would.
			if (!appRoot.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString())) {
				appRoot += System.IO.Path.DirectorySeparatorChar;
			}
			// A path is accepted only if it lies under the application root and ends in .trdx, in
			// any letter case. Anything else raises ArgumentException naming reportPath.
			if (!templatePath.StartsWith(appRoot, StringComparison.OrdinalIgnoreCase) || !string.Equals(System.IO.Path.GetExtension(templatePath), ".trdx", StringComparison.OrdinalIgnoreCase)) {
				throw new ArgumentException("Caminho de relatório inválido.", "reportPath");
			}
			// The zip holds the template plus the report and model assemblies from the bin folder,
			// and is returned as Base64 text.
			Tools.BeltaroZip result = new Tools.BeltaroZip();
			result.AddFile(templatePath);
			result.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
			result.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
			return Convert.ToBase64String(result.GetZipBytes());
        }
        
        [System.Web.Http.Route("GetReportDataSource")]
        [System.Web.Http.HttpGet]
        public string GetReportDataSource() {
			// Same bundle as GetTemplateReport without a template: just the two bin assemblies,
			// zipped and Base64-encoded.
			Tools.BeltaroZip result = new Tools.BeltaroZip();
			result.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
			result.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
			return Convert.ToBase64String(result.GetZipBytes());
        }

        [System.Web.Http.Route("GetDomainsInfo")]
        [System.Web.Http.HttpGet]
        public string[] GetDomainsInfo(string domainNames) {
			return Domains.DomainHelper.GetDomainsInfo(domainNames);
		}

		[System.Web.Http.Route("GetDomainValues")]
        [System.Web.Http.HttpGet]
        public System.Collections.Generic.Dictionary<string, string> GetDomainValues(string domainName) {
			return Domains.DomainHelper.GetDomainValues(domainName);
		}

		[BeltaroAdmNfControlePrazoNFeControllerAuthorize()]
		[System.Web.Http.Route("GetAllLookUpGeoPais")]
		[System.Web.Http.HttpGet]
		public IQueryable<LookUpGeoPais> GetAllLookUpGeoPais() {
			return this.repository.Context.GetAllLookUpGeoPais();
		}

		[BeltaroAdmNfControlePrazoNFeControllerAuthorize()]
		[System.Web.Http.Route("GetLookUpGeoPaisByEntitySearch")]
		[System.Web.Http.HttpGet]
		public IQueryable<LookUpGeoPais> GetLookUpGeoPaisByEntitySearch(string propertyName, string jEntitySearch) {
			// Here the search is parsed without an entity type, through the overload that takes a
			// flag, and propertyName is passed to the service unchanged.
			return this.repository.Context.GetLookUpGeoPaisByEntitySearch(propertyName, Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		[BeltaroAdmNfControlePrazoNFeControllerAuthorize()]
		[System.Web.Http.Route("GetAllLookUpGeoUnidadeFederacao")]
		[System.Web.Http.HttpGet]
		public IQueryable<LookUpGeoUnidadeFederacao> GetAllLookUpGeoUnidadeFederacao() {
			return this.repository.Context.GetAllLookUpGeoUnidadeFederacao();
		}

		[BeltaroAdmNfControlePrazoNFeControllerAuthorize()]
		[System.Web.Http.Route("GetLookUpGeoUnidadeFederacaoByEntitySearch")]
		[System.Web.Http.HttpGet]
		public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacaoByEntitySearch(string propertyName, string jEntitySearch) {
			return this.repository.Context.GetLookUpGeoUnidadeFederacaoByEntitySearch(propertyName, Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		[System.Web.Http.Route("GetBmEntityProperties")]
		[System.Web.Http.HttpGet]
		public List<Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) {
			return this.repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}
		
		#endregion Assembly Info e Metadados

        #region LnfControlePrazoNfe

        [BeltaroAdmNfControlePrazoNFeControllerAuthorize()]
		[System.Web.Http.Route("GetLnfControlePrazoNfe")]
        [System.Web.Http.HttpGet]
        public IQueryable<LnfControlePrazoNfe> GetLnfControlePrazoNfe() {
            return repository.Context.GetLnfControlePrazoNfe();
        }

        [BeltaroAdmNfControlePrazoNFeControllerAuthorize()]
		[System.Web.Http.Route("GetLnfControlePrazoNfeNoAssociations")]
        [System.Web.Http.HttpGet]
        public IQueryable<LnfControlePrazoNfe> GetLnfControlePrazoNfeNoAssociations() {
            return repository.Context.GetLnfControlePrazoNfeNoAssociations();
        }

        [BeltaroAdmNfControlePrazoNFeControllerAuthorize()]
		[System.Web.Http.Route("GetLnfControlePrazoNfeByEntitySearch")]
        [System.Web.Http.HttpGet]
		public IQueryable<LnfControlePrazoNfe> GetLnfControlePrazoNfeByEntitySearch(string jEntitySearch) {
            // The JSON search is parsed against the LnfControlePrazoNfe type, and both the parsed
            // form and the raw text go to the service.
            var parsedEntitySearch = Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.ControlePrazoNFe.LnfControlePrazoNfe), jEntitySearch);
            var returnedObject = repository.Context.GetLnfControlePrazoNfeByEntitySearch(parsedEntitySearch, jEntitySearch);
            return returnedObject;
        }

        [BeltaroAdmNfControlePrazoNFeControllerAuthorize()]
		[System.Web.Http.Route("GetLnfControlePrazoNfeByEntitySearchNoAssociations")]
        [System.Web.Http.HttpGet]
		public IQueryable<LnfControlePrazoNfe> GetLnfControlePrazoNfeByEntitySearchNoAssociations(string jEntitySearch) {
            // Same as the previous action, but uses the service's NoAssociations query.
            var parsedEntitySearch = Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.ControlePrazoNFe.LnfControlePrazoNfe), jEntitySearch);
            var returnedObject = repository.Context.GetLnfControlePrazoNfeByEntitySearchNoAssociations(parsedEntitySearch, jEntitySearch);
            return returnedObject;
        }

		[System.Web.Http.Route("GetLnfControlePrazoNfeToExcel")]
		[System.Web.Http.HttpPost]
		[BeltaroAdmNfControlePrazoNFeControllerAuthorize()]
		public string GetLnfControlePrazoNfeToExcel(string[] parameters) {
			// The three inputs are read by position: search, translated expression text, then
			// column configuration. An array with fewer than three elements throws
			// IndexOutOfRangeException.
			string jEntitySearch = parameters[0];
			string jExpressionTranslated = parameters[1];
			string details = parameters[2];
			// The column configuration becomes a name-to-caption dictionary, split with the comma,
			// bracket and colon delimiters given here. An empty result leaves the metadata columns
			// untouched.
			Dictionary<string, string> configColumns = details.ConvertToDictionary(",", "[", ":", "]");
			var parsedEntitySearch = Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.ControlePrazoNFe.LnfControlePrazoNfe), jEntitySearch);
			// Rows are sorted by IdControlePrazoNfe ascending through the dynamic LINQ string
			// overload, giving the spreadsheet a fixed row order.
			var entitiesToExport = repository.Context.GetLnfControlePrazoNfeByEntitySearchNoAssociations(parsedEntitySearch, jEntitySearch).OrderBy("IdControlePrazoNfe asc");
			var metaDataArray = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.ControlePrazoNFe.LnfControlePrazoNfe", false, false);
			if (configColumns.Count > 0) {
				// Only the first metadata entry's properties are reshaped, and every one of them
				// is rewritten: listed names become visible and all others hidden.
				foreach (Tools.PropertyDefinitions m in metaDataArray[0].Properties) {
					m.IsBrowsable = configColumns.ContainsKey(m.Name);
					// A non-empty caption in the configuration replaces the column title; an empty
					// one keeps the metadata caption.
					if (m.IsBrowsable && !configColumns[m.Name].IsNullOrEmpty()) {
						m.Caption = configColumns[m.Name];
					}
					// Order is the name's position among the dictionary keys, or -1 when the
					// column is hidden. With keys A and B, A gets 0, B gets 1 and every other
					// column -1.
					m.Order = m.IsBrowsable ? Array.IndexOf(configColumns.Keys.ToArray(),m.Name) : -1;
				}
			}
			string returnFile;
			// The cell estimate picks the writer. 10,000 rows with 20 visible columns is 200,000,
			// under the limit, so the whole file is built in memory and Base64-encoded. 150,000
			// rows with 20 columns is 3,000,000, which goes to the paginated writer.
			if (entitiesToExport.Count() * metaDataArray[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned) {
				returnFile = Convert.ToBase64String(Tools.ExcelExport.CreateExcelDocumentFile(new Tools.ExcelExport.EntitiesToExport() { Entities = entitiesToExport, Metadata = metaDataArray.First(), JExpressionTranslated = jExpressionTranslated }));
			} else {
				// The paginated writer receives the entity name and the same export inputs, and
				// its returned string is passed back as is, without Base64 encoding here.
				returnFile = Tools.ExcelExportPagination<Beltaro.Adm.NF.BV.ControlePrazoNFe.LnfControlePrazoNfe>.CreateExcelDocumentFileMapPath("LnfControlePrazoNfe", new Tools.ExcelExportPagination<Beltaro.Adm.NF.BV.ControlePrazoNFe.LnfControlePrazoNfe>.EntitiesToExport() { Entities = entitiesToExport, Metadata = metaDataArray.First(), JExpressionTranslated = jExpressionTranslated });
			}
  			return returnFile;
         }

		[System.Web.Http.Route("GetLnfControlePrazoNfeToReportXml")]
		[System.Web.Http.HttpPost]
		[BeltaroAdmNfControlePrazoNFeControllerAuthorize()]
		public string GetLnfControlePrazoNfeToReportXml(string[] parameters) {
			// Six inputs are read by position: report name, search, translated expression, column
			// configuration, service bus URL and a media flag. parameters[5] must parse as a
			// boolean, or Convert.ToBoolean throws.
			string reportName = parameters[0];
			string jEntitySearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string details = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = System.Convert.ToBoolean(parameters[5]);
			Dictionary<string, string> configColumns = details.ConvertToDictionary(",", "[", ":", "]");
			var parsedEntitySearch = Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.ControlePrazoNFe.LnfControlePrazoNfe), jEntitySearch);
			var entitiesToExport = repository.Context.GetLnfControlePrazoNfeByEntitySearchNoAssociations(parsedEntitySearch, jEntitySearch);
			var metaDataArray = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.ControlePrazoNFe.LnfControlePrazoNfe", true, false);
			// Columns are shown, captioned and ordered by the same rules as in the Excel export.
			if (configColumns.Count > 0) {
				foreach (Tools.PropertyDefinitions m in metaDataArray[0].Properties) {
					m.IsBrowsable = configColumns.ContainsKey(m.Name);
					if (m.IsBrowsable && !configColumns[m.Name].IsNullOrEmpty()) {
						m.Caption = configColumns[m.Name];
					}
					m.Order = m.IsBrowsable ? Array.IndexOf(configColumns.Keys.ToArray(), m.Name) : -1;
				}
			}
			Tools.BeltaroZip result = new Tools.BeltaroZip();
			// The zip gets a generated report definition named reportName plus .trdx, built from
			// the reshaped metadata and pointing at the ControlePrazoNFeDataSource type and its
			// GetLnfControlePrazoNfe member. The same two bin assemblies are added alongside it.
			result.AddStringContent(reportName + ".trdx", Tools.ReportExport.CreateXmlReport(new Tools.ReportExport.EntitiesToExport() { ReportName = reportName, Metadata = metaDataArray.First(), DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports", DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.ControlePrazoNFeDataSource", DataSourceObject = "GetLnfControlePrazoNfe", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jEntitySearch, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
			result.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
			result.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
			return Convert.ToBase64String(result.GetZipBytes());
        }

        [BeltaroAdmNfControlePrazoNFeControllerAuthorize()]
		[System.Web.Http.Route("GetSampleLnfControlePrazoNfe")]
        [System.Web.Http.HttpGet]
        public IQueryable<LnfControlePrazoNfe> GetSampleLnfControlePrazoNfe(string details) {
			// Returns at most the first 100 records of an unfiltered NoAssociations query, turned
			// into a list before it is wrapped again as a queryable.
			List<LnfControlePrazoNfe> returnValue = repository.Context.GetLnfControlePrazoNfeByEntitySearchNoAssociations(null).Take(100).ToList();
			return returnValue.AsQueryable();
        }
        
        #endregion LnfControlePrazoNfe

        #region Save Entities

        [BeltaroAdmNfControlePrazoNFeControllerAuthorize()]
		[System.Web.Http.Route("SaveChanges")]
        [System.Web.Http.HttpPost]
        public Breeze.ContextProvider.SaveResult SaveChanges(Newtonsoft.Json.Linq.JObject saveBundle) {
            // The save bundle goes to the repository first, and the domain service context is
            // disposed only after the result has been captured.
            var returnedValue = this.repository.SaveChanges(saveBundle);
            this.repository.Context.Dispose();
            return returnedValue;
        }

        #endregion Save Entities
    }
}
