using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data;
using System.IO;
using Breeze.WebApi2;
using Breeze.ContextProvider;
using Newtonsoft.Json.Linq;
using System.Web.Http;
using Beltaro.Data;
using Beltaro.Business.Tools;
using System.Reflection;
using Beltaro.DataService;
using System.Linq.Expressions;
using System.Web.Configuration;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using Newtonsoft.Json;
using Beltaro.Adm.Regra.Federado.BV.TipoDocumentoXOperacao;
using Beltaro.Adm.Regra.Federado.BV.Domains;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.Controllers
{
/// <summary>
/// Define o controller Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.Controllers ...
/// </summary>
[RoutePrefix("BeltaroAdmRegraFederadoTipoDocumentoXOperacao")]
[BreezeController]
[ODataBasicAuthenticationFilter]
public class BeltaroAdmRegraFederadoTipoDocumentoXOperacaoController : ApiController
{
	/// <summary>
	/// Repositório de dados.
	/// </summary>
	private DataServiceRepository<TipoDocumentoXOperacaoDomainService> _repository = null;

	/// <summary>
	/// Limite de objetos que pode exportar para o excel.
	/// </summary>
	private const int maxObjectExcelReturned = 2300000;

	/// <summary>
	/// Responsável por criar o repositório de consulta.
	/// </summary>
	private DataServiceRepository<TipoDocumentoXOperacaoDomainService> repository
	{
		// The repository is built on first use and kept for the life of this controller instance.
		// Web API creates a controller per request, so each request gets its own repository and
		// context.
		get
		{
			if (_repository == null)
			{
				_repository = new DataServiceRepository<TipoDocumentoXOperacaoDomainService>(new Type[] { typeof (MvdDocTipoOperacao) });
				// IsSecure is set once, right after construction, so every call made through this
				// repository runs on a context flagged as secure.
				_repository.Context.IsSecure = true;
			}
			return _repository;
		}
	}

	/// <summary>
	/// Metodo de informação sobre o assembly.
	/// </summary>
	[HttpGet, Route("AssemblyInfo")]
public object AssemblyInfo()
	{
		var currAssembly = typeof(BeltaroAdmRegraFederadoTipoDocumentoXOperacaoController).Assembly;
		var dsAssembly = typeof(TipoDocumentoXOperacaoDomainService).Assembly;

		return new
		{
			AppAssemblyFullName = currAssembly.FullName,
			DsAssemblyFullName = dsAssembly.FullName,
			ClientContextModelAssemblyFullName = repository.Context.GetModelAssemblyName(),
		};
	}

	/// <summary>
	/// Metodo responsável por retornar um array de strings com o nome dos arquivos de client dos domínios.
	/// </summary>
	/// <returns>Array de strings com o conteudo dos arquivos js.</returns>
	[HttpGet, Route("GetClientDomains")]
public string[] GetClientDomains(bool erp = false)
	{
		var ret = repository.Context.GetClientDomains(erp);
		return ret;
	}

	/// <summary>
	/// Metodo responsável por retornar um array de strings com o nome dos arquivos client de serviço.
	/// </summary>
	/// <returns>Array de strings com o conteudo dos arquivos js.</returns>
	[HttpGet, Route("GetClientService")]
public string[] GetClientService(bool erp = false)
	{
		var ret = repository.Context.GetClientService(erp);
		return ret;
	}

	/// <summary>
	/// Metodo responsável por retornar um array de strings com o nome dos arquivos de client das factories.
	/// </summary>
	/// <returns>Array de strings com o conteudo dos arquivos js.</returns>
	[HttpGet, Route("GetClientFactory")]
	public string[] GetClientFactory(string entityName, bool erp = false)
	{
		string[] ret = repository.Context.GetClientFactory(entityName, erp);
		return ret;
	}

	/// <summary>
	/// Metodo responsável por retornar um array de strings com o nome dos arquivos custom events das factories.
	/// </summary>
	/// <returns>Array de strings com o conteudo dos arquivos js.</returns>
	[HttpGet, Route("GetClientFactoryCustomEvents")]
	public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
	{
		string[] ret = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
		return ret;
	}

	/// <summary>
	/// Metodo responsável por retornar um array de strings com o nome do arquivo de security info.
	/// </summary>
	/// <returns>Array de strings com o conteudo dos arquivos js.</returns>
	[HttpGet, Route("GetSecurityInfo")]
	public string[] GetSecurityInfo()
	{
		return new string[] { "Beltaro.Adm.Regra.Federado.BV", "BeltaroAdmRegraFederadoTipoDocumentoXOperacao", "BeltaroAdmRegraFederadoTipoDocumentoXOperacao/ActionName" };
	}

	/// <summary>
	/// Metodo responsável por retornar todos os metadados das entidades do namespace em questão.
	/// </summary>
	/// <param name="entityName">Nome da entidade.</param>
	/// <param name="allComposition">Todas as entidades com referência.</param>
	/// <returns>Lista de informações de entidades.</returns>
	[Route("GetMetaData"), HttpGet]
	public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
	{
		// The entity name is appended to the namespace prefix. With the default empty name the
		// prefix alone is passed, which asks for every entity under the namespace.
		List<BeltaroEntityReferenceInfo> listRet = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.TipoDocumentoXOperacao." + entityName, false, true);
		// Unless allComposition is set, only the entry whose ClassName matches entityName exactly
		// is kept. With the default empty name nothing matches and an empty list comes back.
		return allComposition ? listRet : listRet.Where(e => e.ClassName == entityName).ToList();
	}

	/// <summary>
	/// Metodo de serviços locais; este serviço não possui nenhum.
	/// </summary>
	[Route("GetEntities"), HttpGet]
	public object[] GetEntities()
	{
		// This service has no local entities, so any call to this route fails with an exception
		// instead of returning an empty array.
		throw new Exception("Não há 'LocalServices' para este serviço.");
	}

	/// <summary>
	/// Retorna, compactados em base64, o template de relatório informado e os assemblies de data source.
	/// </summary>
	/// <param name="reportPath">Caminho relativo do template de relatório.</param>
	/// <returns>Conteúdo zip em base64.</returns>
	[Route("GetTemplateReport"), HttpGet]
	public string GetTemplateReport(string reportPath)
	{
		// Both paths are normalized with GetFullPath before comparison, so segments like ".." in
		// reportPath resolve first. Any request that would land outside the application root is
		// then rejected.
		string basePath = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/"));
		// The trailing separator keeps a sibling folder that shares the root's name as a prefix
		// from passing the StartsWith check.
		if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
			basePath += Path.DirectorySeparatorChar;
		string templatePath = ReportExport.GetReportTemplateFullPath(reportPath);
		// The comparison ignores case, matching how Windows file paths behave.
		if (!templatePath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
			throw new ArgumentException("Caminho de relatório inválido.", "reportPath");

		// The archive carries the template and both data source assemblies, so the client can
		// render the report with no further downloads.
		var beltaroZip1 = new BeltaroZip();
		beltaroZip1.AddFile(templatePath);
		beltaroZip1.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
		beltaroZip1.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));
		return Convert.ToBase64String(beltaroZip1.GetZipBytes());
	}

	/// <summary>
	/// Retorna, compactados em base64, os assemblies de data source dos relatórios.
	/// </summary>
	/// <returns>Conteúdo zip em base64.</returns>
	[Route("GetReportDataSource"), HttpGet]
	public string GetReportDataSource()
	{
		var beltaroZip1 = new BeltaroZip();
		beltaroZip1.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
		beltaroZip1.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));
		return Convert.ToBase64String(beltaroZip1.GetZipBytes());
	}

	/// <summary>
	/// Retorna as informações dos domínios informados.
	/// </summary>
	/// <param name="domainNames">Nomes dos domínios.</param>
	[Route("GetDomainsInfo"), HttpGet]
	public string[] GetDomainsInfo(string domainNames)
	{
		return DomainHelper.GetDomainsInfo(domainNames);
	}

	/// <summary>
	/// Retorna os valores de um domínio.
	/// </summary>
	/// <param name="domainName">Nome do domínio.</param>
	[Route("GetDomainValues"), HttpGet]
	public Dictionary<string, string> GetDomainValues(string domainName)
	{
		return DomainHelper.GetDomainValues(domainName);
	}

	/// <summary>
	/// Faz o get por chave e retorna uma lista de LookUpLcfOperacao. Todas as classes que possuem esse objeto retornam do banco de dados local através desse metodo.
	/// </summary>
	/// <returns>Lista de elementos LookUpLcfOperacao.</returns>
	[BeltaroAdmRegraFederadoTipoDocumentoXOperacaoControllerAuthorize, Route("GetAllLookUpLcfOperacao"), HttpGet]
	public IQueryable<LookUpLcfOperacao> GetAllLookUpLcfOperacao()
	{
		return repository.Context.GetAllLookUpLcfOperacao();
	}

	/// <summary>
	/// Faz o get por chave e retorna uma lista de LookUpLcfOperacao. Todas as classes que possuem esse objeto retornam do banco de dados local através desse metodo.
	/// </summary>
	/// <returns>Lista de elementos LookUpLcfOperacao.</returns>
	[BeltaroAdmRegraFederadoTipoDocumentoXOperacaoControllerAuthorize, Route("GetLookUpLcfOperacaoByEntitySearch"), HttpGet]
	public IQueryable<LookUpLcfOperacao> GetLookUpLcfOperacaoByEntitySearch(string propertyName, string jEntitySearch)
	{
		return repository.Context.GetLookUpLcfOperacaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
	}

	/// <summary>
	/// Faz o get por chave e retorna uma lista de LookUpMvdDocumentoTipo. Todas as classes que possuem esse objeto retornam do banco de dados local através desse metodo.
	/// </summary>
	/// <returns>Lista de elementos LookUpMvdDocumentoTipo.</returns>
	[BeltaroAdmRegraFederadoTipoDocumentoXOperacaoControllerAuthorize, Route("GetAllLookUpMvdDocumentoTipo"), HttpGet]
	public IQueryable<LookUpMvdDocumentoTipo> GetAllLookUpMvdDocumentoTipo()
	{
		return repository.Context.GetAllLookUpMvdDocumentoTipo();
	}

	/// <summary>
	/// Faz o get por chave e retorna uma lista de LookUpMvdDocumentoTipo. Todas as classes que possuem esse objeto retornam do banco de dados local através desse metodo.
	/// </summary>
	/// <returns>Lista de elementos LookUpMvdDocumentoTipo.</returns>
	[BeltaroAdmRegraFederadoTipoDocumentoXOperacaoControllerAuthorize, Route("GetLookUpMvdDocumentoTipoByEntitySearch"), HttpGet]
	public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipoByEntitySearch(string propertyName, string jEntitySearch)
	{
		return repository.Context.GetLookUpMvdDocumentoTipoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
	}

	/// <summary>
	/// Retorna todos os metadados de uma determinada propriedade de uma entidade.
	/// </summary>
	/// <param name="entityName">Nome da entidade.</param>
	/// <param name="parentDataPath">Caminho pai do metadado.</param>
	/// <returns>Lista de metadados utilizados para o binding.</returns>
	[Route("GetBmEntityProperties"), HttpGet]
	public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
	{
		return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
	}

	/// <summary>
	/// Faz o get por chave e retorna uma lista de MvdDocTipoOperacao. Todas as classes que possuem esse objeto retornam do banco de dados local através desse metodo.
	/// </summary>
	/// <returns>Lista de elementos MvdDocTipoOperacao.</returns>
	[BeltaroAdmRegraFederadoTipoDocumentoXOperacaoControllerAuthorize, Route("GetMvdDocTipoOperacao"), HttpGet]
	public IQueryable<MvdDocTipoOperacao> GetMvdDocTipoOperacao()
	{
		return repository.Context.GetMvdDocTipoOperacao();
	}

	/// <summary>
	/// Faz o get por chave e retorna uma lista de MvdDocTipoOperacao. Este método não busca as composições.
	/// </summary>
	/// <returns>Lista de elementos MvdDocTipoOperacao.</returns>
	[BeltaroAdmRegraFederadoTipoDocumentoXOperacaoControllerAuthorize, Route("GetMvdDocTipoOperacaoNoAssociations"), HttpGet]
	public IQueryable<MvdDocTipoOperacao> GetMvdDocTipoOperacaoNoAssociations()
	{
		return repository.Context.GetMvdDocTipoOperacaoNoAssociations();
	}

	/// <summary>
	/// Faz o get por metodo de pesquisa e retorna uma lista de MvdDocTipoOperacao.
	/// </summary>
	/// <returns>Lista de elementos MvdDocTipoOperacao.</returns>
	[BeltaroAdmRegraFederadoTipoDocumentoXOperacaoControllerAuthorize, Route("GetMvdDocTipoOperacaoByEntitySearch"), HttpGet]
	public IQueryable<MvdDocTipoOperacao> GetMvdDocTipoOperacaoByEntitySearch(string jEntitySearch)
	{
		// The parsed expression and the raw JSON are both handed to the domain service.
		string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof (MvdDocTipoOperacao), jEntitySearch, false, false, false);
		return repository.Context.GetMvdDocTipoOperacaoByEntitySearch(entitySearch, jEntitySearch);
	}

	/// <summary>
	/// Faz o get por metodo de pesquisa e retorna uma lista de MvdDocTipoOperacao. Este método não busca as composições.
	/// </summary>
	/// <returns>Lista de elementos MvdDocTipoOperacao.</returns>
	[BeltaroAdmRegraFederadoTipoDocumentoXOperacaoControllerAuthorize, Route("GetMvdDocTipoOperacaoByEntitySearchNoAssociations"), HttpGet]
	public IQueryable<MvdDocTipoOperacao> GetMvdDocTipoOperacaoByEntitySearchNoAssociations(string jEntitySearch)
	{
		string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof (MvdDocTipoOperacao), jEntitySearch, false, false, false);
		return repository.Context.GetMvdDocTipoOperacaoByEntitySearchNoAssociations(entitySearch, jEntitySearch);
	}
	/// <summary>
	/// Metodo para exportar para o excel o metodo get por pesquisa.
	/// </summary>
	/// <returns>Retorna uma string de caminho onde foi gerado o arquivo excel.</returns>
	[HttpPost, Route("GetMvdDocTipoOperacaoToExcel"), BeltaroAdmRegraFederadoTipoDocumentoXOperacaoControllerAuthorize]
	public string GetMvdDocTipoOperacaoToExcel(string[] parameters)
	{
		// The parameters array is positional: 0 is the query expression, 1 is the translated
		// expression, 2 is the column alias list. Fewer than three items throws
		// IndexOutOfRangeException.
		string jQueryExpression = parameters[0];
		string jExpressionTranslated = parameters[1];
		string colsAlias = parameters[2];
		// The alias string is split into a name-to-caption map using "," as the separator and "[",
		// ":" and "]" as delimiters.
		Dictionary<string, string> colAlias = colsAlias.ConvertToDictionary(",", "[", ":", "]");

		var queryString = EntitySearch.ParseFromJEntitySearch(typeof(MvdDocTipoOperacao), jQueryExpression, false, false, false);
		// A fixed ordering on both key columns gives the export a stable row order. This matters
		// when the paginated export reads the query in chunks.
		var query = repository.Context.GetMvdDocTipoOperacaoByEntitySearchNoAssociations(queryString, jQueryExpression).OrderBy("IdDocumentoTipoKey asc, IdOperacaoKey asc");
		var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.TipoDocumentoXOperacao.MvdDocTipoOperacao", false, false);

		// With no aliases the metadata keeps its default visibility, captions and order. With
		// aliases, only the listed properties are shown, in the order they were listed.
		if (colAlias.Count > 0)
		{
			foreach(var prop in metadata[0].Properties)
			{
				prop.IsBrowsable = colAlias.ContainsKey(prop.Name);
				// An empty alias keeps the property's default caption while still making the
				// column visible.
				if (prop.IsBrowsable && !ObjectExtension.IsNullOrEmpty(colAlias[prop.Name]))
					prop.Caption = colAlias[prop.Name];
				// A column's position is its index among the alias keys. Hidden columns get -1.
				// Example: aliases [B:x],[A:y] put B at 0 and A at 1.
				prop.Order = prop.IsBrowsable ? Array.IndexOf(colAlias.Keys.ToArray(), prop.Name) : -1;
			}
		}

		// The size estimate is rows times visible columns, i.e. the number of cells. Example:
		// 100000 rows by 23 columns is exactly 2300000, which is not below the limit and so takes
		// the paginated path. Below the limit the file is built in memory and returned as base64.
		// Otherwise the return value comes from the paginated exporter's
		// CreateExcelDocumentFileMapPath instead.
		if ((query.Count() * metadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
			return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]{
				new ExcelExport.EntitiesToExport(){Entities = query, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated}
			}));
		else
			return ExcelExportPagination<MvdDocTipoOperacao>.CreateExcelDocumentFileMapPath("MvdDocTipoOperacao", new ExcelExportPagination<MvdDocTipoOperacao>.EntitiesToExport[]{
				new ExcelExportPagination<MvdDocTipoOperacao>.EntitiesToExport(){Entities = query, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated}
			});
	}

	/// <summary>
	/// Metodo para exportar para o report xml o metodo get por pesquisa.
	/// </summary>
	/// <returns>Retorna uma string de caminho onde foi gerado o arquivo excel.</returns>
	[HttpPost, Route("GetMvdDocTipoOperacaoToReportXml"), BeltaroAdmRegraFederadoTipoDocumentoXOperacaoControllerAuthorize]
	public string GetMvdDocTipoOperacaoToReportXml(string[] parameters)
	{
		// The parameters array is positional with six items: report name, query, translated
		// expression, aliases, service bus URL and media flag. Convert.ToBoolean throws on text
		// other than "True" or "False", ignoring case.
		string reportName = parameters[0];
		string jQueryExpression = parameters[1];
		string jExpressionTranslated = parameters[2];
		string colsAlias = parameters[3];
		string serviceBusUrl = parameters[4];
		bool hasMedia = Convert.ToBoolean(parameters[5]);

		//Montando os nomes das colunas.
		Dictionary<string, string> colAlias = colsAlias.ConvertToDictionary(",", "[", ":", "]");
		var queryString = EntitySearch.ParseFromJEntitySearch(typeof(MvdDocTipoOperacao), jQueryExpression, false, false, false);
		var query = repository.Context.GetMvdDocTipoOperacaoByEntitySearchNoAssociations(queryString, jQueryExpression);
		// Unlike the Excel export, this metadata request passes true as its first flag.
		var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.TipoDocumentoXOperacao.MvdDocTipoOperacao", true, false);

		if (colAlias.Count > 0)
		{
			foreach(var prop in metadata[0].Properties)
			{
				prop.IsBrowsable = colAlias.ContainsKey(prop.Name);
				if (prop.IsBrowsable && !ObjectExtension.IsNullOrEmpty(colAlias[prop.Name]))
					prop.Caption = colAlias[prop.Name];
				prop.Order = prop.IsBrowsable ? Array.IndexOf(colAlias.Keys.ToArray(), prop.Name) : -1;
			}
		}

		var beltaroZip1 = new BeltaroZip();
		// The generated report definition points its data source at GetMvdDocTipoOperacao in the
		// reports assembly. That assembly is zipped alongside so the definition can be resolved.
		beltaroZip1.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
		{
		ReportName = reportName,
		Metadata = metadata.First(),
		DataSourceAssembly = "Beltaro.Adm.Regra.Federado.BV.Reports",
		DataSourceFullName = "Beltaro.Adm.Regra.Federado.BV.Reports.TipoDocumentoXOperacaoDataSource",
		DataSourceObject = "GetMvdDocTipoOperacao",
		JExpressionTranslated = jExpressionTranslated,
		JQueryExpression = jQueryExpression,
		ServiceBusUrl = serviceBusUrl,
		HasMedia = hasMedia
	}));
		beltaroZip1.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
		beltaroZip1.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));
		return Convert.ToBase64String(beltaroZip1.GetZipBytes());
	}

	/// <summary>
	/// Metodo get de amostra da entidade MvdDocTipoOperacao.
	/// </summary>
	/// <param name="details">Propriedade que retorna detalhes adicionais.</param>
	/// <returns>Lista amostra da entidade MvdDocTipoOperacao.</returns>
	[BeltaroAdmRegraFederadoTipoDocumentoXOperacaoControllerAuthorize, Route("GetSampleMvdDocTipoOperacao"), HttpGet]
	public IQueryable<MvdDocTipoOperacao> GetSampleMvdDocTipoOperacao(string details)
	{
		// A null search with an empty expression asks for the unfiltered set. Only the first 100
		// rows are materialized, and the details argument is not used.
		var listRet = repository.Context.GetMvdDocTipoOperacaoByEntitySearchNoAssociations((string)null, "").Take(100).ToList();
		return listRet.AsQueryable();
	}

	/// <summary>
	/// Grava as entidades que receberam alterações, criações ou deleções.
	/// </summary>
	/// <param name="saveBundle">Objeto json que contem todas entidades que foram modificadas pelo client.</param>
	/// <returns>Objeto SaveResult que contém as entidades que foram salvas e os eventuais erros ocorridos.</returns>
	[BeltaroAdmRegraFederadoTipoDocumentoXOperacaoControllerAuthorize, Route("SaveChanges"), HttpPost]
	public SaveResult SaveChanges(JObject saveBundle)
	{
		// The context is disposed after saving, so any later use of this repository within the
		// same controller instance would hit a disposed context.
		var ret = repository.SaveChanges(saveBundle);
		repository.Context.Dispose();
		return ret;
	}
}
}
