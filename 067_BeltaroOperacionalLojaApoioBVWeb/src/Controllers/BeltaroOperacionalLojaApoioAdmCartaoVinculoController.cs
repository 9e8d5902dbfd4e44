using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Http;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Apoio.BV.AdmCartaoVinculo;
using Beltaro.Operacional.Loja.Apoio.BV.Domains;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using Beltaro.LinqExtensions.Dynamic;


namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.Controllers
{
	[RoutePrefix("BeltaroOperacionalLojaApoioAdmCartaoVinculo")]
	[BreezeController]
	[ODataBasicAuthenticationFilter]
	public class BeltaroOperacionalLojaApoioAdmCartaoVinculoController : ApiController
	{	
		/// <summary>
		/// Número máximo de objetos retornados para um arquivo excel.
		/// </summary>
		const int maxObjectExcelReturned = 2300000;

		/// <summary>
		/// Conta os atendimentos que apresentam o cartão vinculado
		/// </summary>
		/// <param name="IdGpecon">ID do Grupo Econômico</param>
		/// <param name="IdAdmCartao">ID do Administrador do Cartão</param>
		/// <returns></returns>
		[Route("GetAtendimentoVinculadoCartao")]
		[HttpGet]
		[BeltaroOperacionalLojaApoioAdmCartaoVinculoControllerAuthorize]
		public int GetAtendimentoVinculadoCartao(int IdGpecon, int IdAdmCartao)
		{
			// This is a separate domain service instance, not the shared repository context, with
			// IsSecure set before its EDM is used.
			AdmCartaoVinculoDomainService admCartaoVinculoDomainService = new AdmCartaoVinculoDomainService
			{
				IsSecure = true
			};

			var edm = admCartaoVinculoDomainService.GetEDM();
			// This looks up the network/flag row linked to the administrator so payments recorded
			// only with network and flag codes are also counted. Without such a row (or for an
			// unknown ID) only the payments carrying the administrator ID are counted.
			var admCartao = (from a in edm.LJV_ADM_CARTAO
				join b in edm.FIN_TEF_REDE_BANDEIRA on a.ID_TEF_REDE_BANDEIRA equals b.ID_TEF_REDE_BANDEIRA
				where a.ID_ADM_CARTAO == IdAdmCartao
				select b).FirstOrDefault();
			var codTefRede = admCartao?.LX_COD_TEF_REDE;
			var idBandeiraTef = admCartao?.ID_COD_TEF_BANDEIRA;
			var temRedeBandeira = admCartao != null;

			// This counts payment rows, not distinct sales. A sale with two matching payments
			// counts twice. A payment matches either by the administrator ID directly or by the
			// network code and TEF flag pair found for that administrator. The pair is compared
			// through the copied values: EF cannot take the entity itself into the query.
			var retorno = (
				from a in edm.LJV_ATENDIMENTO
				join b in edm.LJV_ATENDIMENTO_PGTO on a.ID_ATENDIMENTO equals b.ID_ATENDIMENTO
				where  (b.ID_ADM_CARTAO == IdAdmCartao || (temRedeBandeira && b.LX_COD_TEF_REDE == codTefRede && b.ID_BANDEIRA_TEF == idBandeiraTef)) && a.ID_GPECON == IdGpecon
				select b).Count();

			return retorno;
		}

		#region DataServiceRepository

		DataServiceRepository<AdmCartaoVinculoDomainService> _repository = null;
		DataServiceRepository<AdmCartaoVinculoDomainService> repository
		{
			get
			{
				// The repository is created lazily, once per controller instance. Web API builds a
				// new controller per request, so each request gets its own context. IsSecure is
				// set only at creation.
				if (_repository == null)
				{
					// The repository is built for the LjvAdmCartaoTarifa entity type only.
					_repository = new DataServiceRepository<AdmCartaoVinculoDomainService>(new[] { typeof(LjvAdmCartaoTarifa) });
					_repository.Context.IsSecure = true;
				}
				return _repository;
			}
		}

		#endregion

		#region /* MÉTODOS PARA COMUNICAÇÃO COM O BREEZE JS */

		/// <summary>
		/// Recupera as principais informações dos assemblies utilizados.
		/// </summary>
		/// <returns></returns>
		[Route("AssemblyInfo")]
		[HttpGet]
		public object AssemblyInfo()
		{
			// The assembly names let a client see which web API, data service and model builds
			// answered the request.
			return new
			{
				WebApiAssembly = typeof(BeltaroOperacionalLojaApoioAdmCartaoVinculoController).Assembly.FullName,
				DataServiceAssembly = typeof(AdmCartaoVinculoDomainService).Assembly.FullName,
				ModelAssembly = repository.Context.GetModelAssemblyName()
			};
		}

		/// <summary>
		/// Retorna a relação de domínios disponíveis para uso no client-side através de métodos Get
		/// </summary>
		/// <param name="erp">Se <i>true</i>, apresenta as informações geradas pela ERP</param>
		/// <returns></returns>
		[Route("GetClientDomains")]
		[HttpGet]
		public string[] GetClientDomains(bool erp = false)
		{
			var clientDomains = repository.Context.GetClientDomains(erp);
			return clientDomains;
		}

		/// <summary>
		/// Recupera o nome dos arquivos de serviço do cliente.
		/// </summary>
		/// <param name="erp">Se <i>true</i>, apresenta as informações geradas pela ERP</param>
		/// <returns></returns>
		[Route("GetClientService")]
		[HttpGet]
		public string[] GetClientService(bool erp = false)
		{
			var clientServices = repository.Context.GetClientService(erp);
			return clientServices;
		}

		/// <summary>
		/// Retorna o texto correspondente aos métodos da Factory do Cliente para a entidade desejada.
		/// </summary>
		/// <param name="entityName">Nome da entidade.</param>
		/// <param name="erp">Se <i>true</i>, apresenta as informações geradas pela ERP</param>
		/// <returns></returns>
		[Route("GetClientFactory")]
		[HttpGet]
		public string[] GetClientFactory(string entityName, bool erp = false)
		{
			var clientFactory = repository.Context.GetClientFactory(entityName, erp);
			return clientFactory;
		}

		/// <summary>
		/// Retorna o texto correspondente aos eventos da Factory do Cliente para a entidade desejada.
		/// </summary>
		/// <param name="entityName">Nome da entidade.</param>
		/// <param name="erp">Se <i>true</i>, apresenta as informações geradas pela ERP</param>
		/// <returns></returns>
		[Route("GetClientFactoryCustomEvents")]
		[HttpGet]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
		{
			var clientFactoryEvents = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
			return clientFactoryEvents;
		}


		/// <summary>
		/// Retorna os meta-dados solicitados.
		/// </summary>
		/// <param name="entityName">Nome da entidade.</param>
		/// <param name="allComposition">Se <i>true</i>, retorna toda a árvore de composição da entidade</param>
		/// <returns></returns>
		[Route("GetMetaData")]
		[HttpGet]
		public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
		{
			// The entity name is appended to the AdmCartaoVinculo namespace. An empty name leaves
			// only the namespace with a trailing dot.
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.AdmCartaoVinculo." + entityName, false, true);
			// With allComposition the whole composition tree is returned. Otherwise only entries
			// whose ClassName equals entityName are kept, so an empty name yields an empty list.
			return allComposition ? metadata : metadata.Where(e => e.ClassName == entityName).ToList();
		}

		/// <summary>
		/// Esta API retorna informações sobre os Domínios, Nome do Controlador e Nome das Actions.
		/// </summary>
		/// <returns></returns>
		[Route("GetSecurityInfo")]
		[HttpGet]
		public string[] GetSecurityInfo()
		{
			return new[]
			{ 
				"Beltaro.Operacional.Loja.Apoio.BV",
				"BeltaroOperacionalLojaApoioAdmCartaoVinculo",
				"BeltaroOperacionalLojaApoioAdmCartaoVinculo/ActionName"
			};
		}

		/// <summary>
		/// Não implementado.
		/// </summary>
		/// <returns></returns>
		[Route("GetEntities")]
		[HttpGet]
		public object[] GetEntities()
		{
			// This endpoint always throws, because no local services exist for this service.
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}

		/// <summary>
		///  Transfere um arquivo .def para a máquina client.
		/// </summary>
		/// <param name="reportPath">Caminho do arquivo .def.</param>
		/// <returns></returns>
		[Route("GetTemplateReport")]
		[HttpGet]
		public string GetTemplateReport(string reportPath)
		{
			// The root is normalized to end in exactly one separator. This way the prefix test
			// cannot accept a sibling folder whose name starts with the site folder's name.
			var rootPath = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/")).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
			// GetFullPath resolves ".." segments before the check, so a relative path that climbs
			// out of the site root fails the StartsWith test.
			var templatePath = Path.GetFullPath(HttpContext.Current.Server.MapPath($"~/{reportPath}"));
			// Only files inside the site root with a .def extension are returned. Anything else
			// throws ArgumentException before the zip is built.
			if (!templatePath.StartsWith(rootPath, StringComparison.OrdinalIgnoreCase) ||
				!string.Equals(Path.GetExtension(templatePath), ".def", StringComparison.OrdinalIgnoreCase))
				throw new ArgumentException("Caminho de relatório inválido.", nameof(reportPath));

			var zip = new BeltaroZip();
			// The template goes in together with the report and model assemblies, so the client
			// receives everything it needs to open the report in a single Base64 zip.
			zip.AddFile(templatePath);
			zip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Operacional.Loja.Apoio.BV.Reports.dll"));
			zip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Operacional.Loja.Apoio.BV.dll"));
			return Convert.ToBase64String(zip.GetZipBytes());
		}

		/// <summary>
		///  Transfere o assembly do visualizador de relatório DS.XXX.dll, onde o XXX representa o Projeto Domain Service para a máquina client.
		/// </summary>
		/// <returns></returns>
		[Route("GetReportDataSource")]
		[HttpGet]
		public string GetReportDataSource()
		{
			// Same package as GetTemplateReport but without a template: only the two assemblies
			// from the bin folder.
			var zip = new BeltaroZip();
			zip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Operacional.Loja.Apoio.BV.Reports.dll"));
			zip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Operacional.Loja.Apoio.BV.dll"));
			return Convert.ToBase64String(zip.GetZipBytes());
		}

		/// <summary>
		/// Recupera a listas das informações dos domínios.
		/// </summary>
		/// <param name="domainNames">Nomes dos domínios, separados por vírgula (',').</param>
		/// <returns></returns>
		[Route("GetDomainsInfo")]
		[HttpGet]
		public string[] GetDomainsInfo(string domainNames)
		{
			return DomainHelper.GetDomainsInfo(domainNames);
		}

		/// <summary>
		/// Recupera a listas dos valores do domínio.
		/// </summary>
		/// <param name="domainName">Nome do domínio.</param>
		/// <returns></returns>
		[Route("GetDomainValues")]
		[HttpGet]
		public Dictionary<string, string> GetDomainValues(string domainName)
		{
			return DomainHelper.GetDomainValues(domainName);
		}

		#endregion

		/// <summary>
		/// Recupera algumas informações do cartão adquirente para mostrar na tela de cadastro do cartão vinculo
		/// Aquisição, Administrador, Rede/Bandeira, Código ADM Cartão, Código TEF Rede, ID Bandeira TEF
		/// </summary>
		[BeltaroOperacionalLojaApoioAdmCartaoVinculoControllerAuthorize]
		[Route("GetAllLookUpLjvAdmCartao")]
		[HttpGet]
		public IQueryable<LookUpLjvAdmCartao> GetAllLookUpLjvAdmCartao()
		{
			return repository.Context.GetAllLookUpLjvAdmCartao();			
		}
			
		/// <summary>
		/// Recupera registro específico a partir do EntitySearch.
		/// </summary>
		/// <param name="jEntitySearch">EntitySearch proveniente do breeze.</param>
		/// <returns></returns>
		[BeltaroOperacionalLojaApoioAdmCartaoVinculoControllerAuthorize]
		[Route("GetLookUpLjvAdmCartaoByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpLjvAdmCartao> GetLookUpLjvAdmCartaoByEntitySearch(string propertyName, string jEntitySearch)
		{
			// The JSON search text is parsed here before it reaches the context. The
			// ParseFromJEntitySearch overload used here does not take an entity type.
			return repository.Context.GetLookUpLjvAdmCartaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
		}
		
		/// <summary>
		/// Recupera os detalhes da loja
		/// </summary>
		[BeltaroOperacionalLojaApoioAdmCartaoVinculoControllerAuthorize]
		[Route("GetAllLookUpLjvLoja")]
		[HttpGet]
		public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
		{
			return repository.Context.GetAllLookUpLjvLoja();			
		}
			
		/// <summary>
		/// Recupera registro específico a partir do EntitySearch.
		/// </summary>
		/// <param name="jEntitySearch">EntitySearch proveniente do breeze.</param>
		/// <returns></returns>
		[BeltaroOperacionalLojaApoioAdmCartaoVinculoControllerAuthorize]
		[Route("GetLookUpLjvLojaByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
		}
		
		/// <summary>
		/// Recupera o grupo econômico pelo ID
		/// </summary>
		[BeltaroOperacionalLojaApoioAdmCartaoVinculoControllerAuthorize]
		[Route("GetAllLookUpTbcGrupoEconomico")]
		[HttpGet]
		public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
		{
			return repository.Context.GetAllLookUpTbcGrupoEconomico();			
		}
			
		/// <summary>
		/// Recupera registro específico a partir do EntitySearch.
		/// </summary>
		/// <param name="jEntitySearch">EntitySearch proveniente do breeze.</param>
		/// <returns></returns>
		[BeltaroOperacionalLojaApoioAdmCartaoVinculoControllerAuthorize]
		[Route("GetLookUpTbcGrupoEconomicoByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpTbcGrupoEconomicoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
		}
		
		/// <summary>
		/// Retorna as informações dos meta-dados de uma entidade
		/// </summary>
		/// <param name="entityName">Nome da entidade do Business</param>
		/// <param name="parentDataPath">Path até a entidade pai da entidade desejada, seguindo como separador '\'. Ex: entidade pai D, caso passado: A\B\D\</param>
		/// <returns></returns>
		[Route("GetBmEntityProperties")]
		[HttpGet]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}
		
		/// <summary>
		/// Recupera Tarifas cadastradas ao longo dos períodos
		/// </summary>
		[BeltaroOperacionalLojaApoioAdmCartaoVinculoControllerAuthorize]
		[Route("GetLjvAdmCartaoTarifa")]
		[HttpGet]
		public IQueryable<LjvAdmCartaoTarifa> GetLjvAdmCartaoTarifa()
		{
			return repository.Context.GetLjvAdmCartaoTarifa();
		}

		/// <summary>
		/// Recupera Tarifas cadastradas ao longo dos períodos
		/// </summary>
		[BeltaroOperacionalLojaApoioAdmCartaoVinculoControllerAuthorize]
		[Route("GetLjvAdmCartaoTarifaNoAssociations")]
		[HttpGet]
		public IQueryable<LjvAdmCartaoTarifa> GetLjvAdmCartaoTarifaNoAssociations()
		{
			return repository.Context.GetLjvAdmCartaoTarifaNoAssociations();
		}

		/// <summary>
		/// Recupera registros específicos a partir do EntitySearch.
		/// </summary>
		/// <param name="jEntitySearch">EntitySearch proveniente do breeze.</param>
		/// <returns></returns>
		[BeltaroOperacionalLojaApoioAdmCartaoVinculoControllerAuthorize]
		[Route("GetLjvAdmCartaoTarifaByEntitySearch")]
		[HttpGet]
		public IQueryable<LjvAdmCartaoTarifa> GetLjvAdmCartaoTarifaByEntitySearch(string jEntitySearch)
		{
			// The parsed search and the raw JSON are both passed on to the context.
			return repository.Context.GetLjvAdmCartaoTarifaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Apoio.BV.AdmCartaoVinculo.LjvAdmCartaoTarifa), jEntitySearch), jEntitySearch);
		}

		/// <summary>
		/// Recupera registros específicos a partir do EntitySearch.
		/// </summary>
		/// <param name="jEntitySearch">EntitySearch proveniente do breeze.</param>
		/// <returns></returns>
		[BeltaroOperacionalLojaApoioAdmCartaoVinculoControllerAuthorize]
		[Route("GetLjvAdmCartaoTarifaByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<LjvAdmCartaoTarifa> GetLjvAdmCartaoTarifaByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetLjvAdmCartaoTarifaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Apoio.BV.AdmCartaoVinculo.LjvAdmCartaoTarifa), jEntitySearch), jEntitySearch);
		}

		/// <summary>
		/// Recupera Tarifas cadastradas ao longo dos períodos
		/// </summary>
		/// <param name="parameters">Parâmetros necessários para consultar a Tarifas cadastradas ao longo dos períodos.</param>
		/// <returns></returns>
		[Route("GetLjvAdmCartaoTarifaToExcel")]
		[HttpPost]
		[BeltaroOperacionalLojaApoioAdmCartaoVinculoControllerAuthorize]
		public string GetLjvAdmCartaoTarifaToExcel(string[] parameters)
		{
			// The parameter order is fixed: entity search JSON, translated expression, custom
			// column list.
			var jEntitySearch = parameters[0];
			var jTranslate = parameters[1];
			var customColumnsFomatted = parameters[2];
			// The custom column string becomes a name-to-caption map that drives the column
			// filtering below.
			var customColumns = customColumnsFomatted.ConvertToDictionary();

			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvAdmCartaoTarifa), jEntitySearch);
			// Ordering by IdTarifa keeps the exported row order stable between calls.
			var ret = repository.Context.GetLjvAdmCartaoTarifaByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdTarifa asc");

			var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.AdmCartaoVinculo.LjvAdmCartaoTarifa");

			
			//** Modificação de MetaData para cada coluna solicitada para exportar Excel
			if (customColumns.Count > 0)
			{
				// This edits the metadata object that is handed to the exporter below, so it has
				// to happen before the visible-column count on the size check.
				foreach (var propDef in metadata[0].Properties)
				{
					// When custom columns are given, only the properties named in them stay
					// browsable. An empty caption keeps the caption from the metadata. When
					// customColumns is empty, the metadata is exported unchanged with its own
					// visibility and order.
					propDef.IsBrowsable = customColumns.ContainsKey(propDef.Name);
					if (propDef.IsBrowsable && !customColumns[propDef.Name].IsNullOrEmpty())
						propDef.Caption = customColumns[propDef.Name];
					// Column order is the position of the property name among the customColumns
					// keys. With keys IdTarifa and Valor, IdTarifa gets order 0 and Valor gets 1.
					// Hidden properties get -1.
					propDef.Order = propDef.IsBrowsable ? Array.IndexOf(customColumns.Keys.ToArray(), propDef.Name) : -1;
				}
			}
			//** Fim da modificação 
			
			string file;
			// Export size is measured as rows times visible columns, not rows alone. For example,
			// 100,000 rows with 25 browsable columns gives 2,500,000 cells. That reaches the
			// limit, so the paginated writer is used. 100,000 rows with 20 columns gives 2,000,000
			// cells, which stays under the limit and builds the document in memory. Count() runs
			// the filtered query once before the export enumerates it again.
			if (ret.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				file = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]
				{
					new ExcelExport.EntitiesToExport {
						Entities = ret, 
						Metadata = metadata.First(), 
						JExpressionTranslated = jTranslate
					}
				}));
			else
				file = ExcelExportPagination<LjvAdmCartaoTarifa>.CreateExcelDocumentFileMapPath("LjvAdmCartaoTarifa",
					new[]
					{
						new ExcelExportPagination<LjvAdmCartaoTarifa>.EntitiesToExport
						{
							Entities = ret,
							Metadata = metadata.First(),
							JExpressionTranslated = jTranslate
						}
					});
			return file;
		}

		/// <summary>
		/// Recupera Tarifas cadastradas ao longo dos períodos
		/// </summary>
		/// <param name="parameters">Parâmetros necessários para consultar a Tarifas cadastradas ao longo dos períodos.</param>
		/// <returns></returns>
		[Route("GetLjvAdmCartaoTarifaToReportXml")]
		[HttpPost]
		[BeltaroOperacionalLojaApoioAdmCartaoVinculoControllerAuthorize]
		public string GetLjvAdmCartaoTarifaToReportXml(string[] parameters)
		{
			// The parameter order is fixed: report name, entity search JSON, translated
			// expression, custom columns, value passed as ServiceBusUrl, and a media flag.
			var reportName = parameters[0];
			var jEntitySearch = parameters[1];
			var jTranslated = parameters[2];
			var customColumnsFomatted = parameters[3];
			var showMedia = parameters[4];
			// Convert.ToBoolean accepts only "True" or "False" in any case, and null gives false.
			// Any other text throws FormatException.
			var hasMedia = Convert.ToBoolean(parameters[5]);
			
			var customColumns = customColumnsFomatted.ConvertToDictionary();


			// These names must match the report assembly added to the zip below. The generated
			// .trdx refers to its data source by them.
			const string dataSourceAssembly = "Beltaro.Operacional.Loja.Apoio.BV.Reports";
			const string dataSourceFullName = "Beltaro.Operacional.Loja.Apoio.BV.Reports.AdmCartaoVinculoDataSource";

			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvAdmCartaoTarifa), jEntitySearch);
			var ret = repository.Context.GetLjvAdmCartaoTarifaByEntitySearchNoAssociations(entitySearch, jEntitySearch);

			var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.AdmCartaoVinculo.LjvAdmCartaoTarifa", true);

			
			//** Modificação de MetaData para cada coluna solicitada para exportar o relatório
			if (customColumns.Count > 0)
			{
				foreach (var propDef in metadata[0].Properties)
				{
					propDef.IsBrowsable = customColumns.ContainsKey(propDef.Name);
					if (propDef.IsBrowsable && !customColumns[propDef.Name].IsNullOrEmpty())
						propDef.Caption = customColumns[propDef.Name];
					propDef.Order = propDef.IsBrowsable ? Array.IndexOf(customColumns.Keys.ToArray(), propDef.Name) : -1;
				}
			}
			//** Fim da modificação 
			
			var zip = new BeltaroZip();
			// The report definition is stored as "<reportName>.trdx" inside the zip, next to the
			// two assemblies it depends on.
			zip.AddStringContent($"{reportName}.trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
			{
				ReportName = reportName,
				Metadata = metadata.First(),
				DataSourceAssembly = dataSourceAssembly,
				DataSourceFullName = dataSourceFullName,
				DataSourceObject = "GetLjvAdmCartaoTarifa",
				JExpressionTranslated = jTranslated,
				JQueryExpression = jEntitySearch,
				ServiceBusUrl = showMedia,
				HasMedia = hasMedia
			}));

			zip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Operacional.Loja.Apoio.BV.Reports.dll"));
			zip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Operacional.Loja.Apoio.BV.dll"));

			return Convert.ToBase64String(zip.GetZipBytes());
		}

		/// <summary>
		/// Recupera uma lista de amostra de Tarifas cadastradas ao longo dos períodos.
		/// </summary>
		/// <param name="details">Indica se deve carregar os detalhes  (true|false).</param>
		/// <returns></returns>
		[BeltaroOperacionalLojaApoioAdmCartaoVinculoControllerAuthorize]
		[Route("GetSampleLjvAdmCartaoTarifa")]
		[HttpGet]
		public IQueryable<LjvAdmCartaoTarifa> GetSampleLjvAdmCartaoTarifa(string details)
		{
			List<LjvAdmCartaoTarifa> ret;

			// The sample always uses no search filter and takes at most 100 rows. It is
			// materialized here, so the query runs before the result is returned as IQueryable.
			ret = repository.Context.GetLjvAdmCartaoTarifaByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return ret.AsQueryable();
		}	
		

		/// <summary>
		/// Executa salvamento do lote repassado pelo Breeze.
		/// </summary>
		/// <param name="saveBundle">Lote com informações de salvamento.</param>
		/// <returns></returns>
		[BeltaroOperacionalLojaApoioAdmCartaoVinculoControllerAuthorize]
		[Route("SaveChanges")]
		[HttpPost]
		public SaveResult SaveChanges(JObject saveBundle)
		{
			// The save goes through the ContextProvider view of the repository. The context is
			// disposed right after, so it must not be used again for this request.
			var saveResult = ((ContextProvider)repository).SaveChanges(saveBundle);
			repository.Context.Dispose();
			return saveResult;
		}


	}
}
