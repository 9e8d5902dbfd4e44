/*
 * Serves the LcfCodigoBeneficioFiscal entity over a Breeze Web API. Queries, a 100-row sample,
 * Excel and report exports and saves all go through one lazily created repository whose domain
 * service context is marked secure. Metadata, client-generation and report-file endpoints carry no
 * permission attribute, while data and save actions do. Exports parse a JSON entity search into a
 * condition, reshape property metadata from a grid configuration string and return file content as
 * text. SaveChanges disposes the shared context after saving.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Web.Http;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Adm.Regra.Federado.BV.CadastroBeneficioFiscal;
using Newtonsoft.Json.Linq;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;
using Beltaro.DataService;
using System.Linq;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Adm.Regra.Federado.BV.Domains;
using System.Collections.Generic;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.Controllers
{
	[RoutePrefix("BeltaroAdmRegraFederadoCadastroBeneficioFiscal")]
	[BreezeController()]
	[ODataBasicAuthenticationFilter()]
	public class BeltaroAdmRegraFederadoCadastroBeneficioFiscalController : ApiController
	{

		/// <summary>
		/// Limit on rows multiplied by visible columns for building the workbook in memory; at or
		/// above it the paginated exporter takes over, e.g. 100,000 rows × 23 columns = 2,300,000
		/// is not below the limit and goes paginated.
		/// </summary>
		private const int maxObjectExcelReturned = 2300000;

		private DataServiceRepository<CadastroBeneficioFiscalDomainService> _repository = null;
		/// <summary>
		/// Built on first access and cached in the field, so all calls within one controller
		/// instance share a single domain service context.
		/// </summary>
		private DataServiceRepository<CadastroBeneficioFiscalDomainService> repository
		{
			get
			{
				if (_repository == null)
				{
					_repository = new DataServiceRepository<CadastroBeneficioFiscalDomainService>(new Type[] { typeof(LcfCodigoBeneficioFiscal) });
					// IsSecure is switched on before the repository is first handed out, so no
					// query or save from this controller runs without it.
					_repository.Context.IsSecure = true;
				}
				return _repository;
			}
		}

       #region Métodos do serviço
		[Route("AssemblyInfo")]
		[HttpGet()]
		public object AssemblyInfo()
		{
			return new
			{
				AssemblyService = typeof(BeltaroAdmRegraFederadoCadastroBeneficioFiscalController).Assembly.FullName,
				AssemblyDs = typeof(CadastroBeneficioFiscalDomainService).Assembly.FullName,
				AssemblyModel = repository.Context.GetModelAssemblyName()
			};
		}
		
		[Route("GetClientDomains")]
		[HttpGet()]
		public string[] GetClientDomains(bool erp = false)
		{
			return repository.Context.GetClientDomains(erp);
		}
		
		[Route("GetClientService")]
		[HttpGet()]
		public string[] GetClientService(bool erp = false)
		{
			return repository.Context.GetClientService(erp);
		}
		
		[Route("GetClientFactory")]
		[HttpGet()]
		public string[] GetClientFactory(string entityName, bool erp = false)
		{
			return repository.Context.GetClientFactory(entityName, erp);
		}
		
		[Route("GetClientFactoryCustomEvents")]
		[HttpGet()]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
		{
			return repository.Context.GetClientFactoryCustomEvents(entityName, erp);
		}
		
		[Route("GetMetaData")]
		[HttpGet()]
		public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
		{
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.CadastroBeneficioFiscal." + entityName, false, true);
			// With allComposition the whole list from the context is returned; otherwise only
			// entries whose ClassName equals entityName exactly are kept.
			return allComposition ? metaData : metaData.Where(e => e.ClassName == entityName).ToList();
		}
       #endregion

		[Route("GetSecurityInfo")]
		[HttpGet()]
		public string[] GetSecurityInfo()
		{
			// Same module and service names that the authorize attribute uses for permission keys,
			// with a literal ActionName placeholder as the third part.
			return new string[] { "Beltaro.Adm.Regra.Federado.BV", "BeltaroAdmRegraFederadoCadastroBeneficioFiscal", "BeltaroAdmRegraFederadoCadastroBeneficioFiscal/ActionName" };
		}

		[Route("GetEntities")]
		[HttpGet()]
		public object[] GetEntities()
		{
			// Always throws, so every call to this route fails; the message says this service has
			// no local services.
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}

		[Route("GetTemplateReport")]
		[HttpGet()]
		public string GetTemplateReport(string reportPath)
		{
			// Both paths are made absolute, which collapses any '..' segments, and the root gets a
			// trailing separator so a template under a sibling folder such as 'site2' cannot pass
			// the prefix check against root 'site'.
			var rootPath = Path.GetFullPath(System.Web.HttpContext.Current.Server.MapPath("~/"));
			if (!rootPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
				rootPath += Path.DirectorySeparatorChar;
			var templatePath = Path.GetFullPath(System.Web.HttpContext.Current.Server.MapPath("~/" + reportPath));
			// Only .trdx files inside the site root are accepted; anything else throws
			// ArgumentException before any file is read.
			if (!templatePath.StartsWith(rootPath, StringComparison.OrdinalIgnoreCase) ||
			    !string.Equals(Path.GetExtension(templatePath), ".trdx", StringComparison.OrdinalIgnoreCase))
				throw new ArgumentException("Modelo de relatório inválido.", "reportPath");

			// The template is zipped with the report and model assemblies from bin and sent as
			// Base64 text.
			var arquivos = new BeltaroZip();
			arquivos.AddFile(templatePath);
            arquivos.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
			arquivos.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));
			return Convert.ToBase64String(arquivos.GetZipBytes());
		}

		[Route("GetReportDataSource")]
		[HttpGet()]
		public string GetReportDataSource()
		{
			var arquivos = new BeltaroZip();
			arquivos.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
			arquivos.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));
			return Convert.ToBase64String(arquivos.GetZipBytes());
		}

		[Route("GetDomainsInfo")]
		[HttpGet()]
		public string[] GetDomainsInfo(string domainNames)
		{
			return DomainHelper.GetDomainsInfo(domainNames);
		}

		[Route("GetDomainValues")]
		[HttpGet()]
		public Dictionary<string, string> GetDomainValues(string domainName)
		{
			return DomainHelper.GetDomainValues(domainName);
		}

		#region Métodos auxiliares
		[Route("GetBmEntityProperties")]
		[HttpGet()]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}
		#endregion

		#region Métodos para GetAll (Com ou sem parâmetros)
		[BeltaroAdmRegraFederadoCadastroBeneficioFiscalControllerAuthorize()]
		[Route("GetLcfCodigoBeneficioFiscal")]
		[HttpGet()]
		public IQueryable<LcfCodigoBeneficioFiscal> GetLcfCodigoBeneficioFiscal()
		{
			// Returned as IQueryable so Breeze can apply the client's query options to it.
			return repository.Context.GetLcfCodigoBeneficioFiscal();
		}

		[BeltaroAdmRegraFederadoCadastroBeneficioFiscalControllerAuthorize()]
		[Route("GetLcfCodigoBeneficioFiscalNoAssociations")]
		[HttpGet()]
		public IQueryable<LcfCodigoBeneficioFiscal> GetLcfCodigoBeneficioFiscalNoAssociations()
		{
			return repository.Context.GetLcfCodigoBeneficioFiscalNoAssociations();
		}

		[BeltaroAdmRegraFederadoCadastroBeneficioFiscalControllerAuthorize()]
		[Route("GetLcfCodigoBeneficioFiscalByEntitySearch")]
		[HttpGet()]
		public IQueryable<LcfCodigoBeneficioFiscal> GetLcfCodigoBeneficioFiscalByEntitySearch(string jEntitySearch)
		{
			// The JSON search is parsed into a condition typed to LcfCodigoBeneficioFiscal and the
			// raw text is passed too; every search in this controller uses the same three false
			// parser flags, so all endpoints read a search alike.
			return repository.Context.GetLcfCodigoBeneficioFiscalByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LcfCodigoBeneficioFiscal), jEntitySearch, false, false, false), jEntitySearch);
		}

		[BeltaroAdmRegraFederadoCadastroBeneficioFiscalControllerAuthorize()]
		[Route("GetLcfCodigoBeneficioFiscalByEntitySearchNoAssociations")]
		[HttpGet()]
		public IQueryable<LcfCodigoBeneficioFiscal> GetLcfCodigoBeneficioFiscalByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetLcfCodigoBeneficioFiscalByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfCodigoBeneficioFiscal), jEntitySearch, false, false, false), jEntitySearch);
		}

		[Route("GetLcfCodigoBeneficioFiscalToExcel")]
		[HttpPost()]
		[BeltaroAdmRegraFederadoCadastroBeneficioFiscalControllerAuthorize()]
		public string GetLcfCodigoBeneficioFiscalToExcel(string[] parameters)
		{
			// Requires three positional strings: JSON search, translated expression for the
			// exporter and grid configuration; a shorter array throws IndexOutOfRangeException and
			// a null one NullReferenceException.
			var jEntitySearch = parameters[0];
			var jExpressionTranslated = parameters[1];
			var gridPropertiesConfig = parameters[2];

			// Keys are property names and values optional captions, as the loop below reads them.
			var properties = gridPropertiesConfig.ConvertToDictionary(",", "[", ":", "]");

			var condition = EntitySearch.ParseFromJEntitySearch(typeof(LcfCodigoBeneficioFiscal), jEntitySearch, false, false, false);
			// Rows are sorted by IdCodigoBeneficioFiscal ascending through a string-based dynamic
			// OrderBy so the export has a fixed order.
			var data = repository.Context.GetLcfCodigoBeneficioFiscalByEntitySearchNoAssociations(condition, jEntitySearch).OrderBy("IdCodigoBeneficioFiscal asc");
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.CadastroBeneficioFiscal.LcfCodigoBeneficioFiscal", false, false);

			// An empty configuration leaves metadata defaults untouched; otherwise only listed
			// properties stay browsable, a non-empty caption replaces the default, and Order is
			// the name's position among the keys, -1 when hidden, e.g. keys [Descricao, Codigo]
			// give Descricao 0 and Codigo 1.
			if (properties.Count > 0)
			{
				foreach (var p in metadata[0].Properties)
				{
					p.IsBrowsable = properties.ContainsKey(p.Name);
					if (p.IsBrowsable && !properties[p.Name].IsNullOrEmpty())
						p.Caption = properties[p.Name];
					p.Order = p.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), p.Name) : -1;
				}
			}

			// Row count times browsable column count picks the exporter: below the limit the
			// workbook is built in memory and returned as Base64, otherwise the paginated
			// exporter's string is returned as is; Count() runs as its own query before the export
			// enumerates the data.
			return (data.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned) ?
			       Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
					new ExcelExport.EntitiesToExport[]
					{
						new ExcelExport.EntitiesToExport()
						{
							Entities = data,
							Metadata = metadata.First(),
							JExpressionTranslated = jExpressionTranslated
						}
					})) :
				ExcelExportPagination<LcfCodigoBeneficioFiscal>.CreateExcelDocumentFileMapPath("LcfCodigoBeneficioFiscal",
					new ExcelExportPagination<LcfCodigoBeneficioFiscal>.EntitiesToExport[]
					{
						new ExcelExportPagination<LcfCodigoBeneficioFiscal>.EntitiesToExport()
						{
							Entities = data,
							Metadata = metadata.First(),
							JExpressionTranslated = jExpressionTranslated
						}
					});
			
		}

		[Route("GetLcfCodigoBeneficioFiscalToReportXml")]
		[HttpPost()]
		[BeltaroAdmRegraFederadoCadastroBeneficioFiscalControllerAuthorize()]
		public string GetLcfCodigoBeneficioFiscalToReportXml(string[] parameters)
		{
			// Six positional strings are required: report name, JSON search, translated
			// expression, grid configuration, service bus URL and HasMedia, which
			// Convert.ToBoolean accepts only as "true" or "false" in any case, throwing
			// FormatException for other text.
			var reportName = parameters[0];
			var jEntitySearch = parameters[1];
			var jExpressionTranslated = parameters[2];
			var gridPropertiesConfig = parameters[3];
			var serviceBusUrl = parameters[4];
			var hasMedia = Convert.ToBoolean(parameters[5]);

			var properties = gridPropertiesConfig.ConvertToDictionary(",", "[", ":", "]");

			var condition = EntitySearch.ParseFromJEntitySearch(typeof(LcfCodigoBeneficioFiscal), jEntitySearch, false, false, false);
			var data = repository.Context.GetLcfCodigoBeneficioFiscalByEntitySearchNoAssociations(condition, jEntitySearch);
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.CadastroBeneficioFiscal.LcfCodigoBeneficioFiscal", true, false);

			// Same column selection, captions and ordering as the Excel export.
			if (properties.Count > 0)
			{
				foreach (var p in metadata[0].Properties)
				{
					p.IsBrowsable = properties.ContainsKey(p.Name);
					if (p.IsBrowsable && !properties[p.Name].IsNullOrEmpty())
						p.Caption = properties[p.Name];
					p.Order = p.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), p.Name) : -1;
				}
			}

			// The generated XML report definition is stored as reportName.trdx in a zip with the
			// report and model assemblies; it names the GetLcfCodigoBeneficioFiscal member of
			// CadastroBeneficioFiscalDataSource and carries the JSON search and service bus URL.
			var report = new BeltaroZip();
			report.AddStringContent(reportName + ".trdx",
				ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
				{
					ReportName = reportName,
					Metadata = metadata.First(),
					DataSourceAssembly = "Beltaro.Adm.Regra.Federado.BV.Reports",
					DataSourceFullName = "Beltaro.Adm.Regra.Federado.BV.Reports.CadastroBeneficioFiscalDataSource",
					DataSourceObject = "GetLcfCodigoBeneficioFiscal",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jEntitySearch,
					ServiceBusUrl = serviceBusUrl,
					HasMedia = hasMedia
				}));
			report.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
			report.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));
			return Convert.ToBase64String(report.GetZipBytes());
		}

		#endregion

		#region Métodos para Sample (Com ou sem parâmetros)
		[BeltaroAdmRegraFederadoCadastroBeneficioFiscalControllerAuthorize()]
		[Route("GetSampleLcfCodigoBeneficioFiscal")]
		[HttpGet()]
		public IQueryable<LcfCodigoBeneficioFiscal> GetSampleLcfCodigoBeneficioFiscal(string details)
		{
			// A null condition and empty JSON mean no filter; the first 100 rows are copied into a
			// list, so the query runs here rather than after the method returns.
			var sample = repository.Context.GetLcfCodigoBeneficioFiscalByEntitySearchNoAssociations(null, "").Take(100).ToList();

			return sample.AsQueryable();
		}

		#endregion

		/// <summary>
		/// Permite receber as mudanças de vários tipos de entidades definidas em uma lista de .
		/// </summary>
		/// <param name="saveBundle">Lista de entidades que serão alteradas e o tipo de cada uma.</param>
		/// <returns>Entidades que foram alteradas em função das informações submetidas.</returns>
		[BeltaroAdmRegraFederadoCadastroBeneficioFiscalControllerAuthorize()]
		[HttpPost()]
		[Route("SaveChanges")]
		public SaveResult SaveChanges(JObject saveBundle)
		{
			SaveResult result = repository.SaveChanges(saveBundle);

			//Fecha o objeto de connexão com o banco de dados para que o DomainService seja descartado 
			repository.Context.Dispose();

			// The result was produced before disposal; the cached repository now holds the
			// disposed context, so no further repository call should follow on this controller
			// instance.
			return result;
		}
	}
}
