/*
 * Exposes LcfRtAliqUf rows and their lookups over Web API with Breeze. All data, lookup, export
 * and save endpoints go through one lazily built repository, whose secured domain service context
 * runs the queries and applies the saves. Query endpoints return IQueryable results, so query
 * options sent with the request can be composed onto them. Search endpoints turn a JSON search
 * string into a filter with EntitySearch.ParseFromJEntitySearch before calling the context. The
 * Excel and report endpoints follow one pattern: parse the filter, query LcfRtAliqUf, reshape the
 * column metadata from a list sent by the client, then return the output as Base64 text.
 */
namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.Controllers
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Web.Http;
	using System.Dynamic;
	using System.Reflection;
	using System.ServiceModel.DomainServices;
	using Breeze.ContextProvider;
	using Breeze.WebApi2;
	using Newtonsoft.Json;
	using Newtonsoft.Json.Linq;
	using Beltaro.Data;
	using Beltaro.DataService;
	using Beltaro.Framework;
	using Beltaro.LinqExtensions.Dynamic;
	using Beltaro.Tools;
	using System.Data.Entity.Validation;
	using System.Net.Http;
	using Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.Controllers;
	using System.Security.Claims;

	[RoutePrefix("BeltaroAdmRegraFederadoCadastroReferenciaCruzadaUFxIBSCBS")]
	[BreezeController]
	[Beltaro.Business.Tools.ODataBasicAuthenticationFilter]
	public class BeltaroAdmRegraFederadoCadastroReferenciaCruzadaUFxIBSCBSController : ApiController
	{
		/// <summary>
		/// Cap on rows times visible columns for a single in-memory Excel export. At or above it,
		/// GetLcfRtAliqUfToExcel switches to the paginated exporter.
		/// </summary>
		private const int maxObjectExcelReturned = 2300000;
		private DataServiceRepository<Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS.CadastroReferenciaCruzadaUFxIBSCBSDomainService> _repository = null;

		/// <summary>
		/// Built on first access and then reused for the life of this controller instance, so every
		/// action in one instance shares a single context. The LcfRtAliqUf entity type is
		/// registered when the repository is constructed.
		/// </summary>
		private DataServiceRepository<Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS.CadastroReferenciaCruzadaUFxIBSCBSDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS.CadastroReferenciaCruzadaUFxIBSCBSDomainService>(new[]{ typeof(Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS.LcfRtAliqUf)});
					// IsSecure is set before the repository is first handed out, so callers never
					// see the context unsecured.
					_repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

		[Route("AssemblyInfo"), HttpGet]
        public object AssemblyInfo()
        {
			// Reports three names: the controller's assembly, the domain service's assembly, and
			// the model assembly name that the context gives back.
			return new
			{
				controllerAssembly = typeof(Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.Controllers.BeltaroAdmRegraFederadoCadastroReferenciaCruzadaUFxIBSCBSController).Assembly.FullName,
				domainAssembly = typeof(Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS.CadastroReferenciaCruzadaUFxIBSCBSDomainService).Assembly.FullName,
				modelAssembly = repository.Context.GetModelAssemblyName()
			};
        }

		[Route("GetClientDomains"), HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
			// Passes the call straight to the context. erp is forwarded unchanged and is false
			// when the query string omits it.
			var regionCode = repository.Context.GetClientDomains(erp);
			return regionCode;
        }

		[Route("GetClientService"), HttpGet]
        public string[] GetClientService(bool erp = false)
        {
			var regionCode = repository.Context.GetClientService(erp);
			return regionCode;
        }

		[Route("GetClientFactory"), HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
			// entityName is passed as is, with no namespace prefix, unlike GetMetaData below.
			var regionCode = repository.Context.GetClientFactory(entityName, erp);
			return regionCode;
        }

		[Route("GetClientFactoryCustomEvents"), HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
			var regionCode = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
			return regionCode;
        }

		[Route("GetMetaData"), HttpGet]
        public List<Beltaro.Tools.BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
			// The short entity name is prefixed with the domain namespace to form the full type
			// name. forceAll is true here, while the export methods pass false.
			var metadataProperties = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS." + entityName, forceAll: true);
            // When allComposition is false, only entries whose ClassName equals the short name are
            // kept, and entries for any other class are dropped.
            return allComposition ? metadataProperties : metadataProperties.Where(e => e.ClassName == entityName).ToList();
        }

		[Route("GetSecurityInfo"), HttpGet]
		public string[] GetSecurityInfo()
		{
            // Returns three strings: the module name, the controller name, and the controller name
            // with a literal ActionName suffix. The authorize attribute joins the same three parts
            // with # to build its permission key.
            return new []{ "Beltaro.Adm.Regra.Federado.BV", "BeltaroAdmRegraFederadoCadastroReferenciaCruzadaUFxIBSCBS",  "BeltaroAdmRegraFederadoCadastroReferenciaCruzadaUFxIBSCBS/" + "ActionName" };
		}

		[Route("GetEntities"), HttpGet]
		public object[] GetEntities()
		{
		    // Always throws, so any call to this route ends in an error whose message says the
		    // service has no 'LocalServices'.
		    throw new Exception("Não há 'LocalServices' para este serviço.");
		}

		[Route("GetTemplateReport")]
		[HttpGet]
		public string GetTemplateReport(string reportPath)
		{
			// Zips the template found by ReportExport.GetReportTemplateFullPath together with the
			// two module assemblies from the site's bin folder, and returns the zip as Base64
			// text. MapPath goes through HttpContext.Current, so this needs a live ASP.NET
			// request.
			var zip = new Beltaro.Tools.BeltaroZip();
			zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));
			return Convert.ToBase64String(zip.GetZipBytes());
		}

		[Route("GetReportDataSource")]
		[HttpGet]
		public string GetReportDataSource()
		{
			// Same as GetTemplateReport but without a template: only the two assemblies are
			// zipped.
			var zip = new Beltaro.Tools.BeltaroZip();
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));
			return Convert.ToBase64String(zip.GetZipBytes());
		}

        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return Beltaro.Adm.Regra.Federado.BV.Domains.DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return Beltaro.Adm.Regra.Federado.BV.Domains.DomainHelper.GetDomainValues(domainName);
        }

		/// <summary>
		///  Metodo autocomplete LookUpGeoUnidadeFederacao
		/// </summary>
		[BeltaroAdmRegraFederadoCadastroReferenciaCruzadaUFxIBSCBSControllerAuthorize]
		[Route("GetAllLookUpGeoUnidadeFederacao")]
		[HttpGet]
		public IQueryable<Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS.LookUpGeoUnidadeFederacao> GetAllLookUpGeoUnidadeFederacao()
		{
			return repository.Context.GetAllLookUpGeoUnidadeFederacao();
		}

		[BeltaroAdmRegraFederadoCadastroReferenciaCruzadaUFxIBSCBSControllerAuthorize]
		[Route("GetLookUpGeoUnidadeFederacaoByEntitySearch")]
		[HttpGet]
		public IQueryable<Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS.LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacaoByEntitySearch(string propertyName, string jEntitySearch)
		{
			// The context receives propertyName and the parsed search. This ParseFromJEntitySearch
			// overload takes no entity type, unlike the LcfRtAliqUf searches below.
			return repository.Context.GetLookUpGeoUnidadeFederacaoByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}
		/// <summary>
		///  Metodo autocomplete LookUpGeoUnidadeFederacao1
		/// </summary>
		[BeltaroAdmRegraFederadoCadastroReferenciaCruzadaUFxIBSCBSControllerAuthorize]
		[Route("GetAllLookUpGeoUnidadeFederacao1")]
		[HttpGet]
		public IQueryable<Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS.LookUpGeoUnidadeFederacao1> GetAllLookUpGeoUnidadeFederacao1()
		{
			return repository.Context.GetAllLookUpGeoUnidadeFederacao1();
		}

		[BeltaroAdmRegraFederadoCadastroReferenciaCruzadaUFxIBSCBSControllerAuthorize]
		[Route("GetLookUpGeoUnidadeFederacao1ByEntitySearch")]
		[HttpGet]
		public IQueryable<Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS.LookUpGeoUnidadeFederacao1> GetLookUpGeoUnidadeFederacao1ByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpGeoUnidadeFederacao1ByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}
		[Route("GetBmEntityProperties")]
		[HttpGet]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}

		[BeltaroAdmRegraFederadoCadastroReferenciaCruzadaUFxIBSCBSControllerAuthorize]
		[Route("GetLcfRtAliqUf")]
		[HttpGet]
		public IQueryable<Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS.LcfRtAliqUf> GetLcfRtAliqUf()
		{
			return repository.Context.GetLcfRtAliqUf();
		}

		[BeltaroAdmRegraFederadoCadastroReferenciaCruzadaUFxIBSCBSControllerAuthorize]
		[Route("GetLcfRtAliqUfNoAssociations")]
		[HttpGet]
		public IQueryable<Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS.LcfRtAliqUf> GetLcfRtAliqUfNoAssociations()
		{
			return repository.Context.GetLcfRtAliqUfNoAssociations();
		}

		[BeltaroAdmRegraFederadoCadastroReferenciaCruzadaUFxIBSCBSControllerAuthorize]
		[Route("GetLcfRtAliqUfByEntitySearch")]
		[HttpGet]
		public IQueryable<Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS.LcfRtAliqUf> GetLcfRtAliqUfByEntitySearch(string jEntitySearch)
		{
			// The search JSON is passed twice, once parsed against the LcfRtAliqUf type and once
			// raw, so the context receives both forms.
			return repository.Context.GetLcfRtAliqUfByEntitySearch(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS.LcfRtAliqUf), jEntitySearch, false, false, false), jEntitySearch);
		}

		[BeltaroAdmRegraFederadoCadastroReferenciaCruzadaUFxIBSCBSControllerAuthorize]
		[Route("GetLcfRtAliqUfByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS.LcfRtAliqUf> GetLcfRtAliqUfByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetLcfRtAliqUfByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS.LcfRtAliqUf), jEntitySearch, false, false, false), jEntitySearch);
		}

		[Route("GetLcfRtAliqUfToExcel")]
		[HttpPost]
		[BeltaroAdmRegraFederadoCadastroReferenciaCruzadaUFxIBSCBSControllerAuthorize]
		public string GetLcfRtAliqUfToExcel(string[] parameters)
		{
			// Expects at least three entries in fixed positions: the search JSON, the translated
			// expression handed on to the exporter, and the column list. A shorter array throws
			// IndexOutOfRangeException.
			var jQueryExpression = parameters[0];
			var jExpressionTranslated = parameters[1];
			var jProperties = parameters[2];
			// Turns the column list into a dictionary using the given separator and bracket
			// characters. Keys are matched against property names and values are used as captions.
			// An empty dictionary leaves the metadata as the context returned it.
			var propertiesDictionary = Beltaro.Tools.StringExtension.ConvertToDictionary(jProperties, ",", "[", ":", "]");
			var stringFilter = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS.LcfRtAliqUf), jQueryExpression, false, false, false);
			
			// A fixed ascending order on IdRtAliqUf gives both export paths the same stable row
			// order.
			IQueryable<Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS.LcfRtAliqUf> query = repository.Context.GetLcfRtAliqUfByEntitySearchNoAssociations(stringFilter, jQueryExpression).OrderBy("IdRtAliqUf asc");
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS.LcfRtAliqUf", forceAll: false);
			if (propertiesDictionary.Count > 0)
			{
				// Only the first metadata entry is reshaped and exported, and its property objects
				// are changed in place.
				foreach (PropertyDefinitions property in metadata[0].Properties)
				{
					property.IsBrowsable = propertiesDictionary.ContainsKey(property.Name);
					if (property.IsBrowsable && !propertiesDictionary[property.Name].IsNullOrEmpty()) property.Caption = propertiesDictionary[property.Name];
					// Order is the property's position among the dictionary keys. With keys A then
					// B, A gets 0 and B gets 1, and every property not listed is hidden with Order
					// -1. A listed name with an empty value keeps its existing caption.
					property.Order = property.IsBrowsable ? Array.IndexOf(propertiesDictionary.Keys.ToArray(), property.Name) : -1;
				}
			}

			string report;
			// Count() runs a separate count query before the export. For example, 50,000 rows with
			// 40 visible columns is 2,000,000 cells, under the cap, so the workbook is built in
			// memory and Base64-encoded. 100,000 rows with the same columns is 4,000,000, so the
			// paginated exporter is used and its returned string goes back as is.
			if (query.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				report = Convert.ToBase64String(Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport[1] { new Beltaro.Tools.ExcelExport.EntitiesToExport() { Entities = query, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } }));
			else
				report = Beltaro.Tools.ExcelExportPagination<Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS.LcfRtAliqUf>.CreateExcelDocumentFileMapPath("LcfRtAliqUf", new Beltaro.Tools.ExcelExportPagination<Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS.LcfRtAliqUf>.EntitiesToExport[1] { new Beltaro.Tools.ExcelExportPagination<Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS.LcfRtAliqUf>.EntitiesToExport() { Entities = query, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } });
			return report;
		}

		[Route("GetLcfRtAliqUfToReportXml")]
		[HttpPost]
		[BeltaroAdmRegraFederadoCadastroReferenciaCruzadaUFxIBSCBSControllerAuthorize]
		public string GetLcfRtAliqUfToReportXml(string[] parameters)
		{
			// Six positional entries are required, in this order. Missing ones throw
			// IndexOutOfRangeException.
			var reportName = parameters[0];
			var jQueryExpressionConverted = parameters[1];
			var jExpressionTranslated = parameters[2];
			var jProperties = parameters[3];
			var serviceBusUrl = parameters[4];
			// Convert.ToBoolean accepts True or False in any letter case and returns false for
			// null. Any other text throws FormatException.
			var hasMedia = Convert.ToBoolean(parameters[5]);

			var propertiesDictionary = Beltaro.Tools.StringExtension.ConvertToDictionary(jProperties, ",", "[", ":", "]");
			var stringFilter = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS.LcfRtAliqUf), jQueryExpressionConverted, false, false, false);
			var query = repository.Context.GetLcfRtAliqUfByEntitySearchNoAssociations(stringFilter, jQueryExpressionConverted);
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS.LcfRtAliqUf", forceAll: false);
			if (propertiesDictionary.Count > 0)
			{
				foreach (PropertyDefinitions property in metadata[0].Properties)
				{
					property.IsBrowsable = propertiesDictionary.ContainsKey(property.Name);
					if (property.IsBrowsable && !propertiesDictionary[property.Name].IsNullOrEmpty()) property.Caption = propertiesDictionary[property.Name];
					property.Order = property.IsBrowsable ? Array.IndexOf(propertiesDictionary.Keys.ToArray(), property.Name) : -1;
				}
			}

			var beltaroZip = new Beltaro.Tools.BeltaroZip();
			// The zip holds a definition named reportName plus .trdx. It records the data source
			// assembly, the class and its GetLcfRtAliqUf member, the search expression and its
			// translation, the service bus URL and the media flag.
			beltaroZip.AddStringContent(reportName + ".trdx", Beltaro.Tools.ReportExport.CreateXmlReport(new Beltaro.Tools.ReportExport.EntitiesToExport
			{
				ReportName = reportName,
				Metadata = metadata.First(),
				DataSourceAssembly = "Beltaro.Adm.Regra.Federado.BV.Reports",
				DataSourceFullName = "Beltaro.Adm.Regra.Federado.BV.Reports.CadastroReferenciaCruzadaUFxIBSCBSDataSource",
				DataSourceObject = "GetLcfRtAliqUf",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression  = jQueryExpressionConverted,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));
			// The same two assemblies zipped by GetReportDataSource are added beside the
			// definition.
			beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
			beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));
			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}

		[BeltaroAdmRegraFederadoCadastroReferenciaCruzadaUFxIBSCBSControllerAuthorize]
		[Route("GetSampleLcfRtAliqUf")]
		[HttpGet]
		public IQueryable<Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS.LcfRtAliqUf> GetSampleLcfRtAliqUf(string details)
		{
			// Returns at most 100 unfiltered rows. ToList runs the query at this point, so any
			// query options from the request apply to these rows in memory and not to the whole
			// table.
			var result = repository.Context.GetLcfRtAliqUfByEntitySearchNoAssociations(null, "").Take(100).ToList().AsQueryable();
			return result;
		}

		[BeltaroAdmRegraFederadoCadastroReferenciaCruzadaUFxIBSCBSControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
			// The repository applies the Breeze save bundle and builds the SaveResult from it.
			var saveResult = repository.SaveChanges(saveBundle);
			// The context is disposed right after the save, so the repository must not be used
			// again on this controller instance after SaveChanges.
			repository.Context.Dispose();
			return saveResult;
        }

    }
}
