/*
 * Exposes embedded-tax records (LcfImpostoEmbutido) over Web API, mixing actions that go through
 * the ImpostoEmbutido process class with read, export and save actions that go through a lazily
 * created repository. Uploads arrive as multipart CSV and are parsed by HelperCsv. An import then
 * deletes the matching UF, start-date, version and source batch before inserting the new rows,
 * while a separate action only checks whether the rows already exist. Excel and report exports
 * share one pattern: parse the JSON search, load the metadata, hide and reorder columns from a
 * field list, then return the file as Base64. Every repository-backed action on one controller
 * instance shares the same cached repository, and SaveChanges disposes its context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using System.Net.Http;
using System.Security.Principal;
using System.Threading.Tasks;
using System.Web;
using System.Web.Http;
using System.ServiceModel.DomainServices.Server;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Newtonsoft.Json.Linq;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.DataService;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.InfraEstrutura;
using Beltaro.Comum.BV.WebAPI.Infrastructure;
using Beltaro.Adm.Regra.Federado.BV.CadastroImpostoEmbutido;
 
namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.Controllers
{
	/// <summary>
	/// Every route below is relative to this prefix, and the class-level filters apply to all
	/// actions. Actions without the ...ControllerAuthorize attribute, such as AssemblyInfo, the
	/// GetClient* routes and the report/domain helpers, are covered only by these class-level
	/// attributes.
	/// </summary>
	[RoutePrefix("BeltaroAdmRegraFederadoCadastroImpostoEmbutido")]
	[BreezeController]
	[ODataBasicAuthenticationFilter]
	public class BeltaroAdmRegraFederadoCadastroImpostoEmbutidoController : ApiController
	{
		/// <summary>
		/// Limit on cells (rows times visible columns) for building the Excel file in memory. For
		/// example, 100,000 rows with 23 visible columns gives exactly 2,300,000, which is not
		/// below the limit, so the paginated exporter is used.
		/// </summary>
		const int maxObjectExcelReturned = 2300000;
		 
		 
		#region Actions
		 
		#region InsereImpostoEmbutido
		[Route("InsereImpostoEmbutido"), HttpPost, BeltaroAdmRegraFederadoCadastroImpostoEmbutidoControllerAuthorize]
		public async Task<Object> InsereImpostoEmbutido()
		{
			try
			{
				// Only multipart bodies are accepted; anything else is answered with 415
				// Unsupported Media Type.
				if (!Request.Content.IsMimeMultipartContent())
					throw new HttpResponseException(HttpStatusCode.UnsupportedMediaType);
				var provider = new MultipartFormDataMemoryStreamProvider();
				await Request.Content.ReadAsMultipartAsync(provider);
				// Only the first uploaded part is read, and First() throws when the request
				// carries no file part.
				var file = provider.Files.First();
				var stream = await file.ReadAsStreamAsync();
				HashSet<LcfImpostoEmbutido> _lstImposto = new HashSet<LcfImpostoEmbutido>();
				// The parsed set replaces the empty one created on the line above.
				_lstImposto = HelperCsv.ReadCSVImportaImposto(stream);
				// IdUf must be present in the form data and parse as a short; a missing or
				// non-numeric value throws before anything is deleted.
				short _idUf = short.Parse(provider.FormData["IdUf"]);
				// Start date, version and source come from whichever element the set enumerates
				// first. An empty CSV makes ToList()[0] throw ArgumentOutOfRangeException, so no
				// delete or insert runs.
				DateTime _dtIniVigencia = Convert.ToDateTime(_lstImposto.ToList()[0].DataInicioVigencia);
				String _versao = Convert.ToString(_lstImposto.ToList()[0].Versao);
				String _fonte = Convert.ToString(_lstImposto.ToList()[0].Fonte);
				Beltaro.Adm.Regra.Federado.BV.Processos.ImpostoEmbutido obj = new Beltaro.Adm.Regra.Federado.BV.Processos.ImpostoEmbutido();
				// The delete runs before the insert, so uploading the same UF/start
				// date/version/source batch again replaces the stored rows instead of adding
				// duplicates. The string returned by the insert is passed straight back to the
				// client.
				obj.excluiImpostoEmbutido(_idUf, _dtIniVigencia, _versao, _fonte);
				String retorno = obj.incluiImpostoEmbutido(_lstImposto, _idUf);
				return retorno;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion
		#region ConsultarImposto
		[Route("ConsultarImposto"), HttpPost, BeltaroAdmRegraFederadoCadastroImpostoEmbutidoControllerAuthorize]
		public async Task<Object> ConsultarImposto()
		{
			if (!Request.Content.IsMimeMultipartContent())
				throw new HttpResponseException(HttpStatusCode.UnsupportedMediaType);
			var provider = new MultipartFormDataMemoryStreamProvider();
			await Request.Content.ReadAsMultipartAsync(provider);
			var file = provider.Files.First();
			var _stream = await file.ReadAsStreamAsync();
			short _idUf = short.Parse(provider.FormData["IdUf"]);
			HashSet<LcfImpostoEmbutido> lstImposto = new HashSet<LcfImpostoEmbutido>();
			try
			{
				// The CSV is parsed only when the part's Content-Disposition name contains ".csv",
				// compared in lower case. Otherwise the list stays empty and the existence check
				// below still runs with no rows. A part without a name makes ToLower throw.
				if (file.Headers.ContentDisposition.Name.ToLower().Contains(".csv"))
					lstImposto = HelperCsv.ReadCSVImportaImposto(_stream);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			Beltaro.Adm.Regra.Federado.BV.Processos.ImpostoEmbutido obj = new Beltaro.Adm.Regra.Federado.BV.Processos.ImpostoEmbutido();
			// The response is the plain Boolean from the process class for these rows and this UF.
			Boolean retorno = obj.consultaExistenciaImposto(lstImposto, _idUf);
			return retorno;
		}
		#endregion
		#region AtualizaVigencia
		/// <summary>
		/// This GET takes no input and makes one call into the process class. Because it returns
		/// void, Web API answers with 204 No Content when the call succeeds.
		/// </summary>
		[Route("AtualizaVigencia"), HttpGet, BeltaroAdmRegraFederadoCadastroImpostoEmbutidoControllerAuthorize]
		public void AtualizaVigencia()
		{
			try
			{
				Beltaro.Adm.Regra.Federado.BV.Processos.ImpostoEmbutido c = new Beltaro.Adm.Regra.Federado.BV.Processos.ImpostoEmbutido();
				c.excluiVigencia();
			}
			catch (Exception e)
			{
				throw e;
			}
		}
		#endregion
		#endregion
		 
		/// <summary>
		/// Backing field for the lazy property below. It is created at most once per controller
		/// instance and then reused by every action on that instance.
		/// </summary>
		DataServiceRepository<CadastroImpostoEmbutidoDomainService> _repository = null;
		DataServiceRepository<CadastroImpostoEmbutidoDomainService> repository
		{
			get
			{
				if (_repository == null)
				{
					// Only LcfImpostoEmbutido is registered with the repository, and the context
					// is flagged IsSecure as soon as it is built.
					_repository = new DataServiceRepository<CadastroImpostoEmbutidoDomainService>((new Type[] { typeof(LcfImpostoEmbutido) }));
					_repository.Context.IsSecure = true;
				}
				return _repository;
			}
		}
		 
		#region Tools
		#region AssemblyInfo
		[Route("AssemblyInfo"), HttpGet]
		public Object AssemblyInfo()
		{
			// Reading EntityAssemblyName goes through the repository property, so this call also
			// builds the repository the first time.
			return new
			{
				ControllerAssemblyFullName = typeof(BeltaroAdmRegraFederadoCadastroImpostoEmbutidoController).Assembly.FullName,
				BvAssemblyFullName = typeof(CadastroImpostoEmbutidoDomainService).Assembly.FullName,
				EntityAssemblyName = repository.Context.GetModelAssemblyName()
			};
		}
		#endregion
		 
		 
		#region GetClientDomains
		[Route("GetClientDomains"), HttpGet]
		public String[] GetClientDomains(Boolean erp = false)
		{
			// The erp flag is passed through unchanged. The same pass-through applies to the other
			// GetClient* routes below.
			String[] _clientDomains = repository.Context.GetClientDomains(erp);
			return _clientDomains;
		}
		#endregion
		#region GetClientService
		[Route("GetClientService"), HttpGet]
		public String[] GetClientService(Boolean erp = false)
		{
			String[] _clientService = repository.Context.GetClientService(erp);
			return _clientService;
		}
		#endregion
		#region GetClientFactory
		[Route("GetClientFactory"), HttpGet]
		public String[] GetClientFactory(String entityName, Boolean erp = false)
		{
			String[] _clientFactory = repository.Context.GetClientFactory(entityName, erp);
			return _clientFactory;
		}
		#endregion
		#region GetClientFactoryCustomEvents
		[Route("GetClientFactoryCustomEvents"), HttpGet]
		public String[] GetClientFactoryCustomEvents(String entityName, Boolean erp = false)
		{
			String[] _clientFactoryCustomEvents = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
			return _clientFactoryCustomEvents;
		}
		#endregion
		#region GetMetaData
		[Route("GetMetaData"), HttpGet]
		public List<BeltaroEntityReferenceInfo> GetMetaData(String entityName = "", Boolean allComposition = false)
		{
			// The entity name is appended to the BV namespace. For example, "LcfImpostoEmbutido"
			// becomes "Beltaro.Adm.Regra.Federado.BV.CadastroImpostoEmbutido.LcfImpostoEmbutido".
			// Unless allComposition is true, only entries whose ClassName equals the given name
			// are kept. With the default empty name the lookup ends in a bare dot.
			List<BeltaroEntityReferenceInfo> _info = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.CadastroImpostoEmbutido." + entityName, false, true);
			return allComposition ? _info : _info.Where(e => e.ClassName == entityName).ToList();
		}
		#endregion
		#region GetSecurityInfo
		[Route("GetSecurityInfo"), HttpGet]
		public String[] GetSecurityInfo()
		{
			// Returns a fixed three-element array: the BV namespace, this controller's route
			// prefix, and the prefix followed by an ActionName segment.
			return (new String[] { "Beltaro.Adm.Regra.Federado.BV", "BeltaroAdmRegraFederadoCadastroImpostoEmbutido", "BeltaroAdmRegraFederadoCadastroImpostoEmbutido/ActionName" });
		}
		#endregion
		#region GetEntities
		[Route("GetEntities"), HttpGet]
		public object[] GetEntities()
		{
			// Always throws, with a message saying there are no 'LocalServices' for this service.
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}
		#endregion
		#region GetTemplateReport
		[Route("GetTemplateReport"), HttpGet]
		public String GetTemplateReport(String reportPath)
		{
			// The root is normalized to end with a separator, so the prefix check below cannot
			// match a sibling folder that merely starts with the same characters.
			string _rootPath = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/"));
			if (!_rootPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
				_rootPath += Path.DirectorySeparatorChar;
			// GetFullPath resolves ".." segments before the check. For example, reportPath
			// "../other/x.trdx" under root C:\site\ resolves to C:\other\x.trdx, fails StartsWith,
			// and returns 400. Any extension other than .trdx (case-insensitive) is also rejected.
			string _templatePath = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/" + reportPath));
			if (!_templatePath.StartsWith(_rootPath, StringComparison.OrdinalIgnoreCase)
				|| !String.Equals(Path.GetExtension(_templatePath), ".trdx", StringComparison.OrdinalIgnoreCase))
				throw new HttpResponseException(HttpStatusCode.BadRequest);
			// The zip bundles the validated template with the Reports and BV assemblies from bin
			// and is returned as Base64 text.
			BeltaroZip _zip = new BeltaroZip();
			_zip.AddFile(_templatePath);
			_zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
			_zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));
			return Convert.ToBase64String(_zip.GetZipBytes());
		}
		#endregion
		#region GetReportDataSource
		[Route("GetReportDataSource"), HttpGet]
		public String GetReportDataSource()
		{
			// Same bundle as GetTemplateReport but without a template: only the two assemblies
			// from bin.
			BeltaroZip _zip = new BeltaroZip();
			_zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
			_zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));
			return Convert.ToBase64String(_zip.GetZipBytes());
		}
		#endregion
		#region GetDomainsInfo
		[Route("GetDomainsInfo"), HttpGet]
		public string[] GetDomainsInfo(string domainNames)
		{
			return Beltaro.Adm.Regra.Federado.BV.Domains.DomainHelper.GetDomainsInfo(domainNames);
		}
		#endregion
		#region GetDomainValues
		[Route("GetDomainValues"), HttpGet]
		public Dictionary<string, string> GetDomainValues(string domainName)
		{
			return Beltaro.Adm.Regra.Federado.BV.Domains.DomainHelper.GetDomainValues(domainName);
		}
		#endregion
		#endregion
		#region GetAllLookUpClassifFiscalServico 
		[Route("GetAllLookUpClassifFiscalServico"), HttpGet, BeltaroAdmRegraFederadoCadastroImpostoEmbutidoControllerAuthorize]
		public IQueryable<LookUpClassifFiscalServico> GetAllLookUpClassifFiscalServico()
		{
			// Returns an IQueryable rather than a list, so the Breeze controller can apply the
			// client's query options before the query runs. The other lookup getters below follow
			// the same pattern.
			return repository.Context.GetAllLookUpClassifFiscalServico();
		}
		#endregion
		#region GetLookUpClassifFiscalServicoByEntitySearch
		[Route("GetLookUpClassifFiscalServicoByEntitySearch"), HttpGet, BeltaroAdmRegraFederadoCadastroImpostoEmbutidoControllerAuthorize]
		public IQueryable<LookUpClassifFiscalServico> GetLookUpClassifFiscalServicoByEntitySearch(string propertyName, string jEntitySearch)
		{
			// The JSON search is turned into an expression string (flag true) and passed together
			// with the property name to the context.
			return repository.Context.GetLookUpClassifFiscalServicoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}
		#endregion
		#region GetAllLookUpGeoUnidadeFederacao 
		[Route("GetAllLookUpGeoUnidadeFederacao"), HttpGet, BeltaroAdmRegraFederadoCadastroImpostoEmbutidoControllerAuthorize]
		public IQueryable<LookUpGeoUnidadeFederacao> GetAllLookUpGeoUnidadeFederacao()
		{
			return repository.Context.GetAllLookUpGeoUnidadeFederacao();
		}
		#endregion
		#region GetLookUpGeoUnidadeFederacaoByEntitySearch
		[Route("GetLookUpGeoUnidadeFederacaoByEntitySearch"), HttpGet, BeltaroAdmRegraFederadoCadastroImpostoEmbutidoControllerAuthorize]
		public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacaoByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpGeoUnidadeFederacaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}
		#endregion
		#region GetAllLookUpClassifFiscal 
		[Route("GetAllLookUpClassifFiscal"), HttpGet, BeltaroAdmRegraFederadoCadastroImpostoEmbutidoControllerAuthorize]
		public IQueryable<LookUpClassifFiscal> GetAllLookUpClassifFiscal()
		{
			return repository.Context.GetAllLookUpClassifFiscal();
		}
		#endregion
		#region GetLookUpClassifFiscalByEntitySearch
		[Route("GetLookUpClassifFiscalByEntitySearch"), HttpGet, BeltaroAdmRegraFederadoCadastroImpostoEmbutidoControllerAuthorize]
		public IQueryable<LookUpClassifFiscal> GetLookUpClassifFiscalByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpClassifFiscalByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}
		#endregion
		#region GetBmEntityProperties
		// Get metadata specification for an bm entity
		[Route("GetBmEntityProperties"), HttpGet]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			// Metadata for the named entity, scoped by parentDataPath, comes straight from the
			// context.
			return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}
		#endregion
		#region GetLcfImpostoEmbutido
		// Get entities
		[Route("GetLcfImpostoEmbutido"), HttpGet, BeltaroAdmRegraFederadoCadastroImpostoEmbutidoControllerAuthorize]
		public IQueryable<LcfImpostoEmbutido> GetLcfImpostoEmbutido()
		{
			return repository.Context.GetLcfImpostoEmbutido();
		}
		#endregion
		#region GetLcfImpostoEmbutidoNoAssociations
		// Get entities without navigation properties
		[Route("GetLcfImpostoEmbutidoNoAssociations"), HttpGet, BeltaroAdmRegraFederadoCadastroImpostoEmbutidoControllerAuthorize]
		public IQueryable<LcfImpostoEmbutido> GetLcfImpostoEmbutidoNoAssociations()
		{
			return repository.Context.GetLcfImpostoEmbutidoNoAssociations();
		}
		#endregion
		#region GetLcfImpostoEmbutidoByEntitySearch
		// Get entities by JEntitySearch
		[Route("GetLcfImpostoEmbutidoByEntitySearch"), HttpGet, BeltaroAdmRegraFederadoCadastroImpostoEmbutidoControllerAuthorize]
		public IQueryable<LcfImpostoEmbutido> GetLcfImpostoEmbutidoByEntitySearch(string jEntitySearch)
		{
			// Both the parsed expression and the raw JSON search are passed on; the context
			// receives each form.
			return repository.Context.GetLcfImpostoEmbutidoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoEmbutido), jEntitySearch, false, false, false), jEntitySearch);
		}
		#endregion
		#region GetLcfImpostoEmbutidoByEntitySearchNoAssociations
		// Get entities by JEntitySearch, serializing without associations
		[Route("GetLcfImpostoEmbutidoByEntitySearchNoAssociations"), HttpGet, BeltaroAdmRegraFederadoCadastroImpostoEmbutidoControllerAuthorize]
		public IQueryable<LcfImpostoEmbutido> GetLcfImpostoEmbutidoByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetLcfImpostoEmbutidoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoEmbutido), jEntitySearch, false, false, false), jEntitySearch);
		}
		#endregion
		#region GetLcfImpostoEmbutidoToExcel
		// Export entities found by JEntitySearch to an Excel file
		[Route("GetLcfImpostoEmbutidoToExcel"), HttpPost, BeltaroAdmRegraFederadoCadastroImpostoEmbutidoControllerAuthorize]
		public string GetLcfImpostoEmbutidoToExcel(string[] parameters)
		{
			// Parameters are positional: [0] JSON search, [1] translated expression text, [2]
			// field configuration. Fewer than three entries throws IndexOutOfRangeException.
			var queryString = parameters[0];
			var jExpressionTranslated = parameters[1];
			var fieldsConfiguration = parameters[2];
			// The field list is parsed with the given delimiters into a dictionary whose keys are
			// property names and whose values are optional captions, as the loop below uses them.
			Dictionary<string, string> dictFieldsConfiguration = fieldsConfiguration.ConvertToDictionary(",", "[", ":", "]");
			string expression = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoEmbutido), queryString, false, false, false);
			// A fixed sort on IdImpostoEmbutido keeps exported rows in a stable order.
			IQueryable<LcfImpostoEmbutido> entities = repository.Context.GetLcfImpostoEmbutidoByEntitySearchNoAssociations(expression, queryString).OrderBy("IdImpostoEmbutido asc");
			List<BeltaroEntityReferenceInfo> metadataList = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.CadastroImpostoEmbutido.LcfImpostoEmbutido", false, false);
			// An empty field list keeps the metadata's default columns. Otherwise only listed
			// properties stay visible, a non-empty value replaces the caption, and Order is the
			// name's position among the dictionary keys. For example, keys [Versao, Fonte] give
			// Versao order 0 and Fonte order 1, while every other property is hidden with order
			// -1. Only the first metadata entry is changed.
			if (dictFieldsConfiguration.Count > 0)
			{
				foreach (PropertyDefinitions p in metadataList[0].Properties)
				{
					p.IsBrowsable = dictFieldsConfiguration.ContainsKey(p.Name);
					if (p.IsBrowsable && !dictFieldsConfiguration[p.Name].IsNullOrEmpty()) p.Caption = dictFieldsConfiguration[p.Name];
					p.Order = p.IsBrowsable ? Array.IndexOf(dictFieldsConfiguration.Keys.ToArray(), p.Name) : -1;
				}
			}
			string _fileBase64String;
			// Count() runs a count query before the export. Below the limit, the in-memory
			// exporter's bytes are Base64-encoded here; otherwise the paginated exporter is given
			// the entity name and its returned string is used as is.
			if ((entities.Count() * metadataList[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
				_fileBase64String = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metadataList.First(), JExpressionTranslated = jExpressionTranslated } }));
			else
				_fileBase64String = ExcelExportPagination<LcfImpostoEmbutido>.CreateExcelDocumentFileMapPath("LcfImpostoEmbutido", new ExcelExportPagination<LcfImpostoEmbutido>.EntitiesToExport[] { new ExcelExportPagination<LcfImpostoEmbutido>.EntitiesToExport() { Entities = entities, Metadata = metadataList.First(), JExpressionTranslated = jExpressionTranslated } });
			return _fileBase64String;
		}
		#endregion
		#region GetLcfImpostoEmbutidoToReportXml
		// Get a report Zip by JEntitySearch
		[Route("GetLcfImpostoEmbutidoToReportXml"), HttpPost, BeltaroAdmRegraFederadoCadastroImpostoEmbutidoControllerAuthorize]
		public String GetLcfImpostoEmbutidoToReportXml(string[] parameters)
		{
			// Six positional parameters are read. parameters[5] must be "true" or "false"
			// (case-insensitive), or Convert.ToBoolean throws FormatException.
			var reportName = parameters[0];
			var queryString = parameters[1];
			var jExpressionTranslated = parameters[2];
			var fieldsConfiguration = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);
			Dictionary<string, string> dictFieldsConfiguration = fieldsConfiguration.ConvertToDictionary(",", "[", ":", "]");
			string expression = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoEmbutido), queryString, false, false, false);
			IQueryable<LcfImpostoEmbutido> entities = repository.Context.GetLcfImpostoEmbutidoByEntitySearchNoAssociations(expression, queryString);
			// Unlike the Excel export, the metadata is requested with the first flag set to true.
			List<BeltaroEntityReferenceInfo> metadataList = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.CadastroImpostoEmbutido.LcfImpostoEmbutido", true, false);
			if (dictFieldsConfiguration.Count > 0)
			{
				foreach (PropertyDefinitions p in metadataList[0].Properties)
				{
					p.IsBrowsable = dictFieldsConfiguration.ContainsKey(p.Name);
					if (p.IsBrowsable && !dictFieldsConfiguration[p.Name].IsNullOrEmpty()) p.Caption = dictFieldsConfiguration[p.Name];
					p.Order = p.IsBrowsable ? Array.IndexOf(dictFieldsConfiguration.Keys.ToArray(), p.Name) : -1;
				}
			}
			BeltaroZip zip = new BeltaroZip();
			// The zip holds the generated report definition, named reportName.trdx, built from the
			// adjusted metadata, the data-source class and method names, the query texts, the
			// service bus URL and the media flag. The same two assemblies as in
			// GetReportDataSource are added after it.
			zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() { ReportName = reportName, Metadata = metadataList.First(), DataSourceAssembly = "Beltaro.Adm.Regra.Federado.BV.Reports", DataSourceFullName = "Beltaro.Adm.Regra.Federado.BV.Reports.CadastroImpostoEmbutidoDataSource", DataSourceObject = "GetLcfImpostoEmbutido", JExpressionTranslated = jExpressionTranslated, JQueryExpression = queryString, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));
			return Convert.ToBase64String(zip.GetZipBytes());
		}
		#endregion
		#region GetSampleLcfImpostoEmbutido
		[Route("GetSampleLcfImpostoEmbutido"), HttpGet, BeltaroAdmRegraFederadoCadastroImpostoEmbutidoControllerAuthorize]
		public IQueryable<LcfImpostoEmbutido> GetSampleLcfImpostoEmbutido(string details)
		{
			// An unfiltered search (null expression, empty query) is cut to the first 100 rows and
			// materialized with ToList. Any further query options then run in memory over those
			// rows.
			List<LcfImpostoEmbutido> samples = repository.Context.GetLcfImpostoEmbutidoByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return samples.AsQueryable();
		}
		#endregion
		#region SaveChanges
		// Save the Entity Modifications
		[BeltaroAdmRegraFederadoCadastroImpostoEmbutidoControllerAuthorize]
		[Route("SaveChanges"), HttpPost]
		public SaveResult SaveChanges(JObject saveBundle)
		{
			// Applies the Breeze save bundle through the cached repository, then disposes its
			// context before returning the result. The controller's repository field still refers
			// to that disposed context afterwards.
			var _retorno = repository.SaveChanges(saveBundle);
			repository.Context.Dispose();
			return _retorno;
		}
		#endregion
	}
}
