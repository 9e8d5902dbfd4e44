using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento;
using Beltaro.Operacional.Loja.Carga.BV.Domains;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;


using System.Web;
using System.Web.Http;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
	/// <summary>
	/// Esta classe representa o serviço para o BeltaroOperacionalLojaCargaCondicaoPagamento
	/// </summary>
	[RoutePrefix("BeltaroOperacionalLojaCargaCondicaoPagamento")]
	[BreezeController]
	public class BeltaroOperacionalLojaCargaCondicaoPagamentoController : ApiController
	{

		/// <summary>
		/// Limit on the size of a single-shot Excel export, counted in cells (rows × visible
		/// columns), not rows. For example, 100,000 rows × 23 visible columns = 2,300,000 cells,
		/// which is not below the limit, so that export goes through the paged exporter.
		/// </summary>
		private const int maxObjectExcelReturned = 2300000;

		/// <summary>
		/// Aplica as configurações e retorna o repositório da camada de banco de dados
		/// </summary>
		private DataServiceRepository<CondicaoPagamentoDomainService> repository
		{
			get
			{
				// The repository is created on first use and kept for the lifetime of this
				// controller instance. Web API builds one controller per request, so each request
				// gets its own repository and context.
				if (_repository == null)
				{

					// Only these four entity types are registered with the repository. An entity
					// type left out of this list is not served through this controller.
					_repository = new DataServiceRepository<CondicaoPagamentoDomainService>(
						new[]
						{typeof(LjvCondicaoPagamento), typeof(LjvCondicaoPagamentoLimiteLoja), typeof(LjvCondicaoPagamentoParcela), typeof(LjvLoteBancoLoja)});

					// The context is marked secure right after creation, before any action can
					// reach it through this property.
					_repository.Context.IsSecure = true;

				}
				return _repository;
			}
		}
		/// <summary>
		/// The backing field starts null; the property above is the only place that assigns it.
		/// </summary>
		private DataServiceRepository<CondicaoPagamentoDomainService> _repository = null;

		/// <summary>
		/// Construtor da classe
		/// </summary>
		public BeltaroOperacionalLojaCargaCondicaoPagamentoController() : base()
		{
		}

		/// <summary>
		/// Dados sobre qual versão da aplicação está sendo executada
		/// </summary>
		[Route("AssemblyInfo")]
		[HttpGet]
		public object AssemblyInfo()
		{
			// The anonymous object is serialized as JSON with these three names as keys.
			return new
			{
				WebAPIAssembly = typeof(BeltaroOperacionalLojaCargaCondicaoPagamentoController).Assembly.FullName,
				DomainServiceAssembly = typeof(CondicaoPagamentoDomainService).Assembly.FullName,
				BusinessModelAssemblyName = repository.Context.GetModelAssemblyName()
			};
		}


		/// <summary>
		/// Ação que informa quais domínios são expostos pelo serviço
		/// </summary>
		[Route("GetClientDomains")]
		[HttpGet]
		public string[] GetClientDomains(bool erp = false)
		{
			var result = repository.Context.GetClientDomains(erp);
			return result;
		}

		/// <summary>
		/// Ação que informa qual o serviço para ser criado no factory do cliente
		/// </summary>
		[Route("GetClientService")]
		[HttpGet]
		public string[] GetClientService(bool erp = false)
		{
			var result = repository.Context.GetClientService(erp);
			return result;
		}

		/// <summary>
		/// Informe ao cliente quais os serviços amarrados a uma determinada entidade
		/// </summary>
		[Route("GetClientFactory")]
		[HttpGet]
		public string[] GetClientFactory(string entityName, bool erp = false)
		{
			var result = repository.Context.GetClientFactory(entityName, erp);
			return result;
		}

		/// <summary>
		/// Informe ao cliente quais os serviços amarrados a uma determinada entidade
		/// </summary>
		[Route("GetClientFactoryCustomEvents")]
		[HttpGet]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
		{
			var result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
			return result;
		}

		/// <summary>
		/// Metodo responsável em retornar informações sobre metadados da entidade passada por parametro , ou todas do contexto em questão
		/// </summary>
		[Route("GetMetaData")]
		[HttpGet]
		public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
		{
			// The entity name is appended to the namespace prefix. An empty name leaves only the
			// prefix with its trailing dot.
			var json = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento." + entityName, false, true);
			// Unless allComposition is set, only the entry whose ClassName exactly matches
			// entityName is returned. An unmatched name yields an empty list.
			return allComposition ? json : json.Where(e => e.ClassName == entityName).ToList();
		}

		/// <summary>
		/// Recupera informação sobre o recurso para segurança (Security Descriptor).
		/// Essa informação é usada para criar o recurso no host da aplicação.
		/// </summary>
		/// <returns>Lista onde a primeira posição é o GroupName, a segunda o nome da classe, a terceira o nome da ação.</returns>
		[Route("GetSecurityInfo")]
		[HttpGet]
		public string[] GetSecurityInfo()
		{
			// Callers read this by position: group, class, then action.
			return new[] { "Beltaro.Operacional.Loja.Carga.BV", "BeltaroOperacionalLojaCargaCondicaoPagamento", "BeltaroOperacionalLojaCargaCondicaoPagamento/ActionName" };
		}

		/// <summary>
		/// Ação que informa os tipos de serviço amarrados aos serviços parceiros do ERP apartir desse serviço
		/// </summary>
		[Route("GetEntities")]
		[HttpGet]
		public object[] GetEntities()
		{
			// This action always throws, so any call produces an error response.
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}

		/// <summary>
		/// Retorna o json para parametros que que serão usados para report pelo script na plataforma
		/// </summary>
		[Route("GetTemplateReport")]
		[HttpGet]
		public string GetTemplateReport(string reportPath)
		{
			// This resolves the application root to an absolute path so it can be compared with
			// the resolved report path.
			var appRoot = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/"));
			// Without the trailing separator, a root of C:\app would also accept C:\app2\file by
			// prefix match.
			if (!appRoot.EndsWith(Path.DirectorySeparatorChar.ToString()))
				appRoot += Path.DirectorySeparatorChar;
			// GetFullPath collapses any ".." segments first, so the prefix check below sees the
			// real target.
			var reportFullPath = ReportExport.GetReportTemplateFullPath(reportPath);
			// This rejects any report path that resolves outside the application folder. The
			// comparison ignores case, matching Windows file-system behaviour.
			if (!reportFullPath.StartsWith(appRoot, StringComparison.OrdinalIgnoreCase))
				throw new ArgumentException("Caminho de report inválido.", "reportPath");

			// The zip bundles the report template with the two assemblies it needs to run in the
			// platform's script.
			var z = new BeltaroZip();
			z.AddFile(reportFullPath);
			z.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			z.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
			// The zip is returned as a Base64 string, so the action's result is text rather than a
			// binary stream.
			return Convert.ToBase64String(z.GetZipBytes());
		}

		/// <summary>
		/// Retorna o assembly do data source
		/// </summary>
		[Route("GetReportDataSource")]
		[HttpGet]
		public string GetReportDataSource()
		{
			// This is the same pair of assemblies sent with templates, packaged without any report
			// file.
			var z = new BeltaroZip();
			z.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			z.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
			return Convert.ToBase64String(z.GetZipBytes());
		}


		/// <summary>
		/// Retorna a lista de dados para a propriedade domainName passada por parametro
		/// </summary>
		[Route("GetDomainsInfo")]
		[HttpGet]
		public string[] GetDomainsInfo(string domainNames)
		{
			return DomainHelper.GetDomainsInfo(domainNames);
		}

		/// <summary>
		/// Retorna a lista de dados para a propriedade domainName passada por parametro
		/// </summary>
		[Route("GetDomainValues")]
		[HttpGet]
		public Dictionary<string, string> GetDomainValues(string domainName)
		{
			return DomainHelper.GetDomainValues(domainName);
		}

		/// <summary>
		/// Método para criar o objetos BmMetaData com os metados das propriedaes relacionadas a uma partição.
		/// </summary>
		/// <param name="entityName">Nome da entidade onde zeus esta mapeando.</param>
		/// <param name="parentDataPath">Caminho onde esta as informações do zeus mapeado.</param>
		/// <returns>Listagem dos objetos BmMetaData.</returns>
		[Route("GetBmEntityProperties")]
		[HttpGet]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}

		#region Assinatura dos modos de trazer informação da table 'LjvCondicaoPagamento' com associations

		/// <summary>
		/// Modo 'GetLjvCondicaoPagamento' que traz dados da tabela 'LjvCondicaoPagamento'
		/// </summary>
		[Route("GetLjvCondicaoPagamento")]
		[HttpGet]
		public IQueryable<LjvCondicaoPagamento> GetLjvCondicaoPagamento()
		{
			return repository.Context.GetLjvCondicaoPagamento();
		}

		#endregion

		#region Assinatura dos modos de trazer informação da table 'LjvCondicaoPagamento' sem associations

		/// <summary>
		/// Modo 'GetLjvCondicaoPagamentoNoAssociations' que traz dados da tabela 'LjvCondicaoPagamento' passando filtro 'filter'
		/// </summary>
		[Route("GetLjvCondicaoPagamentoNoAssociations")]
		[HttpGet]
		public IQueryable<LjvCondicaoPagamento> GetLjvCondicaoPagamentoNoAssociations()
		{
			return repository.Context.GetLjvCondicaoPagamentoNoAssociations();
		}

		#endregion

		#region Assinatura dos modos de trazer informação da table 'LjvCondicaoPagamento' com associations e filtro/ordenação/parametros

		/// <summary>
		/// Modo 'GetLjvCondicaoPagamentoByEntitySearch' que traz dados da tabela 'LjvCondicaoPagamento' passando filtro 'filter' na string 'jEntitySearch'
		/// </summary>
		[Route("GetLjvCondicaoPagamentoByEntitySearch")]
		[HttpGet]
		public IQueryable<LjvCondicaoPagamento> GetLjvCondicaoPagamentoByEntitySearch(string jEntitySearch)
		{
			// The search JSON is parsed against the entity type, and the raw string is also passed
			// along to the context.
			return repository.Context.GetLjvCondicaoPagamentoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvCondicaoPagamento), jEntitySearch), jEntitySearch);
		}

		#endregion

		#region Assinatura dos modos de trazer informação da table 'LjvCondicaoPagamento' sem associations e com filtro/ordenação/parametros

		/// <summary>
		/// Modo 'GetLjvCondicaoPagamentoByEntitySearchNoAssociations' que traz dados da tabela 'LjvCondicaoPagamento' sem nenhuma associação e passando filtro 'filter' na string 'jEntitySearch'
		/// </summary>
		[Route("GetLjvCondicaoPagamentoByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<LjvCondicaoPagamento> GetLjvCondicaoPagamentoByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetLjvCondicaoPagamentoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvCondicaoPagamento), jEntitySearch), jEntitySearch);
		}

		#endregion

		/// <summary>
		/// Download to Excel para o componente BeltaroDataSource
		/// </summary>
		[Route("GetLjvCondicaoPagamentoToExcel")]
		[HttpPost]
		public string GetLjvCondicaoPagamentoToExcel(string[] parameters)
		{
			// The position of each parameter is fixed: search JSON, translated expression, then
			// captions. A shorter array throws IndexOutOfRangeException.
			var jSearch = parameters[0];
			var JExpressionTranslated = parameters[1];
			var jCaptions = parameters[2];

			var captions = jCaptions.ConvertToDictionary(",", "[", ":", "]");
			var filter = EntitySearch.ParseFromJEntitySearch(typeof(LjvCondicaoPagamento), jSearch);
			// A fixed order on the key column keeps rows in a stable sequence. The paged exporter
			// depends on that when it reads the query in several passes.
			var entities = repository.Context.GetLjvCondicaoPagamentoByEntitySearchNoAssociations(filter, jSearch).OrderBy("IdCondicaoPagamento asc");
			var lstMetaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.LjvCondicaoPagamento");

			// An empty caption list leaves the metadata untouched, so the export uses the default
			// visibility, captions and order.
			if (captions.Count > 0)
			{
				foreach (var propertyDef in lstMetaData[0].Properties)
				{
					// Only properties named in the caption list stay visible; every other property
					// is hidden from the export.
					propertyDef.IsBrowsable = captions.ContainsKey(propertyDef.Name);

					// An empty caption for a listed property keeps the caption from the metadata
					// rather than blanking the header.
					if (propertyDef.IsBrowsable && !string.IsNullOrEmpty(captions[propertyDef.Name]))
						propertyDef.Caption = captions[propertyDef.Name];

					// The column order follows the order of keys in the caption list, so
					// "[B:x,A:y]" puts B at 0 and A at 1. Hidden columns get -1. The key array is
					// rebuilt on every pass, which costs O(properties × captions).
					propertyDef.Order = propertyDef.IsBrowsable ? Array.IndexOf(captions.Keys.ToArray(), propertyDef.Name) : -1;
				}
			}

			// Count() runs the filtered query against the database once before the export runs it
			// again. The product is rows times the columns left browsable by the caption loop
			// above. When no captions were sent, the metadata's own IsBrowsable flags decide the
			// column count. Below the limit the workbook bytes are returned Base64-encoded. At or
			// above it, the string produced by the paged exporter is returned instead, so callers
			// must handle both forms.
			return entities.Count() * lstMetaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned

				? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
					  new ExcelExport.EntitiesToExport
					  {
						  Entities = entities,
						  Metadata = lstMetaData.First(),
						  JExpressionTranslated = JExpressionTranslated
					  }))



				// Usando o novo componente para exportar para excel em maior quantidade de registros
				: ExcelExportPagination<LjvCondicaoPagamento>.CreateExcelDocumentFileMapPath(
					name: "LjvCondicaoPagamento",
					exports: new[]{
					new ExcelExportPagination<LjvCondicaoPagamento>.EntitiesToExport
					{
						Entities = entities,
						Metadata = lstMetaData.First(),
						JExpressionTranslated = JExpressionTranslated
					}});
		}

		/// <summary>
		/// Gera a estrutura de report com o seu arquivo trdx para download
		/// </summary>
		[Route("GetLjvCondicaoPagamentoToReportXml")]
		[HttpPost]
		public string GetLjvCondicaoPagamentoToReportXml(string[] parameters)
		{
			// The parameter order is fixed: report name, search, translated expression, captions,
			// service URL, media flag. All six must be present.
			var reportname = parameters[0];
			var jSearch = parameters[1];
			var JExpressionTranslated = parameters[2];
			var jCaptions = parameters[3];
			var serviceurl = parameters[4];
			// Convert.ToBoolean accepts only "True" or "False" in any letter case. A null value
			// gives false, and any other text throws FormatException.
			var hasmedia = Convert.ToBoolean(parameters[5]);

			// The same caption rules as the Excel export apply, so the report shows the same
			// columns in the same order.
			var captions = jCaptions.ConvertToDictionary(",", "[", ":", "]");
			var filter = EntitySearch.ParseFromJEntitySearch(typeof(LjvCondicaoPagamento), jSearch);
			var entities = repository.Context.GetLjvCondicaoPagamentoByEntitySearchNoAssociations(filter, jSearch);
			var lstMetaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.LjvCondicaoPagamento", true);

			if (captions.Count > 0)
			{
				foreach (var propertyDef in lstMetaData[0].Properties)
				{
					propertyDef.IsBrowsable = captions.ContainsKey(propertyDef.Name);

					if (propertyDef.IsBrowsable && !string.IsNullOrEmpty(captions[propertyDef.Name]))
						propertyDef.Caption = captions[propertyDef.Name];

					propertyDef.Order = propertyDef.IsBrowsable ? Array.IndexOf(captions.Keys.ToArray(), propertyDef.Name) : -1;
				}
			}

			var z = new BeltaroZip();
			// The template entry in the zip is named after the report name, with a .trdx
			// extension.
			z.AddStringContent(reportname + ".trdx", ReportExport.CreateXmlReport(
				new ReportExport.EntitiesToExport
				{
					ReportName = reportname,
					Metadata = lstMetaData.First(),
					DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
					DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.CondicaoPagamentoDataSource",
					DataSourceObject = "GetLjvCondicaoPagamento",
					JExpressionTranslated = JExpressionTranslated,
					JQueryExpression = jSearch,
					ServiceBusUrl = serviceurl,
					HasMedia = hasmedia
				}));
			// The template names these assemblies as its data source, so they are shipped
			// alongside it.
			z.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			z.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

			return Convert.ToBase64String(z.GetZipBytes());
		}

		/// <summary>
		/// Metodo utilizado para sample do componente designer, esse metodo é utilizado como fonte de dados para o componente
		/// </summary>
		[Route("GetSampleLjvCondicaoPagamento")]
		[HttpGet]
		public IQueryable<LjvCondicaoPagamento> GetSampleLjvCondicaoPagamento(string details)
		{
			// The query is materialized with at most 100 rows. Any further query options then run
			// in memory over that list rather than in the database.
			var lista = repository.Context.GetLjvCondicaoPagamentoByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return lista.AsQueryable();
		}

		/// <summary>
		/// Endpoint utilizado para gravar o filter do entity search em cache e retornar um Guid que será utilizado o webapi e pode ser utilizado a acesso em outros endpoints
		/// </summary>
		[Route("AddLjvCondicaoPagamentoEntitySearchId")]
		[HttpPost]
		public Guid AddLjvCondicaoPagamentoEntitySearchId(string[] jEntitySearch)
		{
			// Only the first element of the posted array is used. The returned Guid is the key the
			// ...ByEntitySearchId actions take.
			return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(LjvCondicaoPagamento), jEntitySearch[0]), jEntitySearch[0]);
		}

		#region Assinatura dos modos de trazer informação da table 'LjvCondicaoPagamento' sem associations e com filtro/ordenação/parametros

		/// <summary>
		/// Modo 'GetLjvCondicaoPagamentoByEntitySearchIdNoAssociations' que traz dados da tabela 'LjvCondicaoPagamento' sem nenhuma associação e passando filtro 'filter' na string 'jEntitySearch'
		/// </summary>
		[Route("GetLjvCondicaoPagamentoByEntitySearchIdNoAssociations")]
		[HttpGet]
		public IQueryable<LjvCondicaoPagamento> GetLjvCondicaoPagamentoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// The result is wrapped as IQueryable so Breeze query options can still be applied to
			// it.
			return repository.Context.GetLjvCondicaoPagamentoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
		}

		#endregion
		#region Assinatura dos modos de trazer informação da table 'LjvCondicaoPagamentoParcela' com associations

		/// <summary>
		/// Modo 'GetLjvCondicaoPagamentoParcela' que traz dados da tabela 'LjvCondicaoPagamentoParcela'
		/// </summary>
		[Route("GetLjvCondicaoPagamentoParcela")]
		[HttpGet]
		public IQueryable<LjvCondicaoPagamentoParcela> GetLjvCondicaoPagamentoParcela()
		{
			return repository.Context.GetLjvCondicaoPagamentoParcela();
		}

		#endregion

		#region Assinatura dos modos de trazer informação da table 'LjvCondicaoPagamentoParcela' sem associations

		/// <summary>
		/// Modo 'GetLjvCondicaoPagamentoParcelaNoAssociations' que traz dados da tabela 'LjvCondicaoPagamentoParcela' passando filtro 'filter'
		/// </summary>
		[Route("GetLjvCondicaoPagamentoParcelaNoAssociations")]
		[HttpGet]
		public IQueryable<LjvCondicaoPagamentoParcela> GetLjvCondicaoPagamentoParcelaNoAssociations()
		{
			return repository.Context.GetLjvCondicaoPagamentoParcelaNoAssociations();
		}

		#endregion

		#region Assinatura dos modos de trazer informação da table 'LjvCondicaoPagamentoParcela' com associations e filtro/ordenação/parametros

		/// <summary>
		/// Modo 'GetLjvCondicaoPagamentoParcelaByEntitySearch' que traz dados da tabela 'LjvCondicaoPagamentoParcela' passando filtro 'filter' na string 'jEntitySearch'
		/// </summary>
		[Route("GetLjvCondicaoPagamentoParcelaByEntitySearch")]
		[HttpGet]
		public IQueryable<LjvCondicaoPagamentoParcela> GetLjvCondicaoPagamentoParcelaByEntitySearch(string jEntitySearch)
		{
			return repository.Context.GetLjvCondicaoPagamentoParcelaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvCondicaoPagamentoParcela), jEntitySearch), jEntitySearch);
		}

		#endregion

		#region Assinatura dos modos de trazer informação da table 'LjvCondicaoPagamentoParcela' sem associations e com filtro/ordenação/parametros

		/// <summary>
		/// Modo 'GetLjvCondicaoPagamentoParcelaByEntitySearchNoAssociations' que traz dados da tabela 'LjvCondicaoPagamentoParcela' sem nenhuma associação e passando filtro 'filter' na string 'jEntitySearch'
		/// </summary>
		[Route("GetLjvCondicaoPagamentoParcelaByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<LjvCondicaoPagamentoParcela> GetLjvCondicaoPagamentoParcelaByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetLjvCondicaoPagamentoParcelaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvCondicaoPagamentoParcela), jEntitySearch), jEntitySearch);
		}

		#endregion

		/// <summary>
		/// Download to Excel para o componente BeltaroDataSource
		/// </summary>
		[Route("GetLjvCondicaoPagamentoParcelaToExcel")]
		[HttpPost]
		public string GetLjvCondicaoPagamentoParcelaToExcel(string[] parameters)
		{
			var jSearch = parameters[0];
			var JExpressionTranslated = parameters[1];
			var jCaptions = parameters[2];

			var captions = jCaptions.ConvertToDictionary(",", "[", ":", "]");
			var filter = EntitySearch.ParseFromJEntitySearch(typeof(LjvCondicaoPagamentoParcela), jSearch);
			// The rows are ordered by the key column so the paged export reads them in a stable
			// sequence.
			var entities = repository.Context.GetLjvCondicaoPagamentoParcelaByEntitySearchNoAssociations(filter, jSearch).OrderBy("IdCondicaoPagamentoParcela asc");
			var lstMetaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.LjvCondicaoPagamentoParcela");

			if (captions.Count > 0)
			{
				foreach (var propertyDef in lstMetaData[0].Properties)
				{
					propertyDef.IsBrowsable = captions.ContainsKey(propertyDef.Name);

					if (propertyDef.IsBrowsable && !string.IsNullOrEmpty(captions[propertyDef.Name]))
						propertyDef.Caption = captions[propertyDef.Name];

					propertyDef.Order = propertyDef.IsBrowsable ? Array.IndexOf(captions.Keys.ToArray(), propertyDef.Name) : -1;
				}
			}

			// The cell-count rule here is the same as for the payment conditions export.
			return entities.Count() * lstMetaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned

				? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
					  new ExcelExport.EntitiesToExport
					  {
						  Entities = entities,
						  Metadata = lstMetaData.First(),
						  JExpressionTranslated = JExpressionTranslated
					  }))



				// Usando o novo componente para exportar para excel em maior quantidade de registros
				: ExcelExportPagination<LjvCondicaoPagamentoParcela>.CreateExcelDocumentFileMapPath(
					name: "LjvCondicaoPagamentoParcela",
					exports: new[]{
					new ExcelExportPagination<LjvCondicaoPagamentoParcela>.EntitiesToExport
					{
						Entities = entities,
						Metadata = lstMetaData.First(),
						JExpressionTranslated = JExpressionTranslated
					}});
		}

		/// <summary>
		/// Gera a estrutura de report com o seu arquivo trdx para download
		/// </summary>
		[Route("GetLjvCondicaoPagamentoParcelaToReportXml")]
		[HttpPost]
		public string GetLjvCondicaoPagamentoParcelaToReportXml(string[] parameters)
		{
			var reportname = parameters[0];
			var jSearch = parameters[1];
			var JExpressionTranslated = parameters[2];
			var jCaptions = parameters[3];
			var serviceurl = parameters[4];
			// The media flag follows the same Convert.ToBoolean rules described above.
			var hasmedia = Convert.ToBoolean(parameters[5]);

			var captions = jCaptions.ConvertToDictionary(",", "[", ":", "]");
			var filter = EntitySearch.ParseFromJEntitySearch(typeof(LjvCondicaoPagamentoParcela), jSearch);
			var entities = repository.Context.GetLjvCondicaoPagamentoParcelaByEntitySearchNoAssociations(filter, jSearch);
			var lstMetaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.LjvCondicaoPagamentoParcela", true);

			if (captions.Count > 0)
			{
				foreach (var propertyDef in lstMetaData[0].Properties)
				{
					propertyDef.IsBrowsable = captions.ContainsKey(propertyDef.Name);

					if (propertyDef.IsBrowsable && !string.IsNullOrEmpty(captions[propertyDef.Name]))
						propertyDef.Caption = captions[propertyDef.Name];

					propertyDef.Order = propertyDef.IsBrowsable ? Array.IndexOf(captions.Keys.ToArray(), propertyDef.Name) : -1;
				}
			}

			var z = new BeltaroZip();
			z.AddStringContent(reportname + ".trdx", ReportExport.CreateXmlReport(
				new ReportExport.EntitiesToExport
				{
					ReportName = reportname,
					Metadata = lstMetaData.First(),
					DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
					DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.CondicaoPagamentoDataSource",
					DataSourceObject = "GetLjvCondicaoPagamentoParcela",
					JExpressionTranslated = JExpressionTranslated,
					JQueryExpression = jSearch,
					ServiceBusUrl = serviceurl,
					HasMedia = hasmedia
				}));
			z.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			z.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

			return Convert.ToBase64String(z.GetZipBytes());
		}

		/// <summary>
		/// Metodo utilizado para sample do componente designer, esse metodo é utilizado como fonte de dados para o componente
		/// </summary>
		[Route("GetSampleLjvCondicaoPagamentoParcela")]
		[HttpGet]
		public IQueryable<LjvCondicaoPagamentoParcela> GetSampleLjvCondicaoPagamentoParcela(string details)
		{
			// At most 100 rows are materialized for the designer sample.
			var lista = repository.Context.GetLjvCondicaoPagamentoParcelaByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return lista.AsQueryable();
		}

		/// <summary>
		/// Endpoint utilizado para gravar o filter do entity search em cache e retornar um Guid que será utilizado o webapi e pode ser utilizado a acesso em outros endpoints
		/// </summary>
		[Route("AddLjvCondicaoPagamentoParcelaEntitySearchId")]
		[HttpPost]
		public Guid AddLjvCondicaoPagamentoParcelaEntitySearchId(string[] jEntitySearch)
		{
			// Only the first array element is cached.
			return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(LjvCondicaoPagamentoParcela), jEntitySearch[0]), jEntitySearch[0]);
		}

		#region Assinatura dos modos de trazer informação da table 'LjvCondicaoPagamentoParcela' sem associations e com filtro/ordenação/parametros

		/// <summary>
		/// Modo 'GetLjvCondicaoPagamentoParcelaByEntitySearchIdNoAssociations' que traz dados da tabela 'LjvCondicaoPagamentoParcela' sem nenhuma associação e passando filtro 'filter' na string 'jEntitySearch'
		/// </summary>
		[Route("GetLjvCondicaoPagamentoParcelaByEntitySearchIdNoAssociations")]
		[HttpGet]
		public IQueryable<LjvCondicaoPagamentoParcela> GetLjvCondicaoPagamentoParcelaByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			return repository.Context.GetLjvCondicaoPagamentoParcelaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
		}

		#endregion

		#region Assinatura dos modos de trazer informação da table 'LjvLoteBancoLoja' com associations

		/// <summary>
		/// Modo 'GetLjvLoteBancoLoja' que traz dados da tabela 'LjvLoteBancoLoja'
		/// </summary>
		[Route("GetLjvLoteBancoLoja")]
		[HttpGet]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
		{
			return repository.Context.GetLjvLoteBancoLoja();
		}

		#endregion

		#region Assinatura dos modos de trazer informação da table 'LjvLoteBancoLoja' sem associations

		/// <summary>
		/// Modo 'GetLjvLoteBancoLojaNoAssociations' que traz dados da tabela 'LjvLoteBancoLoja' passando filtro 'filter'
		/// </summary>
		[Route("GetLjvLoteBancoLojaNoAssociations")]
		[HttpGet]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
		{
			return repository.Context.GetLjvLoteBancoLojaNoAssociations();
		}

		#endregion

		#region Assinatura dos modos de trazer informação da table 'LjvLoteBancoLoja' com associations e filtro/ordenação/parametros

		/// <summary>
		/// Modo 'GetLjvLoteBancoLojaByEntitySearch' que traz dados da tabela 'LjvLoteBancoLoja' passando filtro 'filter' na string 'jEntitySearch'
		/// </summary>
		[Route("GetLjvLoteBancoLojaByEntitySearch")]
		[HttpGet]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string jEntitySearch)
		{
			return repository.Context.GetLjvLoteBancoLojaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch), jEntitySearch);
		}

		#endregion

		#region Assinatura dos modos de trazer informação da table 'LjvLoteBancoLoja' sem associations e com filtro/ordenação/parametros

		/// <summary>
		/// Modo 'GetLjvLoteBancoLojaByEntitySearchNoAssociations' que traz dados da tabela 'LjvLoteBancoLoja' sem nenhuma associação e passando filtro 'filter' na string 'jEntitySearch'
		/// </summary>
		[Route("GetLjvLoteBancoLojaByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch), jEntitySearch);
		}

		#endregion

		/// <summary>
		/// Download to Excel para o componente BeltaroDataSource
		/// </summary>
		[Route("GetLjvLoteBancoLojaToExcel")]
		[HttpPost]
		public string GetLjvLoteBancoLojaToExcel(string[] parameters)
		{
			var jSearch = parameters[0];
			var JExpressionTranslated = parameters[1];
			var jCaptions = parameters[2];

			var captions = jCaptions.ConvertToDictionary(",", "[", ":", "]");
			var filter = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jSearch);
			// The rows are ordered by the key column so the paged export reads them in a stable
			// sequence.
			var entities = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(filter, jSearch).OrderBy("IdLoteBancoLoja asc");
			var lstMetaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.LjvLoteBancoLoja");

			if (captions.Count > 0)
			{
				foreach (var propertyDef in lstMetaData[0].Properties)
				{
					propertyDef.IsBrowsable = captions.ContainsKey(propertyDef.Name);

					if (propertyDef.IsBrowsable && !string.IsNullOrEmpty(captions[propertyDef.Name]))
						propertyDef.Caption = captions[propertyDef.Name];

					propertyDef.Order = propertyDef.IsBrowsable ? Array.IndexOf(captions.Keys.ToArray(), propertyDef.Name) : -1;
				}
			}

			// The cell-count rule here is the same as for the payment conditions export.
			return entities.Count() * lstMetaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned

				? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
					  new ExcelExport.EntitiesToExport
					  {
						  Entities = entities,
						  Metadata = lstMetaData.First(),
						  JExpressionTranslated = JExpressionTranslated
					  }))



				// Usando o novo componente para exportar para excel em maior quantidade de registros
				: ExcelExportPagination<LjvLoteBancoLoja>.CreateExcelDocumentFileMapPath(
					name: "LjvLoteBancoLoja",
					exports: new[]{
					new ExcelExportPagination<LjvLoteBancoLoja>.EntitiesToExport
					{
						Entities = entities,
						Metadata = lstMetaData.First(),
						JExpressionTranslated = JExpressionTranslated
					}});
		}

		/// <summary>
		/// Gera a estrutura de report com o seu arquivo trdx para download
		/// </summary>
		[Route("GetLjvLoteBancoLojaToReportXml")]
		[HttpPost]
		public string GetLjvLoteBancoLojaToReportXml(string[] parameters)
		{
			var reportname = parameters[0];
			var jSearch = parameters[1];
			var JExpressionTranslated = parameters[2];
			var jCaptions = parameters[3];
			var serviceurl = parameters[4];
			// The media flag follows the same Convert.ToBoolean rules described above.
			var hasmedia = Convert.ToBoolean(parameters[5]);

			var captions = jCaptions.ConvertToDictionary(",", "[", ":", "]");
			var filter = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jSearch);
			var entities = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(filter, jSearch);
			var lstMetaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.LjvLoteBancoLoja", true);

			if (captions.Count > 0)
			{
				foreach (var propertyDef in lstMetaData[0].Properties)
				{
					propertyDef.IsBrowsable = captions.ContainsKey(propertyDef.Name);

					if (propertyDef.IsBrowsable && !string.IsNullOrEmpty(captions[propertyDef.Name]))
						propertyDef.Caption = captions[propertyDef.Name];

					propertyDef.Order = propertyDef.IsBrowsable ? Array.IndexOf(captions.Keys.ToArray(), propertyDef.Name) : -1;
				}
			}

			var z = new BeltaroZip();
			z.AddStringContent(reportname + ".trdx", ReportExport.CreateXmlReport(
				new ReportExport.EntitiesToExport
				{
					ReportName = reportname,
					Metadata = lstMetaData.First(),
					DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
					DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.CondicaoPagamentoDataSource",
					DataSourceObject = "GetLjvLoteBancoLoja",
					JExpressionTranslated = JExpressionTranslated,
					JQueryExpression = jSearch,
					ServiceBusUrl = serviceurl,
					HasMedia = hasmedia
				}));
			z.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			z.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

			return Convert.ToBase64String(z.GetZipBytes());
		}

		/// <summary>
		/// Metodo utilizado para sample do componente designer, esse metodo é utilizado como fonte de dados para o componente
		/// </summary>
		[Route("GetSampleLjvLoteBancoLoja")]
		[HttpGet]
		public IQueryable<LjvLoteBancoLoja> GetSampleLjvLoteBancoLoja(string details)
		{
			// At most 100 rows are materialized for the designer sample.
			var lista = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return lista.AsQueryable();
		}

		/// <summary>
		/// Endpoint utilizado para gravar o filter do entity search em cache e retornar um Guid que será utilizado o webapi e pode ser utilizado a acesso em outros endpoints
		/// </summary>
		[Route("AddLjvLoteBancoLojaEntitySearchId")]
		[HttpPost]
		public Guid AddLjvLoteBancoLojaEntitySearchId(string[] jEntitySearch)
		{
			// Only the first array element is cached.
			return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch[0]), jEntitySearch[0]);
		}

		#region Assinatura dos modos de trazer informação da table 'LjvLoteBancoLoja' sem associations e com filtro/ordenação/parametros

		/// <summary>
		/// Modo 'GetLjvLoteBancoLojaByEntitySearchIdNoAssociations' que traz dados da tabela 'LjvLoteBancoLoja' sem nenhuma associação e passando filtro 'filter' na string 'jEntitySearch'
		/// </summary>
		[Route("GetLjvLoteBancoLojaByEntitySearchIdNoAssociations")]
		[HttpGet]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			return repository.Context.GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
		}

		#endregion
		#region Assinatura dos modos de trazer informação da table 'LjvCondicaoPagamentoLimiteLoja' com associations

		/// <summary>
		/// Modo 'GetLjvCondicaoPagamentoLimiteLoja' que traz dados da tabela 'LjvCondicaoPagamentoLimiteLoja'
		/// </summary>
		[Route("GetLjvCondicaoPagamentoLimiteLoja")]
		[HttpGet]
		public IQueryable<LjvCondicaoPagamentoLimiteLoja> GetLjvCondicaoPagamentoLimiteLoja()
		{
			return repository.Context.GetLjvCondicaoPagamentoLimiteLoja();
		}

		#endregion

		#region Assinatura dos modos de trazer informação da table 'LjvCondicaoPagamentoLimiteLoja' sem associations

		/// <summary>
		/// Modo 'GetLjvCondicaoPagamentoLimiteLojaNoAssociations' que traz dados da tabela 'LjvCondicaoPagamentoLimiteLoja' passando filtro 'filter'
		/// </summary>
		[Route("GetLjvCondicaoPagamentoLimiteLojaNoAssociations")]
		[HttpGet]
		public IQueryable<LjvCondicaoPagamentoLimiteLoja> GetLjvCondicaoPagamentoLimiteLojaNoAssociations()
		{
			return repository.Context.GetLjvCondicaoPagamentoLimiteLojaNoAssociations();
		}

		#endregion

		#region Assinatura dos modos de trazer informação da table 'LjvCondicaoPagamentoLimiteLoja' com associations e filtro/ordenação/parametros

		/// <summary>
		/// Modo 'GetLjvCondicaoPagamentoLimiteLojaByEntitySearch' que traz dados da tabela 'LjvCondicaoPagamentoLimiteLoja' passando filtro 'filter' na string 'jEntitySearch'
		/// </summary>
		[Route("GetLjvCondicaoPagamentoLimiteLojaByEntitySearch")]
		[HttpGet]
		public IQueryable<LjvCondicaoPagamentoLimiteLoja> GetLjvCondicaoPagamentoLimiteLojaByEntitySearch(string jEntitySearch)
		{
			return repository.Context.GetLjvCondicaoPagamentoLimiteLojaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvCondicaoPagamentoLimiteLoja), jEntitySearch), jEntitySearch);
		}

		#endregion

		#region Assinatura dos modos de trazer informação da table 'LjvCondicaoPagamentoLimiteLoja' sem associations e com filtro/ordenação/parametros

		/// <summary>
		/// Modo 'GetLjvCondicaoPagamentoLimiteLojaByEntitySearchNoAssociations' que traz dados da tabela 'LjvCondicaoPagamentoLimiteLoja' sem nenhuma associação e passando filtro 'filter' na string 'jEntitySearch'
		/// </summary>
		[Route("GetLjvCondicaoPagamentoLimiteLojaByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<LjvCondicaoPagamentoLimiteLoja> GetLjvCondicaoPagamentoLimiteLojaByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetLjvCondicaoPagamentoLimiteLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvCondicaoPagamentoLimiteLoja), jEntitySearch), jEntitySearch);
		}

		#endregion

		/// <summary>
		/// Download to Excel para o componente BeltaroDataSource
		/// </summary>
		[Route("GetLjvCondicaoPagamentoLimiteLojaToExcel")]
		[HttpPost]
		public string GetLjvCondicaoPagamentoLimiteLojaToExcel(string[] parameters)
		{
			var jSearch = parameters[0];
			var JExpressionTranslated = parameters[1];
			var jCaptions = parameters[2];

			var captions = jCaptions.ConvertToDictionary(",", "[", ":", "]");
			var filter = EntitySearch.ParseFromJEntitySearch(typeof(LjvCondicaoPagamentoLimiteLoja), jSearch);
			// The sort column name differs in pattern from the other entities' key names; it must
			// match the property name exactly.
			var entities = repository.Context.GetLjvCondicaoPagamentoLimiteLojaByEntitySearchNoAssociations(filter, jSearch).OrderBy("IdLjvCondicaoPagamentoLimiteLoja asc");
			var lstMetaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.LjvCondicaoPagamentoLimiteLoja");

			if (captions.Count > 0)
			{
				foreach (var propertyDef in lstMetaData[0].Properties)
				{
					propertyDef.IsBrowsable = captions.ContainsKey(propertyDef.Name);

					if (propertyDef.IsBrowsable && !string.IsNullOrEmpty(captions[propertyDef.Name]))
						propertyDef.Caption = captions[propertyDef.Name];

					propertyDef.Order = propertyDef.IsBrowsable ? Array.IndexOf(captions.Keys.ToArray(), propertyDef.Name) : -1;
				}
			}

			// The cell-count rule here is the same as for the payment conditions export.
			return entities.Count() * lstMetaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned

				? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
					  new ExcelExport.EntitiesToExport
					  {
						  Entities = entities,
						  Metadata = lstMetaData.First(),
						  JExpressionTranslated = JExpressionTranslated
					  }))



				// Usando o novo componente para exportar para excel em maior quantidade de registros
				: ExcelExportPagination<LjvCondicaoPagamentoLimiteLoja>.CreateExcelDocumentFileMapPath(
					name: "LjvCondicaoPagamentoLimiteLoja",
					exports: new[]{
					new ExcelExportPagination<LjvCondicaoPagamentoLimiteLoja>.EntitiesToExport
					{
						Entities = entities,
						Metadata = lstMetaData.First(),
						JExpressionTranslated = JExpressionTranslated
					}});
		}

		/// <summary>
		/// Gera a estrutura de report com o seu arquivo trdx para download
		/// </summary>
		[Route("GetLjvCondicaoPagamentoLimiteLojaToReportXml")]
		[HttpPost]
		public string GetLjvCondicaoPagamentoLimiteLojaToReportXml(string[] parameters)
		{
			var reportname = parameters[0];
			var jSearch = parameters[1];
			var JExpressionTranslated = parameters[2];
			var jCaptions = parameters[3];
			var serviceurl = parameters[4];
			// The media flag follows the same Convert.ToBoolean rules described above.
			var hasmedia = Convert.ToBoolean(parameters[5]);

			var captions = jCaptions.ConvertToDictionary(",", "[", ":", "]");
			var filter = EntitySearch.ParseFromJEntitySearch(typeof(LjvCondicaoPagamentoLimiteLoja), jSearch);
			var entities = repository.Context.GetLjvCondicaoPagamentoLimiteLojaByEntitySearchNoAssociations(filter, jSearch);
			var lstMetaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.LjvCondicaoPagamentoLimiteLoja", true);

			if (captions.Count > 0)
			{
				foreach (var propertyDef in lstMetaData[0].Properties)
				{
					propertyDef.IsBrowsable = captions.ContainsKey(propertyDef.Name);

					if (propertyDef.IsBrowsable && !string.IsNullOrEmpty(captions[propertyDef.Name]))
						propertyDef.Caption = captions[propertyDef.Name];

					propertyDef.Order = propertyDef.IsBrowsable ? Array.IndexOf(captions.Keys.ToArray(), propertyDef.Name) : -1;
				}
			}

			var z = new BeltaroZip();
			z.AddStringContent(reportname + ".trdx", ReportExport.CreateXmlReport(
				new ReportExport.EntitiesToExport
				{
					ReportName = reportname,
					Metadata = lstMetaData.First(),
					DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
					DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.CondicaoPagamentoDataSource",
					DataSourceObject = "GetLjvCondicaoPagamentoLimiteLoja",
					JExpressionTranslated = JExpressionTranslated,
					JQueryExpression = jSearch,
					ServiceBusUrl = serviceurl,
					HasMedia = hasmedia
				}));
			z.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			z.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

			return Convert.ToBase64String(z.GetZipBytes());
		}

		/// <summary>
		/// Metodo utilizado para sample do componente designer, esse metodo é utilizado como fonte de dados para o componente
		/// </summary>
		[Route("GetSampleLjvCondicaoPagamentoLimiteLoja")]
		[HttpGet]
		public IQueryable<LjvCondicaoPagamentoLimiteLoja> GetSampleLjvCondicaoPagamentoLimiteLoja(string details)
		{
			// At most 100 rows are materialized for the designer sample.
			var lista = repository.Context.GetLjvCondicaoPagamentoLimiteLojaByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return lista.AsQueryable();
		}

		/// <summary>
		/// Endpoint utilizado para gravar o filter do entity search em cache e retornar um Guid que será utilizado o webapi e pode ser utilizado a acesso em outros endpoints
		/// </summary>
		[Route("AddLjvCondicaoPagamentoLimiteLojaEntitySearchId")]
		[HttpPost]
		public Guid AddLjvCondicaoPagamentoLimiteLojaEntitySearchId(string[] jEntitySearch)
		{
			// Only the first array element is cached.
			return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(LjvCondicaoPagamentoLimiteLoja), jEntitySearch[0]), jEntitySearch[0]);
		}

		#region Assinatura dos modos de trazer informação da table 'LjvCondicaoPagamentoLimiteLoja' sem associations e com filtro/ordenação/parametros

		/// <summary>
		/// Modo 'GetLjvCondicaoPagamentoLimiteLojaByEntitySearchIdNoAssociations' que traz dados da tabela 'LjvCondicaoPagamentoLimiteLoja' sem nenhuma associação e passando filtro 'filter' na string 'jEntitySearch'
		/// </summary>
		[Route("GetLjvCondicaoPagamentoLimiteLojaByEntitySearchIdNoAssociations")]
		[HttpGet]
		public IQueryable<LjvCondicaoPagamentoLimiteLoja> GetLjvCondicaoPagamentoLimiteLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			return repository.Context.GetLjvCondicaoPagamentoLimiteLojaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
		}

		#endregion

		/// <summary>
		/// Ação responsável em salvar as informações do ChangeSet
		/// </summary>
		[Route("SaveChanges")]
		[HttpPost]
		public Breeze.ContextProvider.SaveResult SaveChanges(JObject saveBundle)
		{
			// The repository is cast to Breeze's ContextProvider so it can apply the client's
			// change bundle.
			var result = ((ContextProvider)repository).SaveChanges(saveBundle);
			// The context is disposed as soon as the save returns. The field still holds the
			// repository afterwards, so nothing else in this controller instance may use it after
			// this call.
			repository.Context.Dispose();
			return result;
		}

	}
}
