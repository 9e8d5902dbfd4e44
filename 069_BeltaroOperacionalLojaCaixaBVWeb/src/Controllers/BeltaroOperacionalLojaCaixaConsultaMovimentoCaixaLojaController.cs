/*
 * Serves a Web API whose data actions query LjvCaixaLancamento records, their lookup lists and
 * their metadata, and which also offers client code descriptors, domain values, report packages,
 * Excel export and Breeze saves. Every data action goes through the lazily built repository
 * property and delegates to its Context. Search actions first turn the client's JSON search string
 * into a parsed form with EntitySearch.ParseFromJEntitySearch. Export actions load entity metadata
 * and reshape its properties from a posted header list. They then return either an Excel file or a
 * zip with a generated report and two assemblies, Base64-encoded. SaveChanges forwards a save
 * bundle and then disposes the repository context.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Hosting;
using System.Web.Http;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.Financeiro.BM;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja;
using Beltaro.Operacional.Loja.Caixa.BV.Domains;
using Beltaro.Tools;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Newtonsoft.Json.Linq;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
	/// <summary>
	/// The class-level filters apply to every action below. Actions that also carry the
	/// controller-specific authorize attribute are checked by both.
	/// </summary>
	[RoutePrefix("BeltaroOperacionalLojaCaixaConsultaMovimentoCaixaLoja")]
	[BreezeController, ODataBasicAuthenticationFilter]
	public class BeltaroOperacionalLojaCaixaConsultaMovimentoCaixaLojaController : ApiController
	{
		#region Atributos

		//Define o numero máximo de objetos sincronizados no Excel;
		private const int maxObjectExcelReturned = 2300000;
		
		#endregion

		#region Atributos de Controle de Dados
		/// <summary>
        /// Representa o repositório de dados para os serviços do controlador.
        /// </summary>
        private DataServiceRepository<ConsultaMovimentoCaixaLojaDomainService> repository
        {
            // Built on first access only. This is the only place the repository is created, so
            // every action that touches it shares one instance for the life of this controller
            // object.
            get
            {
                // The metadata type list holds LjvCaixaLancamento alone. IsSecure is set once,
                // right after construction, so every later use of Context sees it.
                if( _repository == null )
                {
                    //Define os tipos de entidade utilizados no domínio para montagem do MetaData.
                    _repository = new DataServiceRepository<ConsultaMovimentoCaixaLojaDomainService>( new Type[] { typeof(LjvCaixaLancamento) } );
			        
			        //Habilita o serviço como seguro.
			        _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
        /// <summary>
        /// Stays null until the repository getter runs. Nothing else assigns it.
        /// </summary>
        DataServiceRepository<ConsultaMovimentoCaixaLojaDomainService> _repository = null;
		#endregion
		
		#region Construtor
		/// <summary>
		/// Does no work. The repository is not created here but on the first action that uses it.
		/// </summary>
		public BeltaroOperacionalLojaCaixaConsultaMovimentoCaixaLojaController() { }
		#endregion

        #region Metodos Publicos ControllerService

        [Route("AssemblyInfo")]
        [HttpGet]
        public Object AssemblyInfo()
        {
            // The first two names come from plain type lookups. ModelAssemblyName reads the
            // repository, so this call also creates it if needed.
            return new
            {
                RepoAssemblyName = typeof( BeltaroOperacionalLojaCaixaConsultaMovimentoCaixaLojaController ).Assembly.FullName,
                DomainAssemblyName = typeof( ConsultaMovimentoCaixaLojaDomainService ).Assembly.FullName,
                ModelAssemblyName = this.repository.Context.GetModelAssemblyName()
            };
        }

        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains( bool erp = false )
        {
            // The erp flag defaults to false when the query string omits it, and is passed through
            // unchanged.
            var result = repository.Context.GetClientDomains(erp);
            return result;
        }

		[Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService( bool erp = false )
        {
            // Same pass-through pattern as GetClientDomains. The result array comes entirely from
            // the context.
            var result = repository.Context.GetClientService(erp);
            return result;
        }

        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory( string entityName, bool erp = false )
        {
            // entityName is forwarded as given, with no prefix added, unlike GetMetaData.
            var result = repository.Context.GetClientFactory(entityName, erp);
            return result;
        }

		[Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents( string entityName, bool erp = false )
        {
            // Mirrors GetClientFactory for custom events. Both parameters are forwarded unchanged.
            var result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return result;
        }

        [Route( "GetMetaData" )]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData( string entityName = "", bool allComposition = false )
        {

            // The entity name is appended to the fixed namespace. For example,
            // "LjvCaixaLancamento" is looked up as
            // "Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja.LjvCaixaLancamento".
            // With the default empty name, the lookup string ends in a dot.
            var listMetaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja." + entityName, false, true);
            // When allComposition is true, the whole returned list goes back. Otherwise only
            // entries whose ClassName equals entityName exactly are kept. With the default empty
            // entityName, that means only entries with an empty ClassName.
            return allComposition ? listMetaData : listMetaData.Where(e=>e.ClassName == entityName).ToList();

        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo() 
        {
            // A fixed set of three strings: the assembly namespace, the route prefix, and the
            // route prefix followed by "/ActionName". Nothing here depends on the request.
            var result = new string[] {			
                "Beltaro.Operacional.Loja.Caixa.BV",
                "BeltaroOperacionalLojaCaixaConsultaMovimentoCaixaLoja",
                "BeltaroOperacionalLojaCaixaConsultaMovimentoCaixaLoja/ActionName",
            };

            return result;
        }

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // Always throws, so a call to this route ends as an error response.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        #region Reports

        [Route( "GetTemplateReport" )]
        [HttpGet]
        public string GetTemplateReport( string reportPath )
        {
            // GetFullPath resolves any ".." segments in the mapped path. That way the check below
            // compares the real target location, not the raw text the client sent.
            var templatePath = Path.GetFullPath(System.Web.HttpContext.Current.Server.MapPath("~/" + reportPath));
            var appRootPath = Path.GetFullPath(HostingEnvironment.ApplicationPhysicalPath);
            // Rejects any path that does not start with the application root or does not end in
            // .trdx, ignoring case. For example, "Reports/x.trdx" passes, while "../x.trdx" or
            // "Reports/x.config" throws ArgumentException.
            if (!templatePath.StartsWith(appRootPath, StringComparison.OrdinalIgnoreCase)
                || !string.Equals(Path.GetExtension(templatePath), ".trdx", StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Caminho de relatório inválido.", "reportPath");

            // The zip holds the validated template plus the two assemblies from bin, in that
            // order. The client gets the zip bytes as one Base64 string.
            var beltaroZip = new BeltaroZip();
            beltaroZip.AddFile(templatePath);
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        [Route( "GetReportDataSource" )]
        [HttpGet]
        public string GetReportDataSource()
        {
            // Same package as GetTemplateReport but without a template, so only the two bin
            // assemblies are zipped.
            var beltaroZip = new BeltaroZip();
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        #endregion

        #endregion

        #region Métodos Públicos Domains

        [Route( "GetDomainsInfo" )]
        [HttpGet]
        public string[] GetDomainsInfo( string domainNames )
        {
            // Both domain actions bypass the repository and call the static DomainHelper directly.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route( "GetDomainValues" )]
        [HttpGet]
        public Dictionary<string,string> GetDomainValues( string domainName )
        {
            return DomainHelper.GetDomainValues(domainName);
        }

        #endregion

        #region Métodos Públicos ReturnEntity

        /// <summary>
        /// Each lookup type has a pair of actions: one returns all rows, the other a search by
        /// property. Results stay IQueryable, so Breeze query options in the request can still be
        /// applied before execution.
        /// </summary>
        [Route( "GetAllLookUpLjvCaixaCtrl" )]
        [HttpGet]
        [BeltaroOperacionalLojaCaixaConsultaMovimentoCaixaLojaControllerAuthorize]
        public IQueryable<LookUpLjvCaixaCtrl> GetAllLookUpLjvCaixaCtrl()
        {
            return repository.Context.GetAllLookUpLjvCaixaCtrl();
        }
	
	
		/// <summary>
		/// Uses the two-argument ParseFromJEntitySearch overload, unlike the entity searches
		/// further down. Its result goes to the context together with propertyName.
		/// </summary>
		[Route( "GetLookUpLjvCaixaCtrlByEntitySearch" )]
        [HttpGet]
        [BeltaroOperacionalLojaCaixaConsultaMovimentoCaixaLojaControllerAuthorize]
        public IQueryable<LookUpLjvCaixaCtrl> GetLookUpLjvCaixaCtrlByEntitySearch( string propertyName, string jEntitySearch )
        {
            return repository.Context.GetLookUpLjvCaixaCtrlByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
		
		
		/// <summary>
		/// Same GetAll pattern as the first lookup, for the LookUpLjvEcfOperacao type.
		/// </summary>
		[Route( "GetAllLookUpLjvEcfOperacao" )]
        [HttpGet]
        [BeltaroOperacionalLojaCaixaConsultaMovimentoCaixaLojaControllerAuthorize]
        public IQueryable<LookUpLjvEcfOperacao> GetAllLookUpLjvEcfOperacao()
        {
            return repository.Context.GetAllLookUpLjvEcfOperacao();
        }
	
	
		/// <summary>
		/// Parses and forwards like the other lookup searches.
		/// </summary>
		[Route( "GetLookUpLjvEcfOperacaoByEntitySearch" )]
        [HttpGet]
        [BeltaroOperacionalLojaCaixaConsultaMovimentoCaixaLojaControllerAuthorize]
        public IQueryable<LookUpLjvEcfOperacao> GetLookUpLjvEcfOperacaoByEntitySearch( string propertyName, string jEntitySearch )
        {
            return repository.Context.GetLookUpLjvEcfOperacaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
		
		
		/// <summary>
		/// GetAll pattern for LookUpLjvLancamentoTipo.
		/// </summary>
		[Route( "GetAllLookUpLjvLancamentoTipo" )]
        [HttpGet]
        [BeltaroOperacionalLojaCaixaConsultaMovimentoCaixaLojaControllerAuthorize]
        public IQueryable<LookUpLjvLancamentoTipo> GetAllLookUpLjvLancamentoTipo()
        {
            return repository.Context.GetAllLookUpLjvLancamentoTipo();
        }
	
	
		[Route( "GetLookUpLjvLancamentoTipoByEntitySearch" )]
        [HttpGet]
        [BeltaroOperacionalLojaCaixaConsultaMovimentoCaixaLojaControllerAuthorize]
        public IQueryable<LookUpLjvLancamentoTipo> GetLookUpLjvLancamentoTipoByEntitySearch( string propertyName, string jEntitySearch )
        {
            return repository.Context.GetLookUpLjvLancamentoTipoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
		
		
		/// <summary>
		/// GetAll pattern for LookUpLjvTipoPgto.
		/// </summary>
		[Route( "GetAllLookUpLjvTipoPgto" )]
        [HttpGet]
        [BeltaroOperacionalLojaCaixaConsultaMovimentoCaixaLojaControllerAuthorize]
        public IQueryable<LookUpLjvTipoPgto> GetAllLookUpLjvTipoPgto()
        {
            return repository.Context.GetAllLookUpLjvTipoPgto();
        }
	
	
		[Route( "GetLookUpLjvTipoPgtoByEntitySearch" )]
        [HttpGet]
        [BeltaroOperacionalLojaCaixaConsultaMovimentoCaixaLojaControllerAuthorize]
        public IQueryable<LookUpLjvTipoPgto> GetLookUpLjvTipoPgtoByEntitySearch( string propertyName, string jEntitySearch )
        {
            return repository.Context.GetLookUpLjvTipoPgtoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
		
		
		/// <summary>
		/// GetAll pattern for LookUpLjvCaixaCtrlCaixaControle.
		/// </summary>
		[Route( "GetAllLookUpLjvCaixaCtrlCaixaControle" )]
        [HttpGet]
        [BeltaroOperacionalLojaCaixaConsultaMovimentoCaixaLojaControllerAuthorize]
        public IQueryable<LookUpLjvCaixaCtrlCaixaControle> GetAllLookUpLjvCaixaCtrlCaixaControle()
        {
            return repository.Context.GetAllLookUpLjvCaixaCtrlCaixaControle();
        }
	
	
		[Route( "GetLookUpLjvCaixaCtrlCaixaControleByEntitySearch" )]
        [HttpGet]
        [BeltaroOperacionalLojaCaixaConsultaMovimentoCaixaLojaControllerAuthorize]
        public IQueryable<LookUpLjvCaixaCtrlCaixaControle> GetLookUpLjvCaixaCtrlCaixaControleByEntitySearch( string propertyName, string jEntitySearch )
        {
            return repository.Context.GetLookUpLjvCaixaCtrlCaixaControleByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
		
		
		/// <summary>
		/// GetAll pattern for LookUpLjvCaixaCtrlTerminal.
		/// </summary>
		[Route( "GetAllLookUpLjvCaixaCtrlTerminal" )]
        [HttpGet]
        [BeltaroOperacionalLojaCaixaConsultaMovimentoCaixaLojaControllerAuthorize]
        public IQueryable<LookUpLjvCaixaCtrlTerminal> GetAllLookUpLjvCaixaCtrlTerminal()
        {
            return repository.Context.GetAllLookUpLjvCaixaCtrlTerminal();
        }
	
	
		[Route( "GetLookUpLjvCaixaCtrlTerminalByEntitySearch" )]
        [HttpGet]
        [BeltaroOperacionalLojaCaixaConsultaMovimentoCaixaLojaControllerAuthorize]
        public IQueryable<LookUpLjvCaixaCtrlTerminal> GetLookUpLjvCaixaCtrlTerminalByEntitySearch( string propertyName, string jEntitySearch )
        {
            return repository.Context.GetLookUpLjvCaixaCtrlTerminalByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
		
		
		/// <summary>
		/// GetAll pattern for LookUpLjvCaixaCtrlTerminais, a separate type from the Terminal lookup
		/// above.
		/// </summary>
		[Route( "GetAllLookUpLjvCaixaCtrlTerminais" )]
        [HttpGet]
        [BeltaroOperacionalLojaCaixaConsultaMovimentoCaixaLojaControllerAuthorize]
        public IQueryable<LookUpLjvCaixaCtrlTerminais> GetAllLookUpLjvCaixaCtrlTerminais()
        {
            return repository.Context.GetAllLookUpLjvCaixaCtrlTerminais();
        }
	
	
		[Route( "GetLookUpLjvCaixaCtrlTerminaisByEntitySearch" )]
        [HttpGet]
        [BeltaroOperacionalLojaCaixaConsultaMovimentoCaixaLojaControllerAuthorize]
        public IQueryable<LookUpLjvCaixaCtrlTerminais> GetLookUpLjvCaixaCtrlTerminaisByEntitySearch( string propertyName, string jEntitySearch )
        {
            return repository.Context.GetLookUpLjvCaixaCtrlTerminaisByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
		
		/// <summary>
		/// Unlike the lookup actions around it, this one has no controller-specific authorize
		/// attribute. Only the class-level filters apply.
		/// </summary>
		[Route( "GetBmEntityProperties" )]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties( string entityName, string parentDataPath )
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }
        #endregion

        #region Métodos Públicos LjvCaixaLancamento

        /// <summary>
        /// Returns entities with their associations. The NoAssociations variant below returns the
        /// same type without them.
        /// </summary>
        [Route( "GetLjvCaixaLancamento" )]
        [HttpGet]
        [BeltaroOperacionalLojaCaixaConsultaMovimentoCaixaLojaControllerAuthorize]
        public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamento()
        {
            return repository.Context.GetLjvCaixaLancamento();
        }
	
	
		[Route( "GetLjvCaixaLancamentoNoAssociations" )]
        [HttpGet]
        [BeltaroOperacionalLojaCaixaConsultaMovimentoCaixaLojaControllerAuthorize]
        public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoNoAssociations()
        {
            return repository.Context.GetLjvCaixaLancamentoNoAssociations();
        }
	
	
		[Route( "GetLjvCaixaLancamentoByEntitySearch" )]
        [HttpGet]
        [BeltaroOperacionalLojaCaixaConsultaMovimentoCaixaLojaControllerAuthorize]
        public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoByEntitySearch( string jEntitySearch)
        {
			// The five-argument overload takes the entity type and three false flags. Both the
			// parsed result and the raw JSON string go to the context.
			var testEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof( LjvCaixaLancamento ), jEntitySearch, false, false, false);
            return repository.Context.GetLjvCaixaLancamentoByEntitySearch(testEntitySearch, jEntitySearch);
        }
	
		[Route( "GetLjvCaixaLancamentoByEntitySearchNoAssociations" )]
        [HttpGet]
        [BeltaroOperacionalLojaCaixaConsultaMovimentoCaixaLojaControllerAuthorize]
        public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoByEntitySearchNoAssociations( string jEntitySearch)
        {
			// Same parsing as the action above, forwarded to the NoAssociations query.
			var testEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof( LjvCaixaLancamento ), jEntitySearch, false, false, false);
            return repository.Context.GetLjvCaixaLancamentoByEntitySearchNoAssociations(testEntitySearch, jEntitySearch);
        }
	
	


		[Route("GetLjvCaixaLancamentoToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConsultaMovimentoCaixaLojaControllerAuthorize]
        public string GetLjvCaixaLancamentoToExcel(string[] parameters)
        {
			// The posted array must hold at least three strings: search JSON, translated
			// expression and header list. A shorter array throws IndexOutOfRangeException here.
			var jEntitySearch = parameters[0];
			var jExpressionTranslated = parameters[1];
			var headerExcelRename = parameters[2];
			

			// Gives a dictionary keyed by property name. A value, when not empty, becomes that
			// column's caption.
			Dictionary<string,string> headerPagination = headerExcelRename.ConvertToDictionary(",", "[", ":", "]");
            string safeJEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof( LjvCaixaLancamento ), jEntitySearch, false, false, false);

            // A fixed ascending order on IdCaixaLancamento keeps the exported rows in a stable
            // sequence. The dynamic OrderBy takes the ordering as a string.
            IQueryable<LjvCaixaLancamento> entities = repository.Context.GetLjvCaixaLancamentoByEntitySearchNoAssociations(safeJEntitySearch, jEntitySearch ).OrderBy("IdCaixaLancamento asc");

			// Loads only this entity's metadata; the report action below passes true for the
			// second flag. The code always uses element 0, so an empty list would throw.
			List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja.LjvCaixaLancamento", false, false);

			// With an empty header list, the metadata keeps its own IsBrowsable, Caption and Order
			// values.
			if(headerPagination.Count > 0)
			{
				// Properties missing from the header are hidden with Order -1. Listed ones take
				// their position in the key list as Order. For example, keys [Data, Valor] give
				// Data 0 and Valor 1, and every other property -1.
				foreach(var item in metaData[0].Properties)
				{
					//Indica que esta propriedade não deve ser levada em consideração no momento do Excel.
					item.IsBrowsable = headerPagination.ContainsKey(item.Name);
					if(item.IsBrowsable && !headerPagination[item.Name].IsNullOrEmpty() )
						item.Caption = headerPagination[item.Name];
					item.Order = item.IsBrowsable ? Array.IndexOf(headerPagination.Keys.ToArray(), item.Name) : -1;
				}
			}

			// Estimates cells as row count times visible columns. For example, 50,000 rows × 20
			// columns = 1,000,000 takes the first branch, while 100,000 × 25 = 2,500,000 takes the
			// paginated one. Count() runs its own query before the export reads the rows again.
			if(entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable == true) < maxObjectExcelReturned)
			{
				// Builds the whole workbook in one call and Base64-encodes the returned bytes.
				return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport{
						Entities = entities,
						Metadata = metaData.First(),
						JExpressionTranslated = jExpressionTranslated
					} }));
			}
			else
			{
				// The string from the paginated exporter is returned as is, without the Base64
				// step used above. The first argument passes the entity name.
				return ExcelExportPagination<LjvCaixaLancamento>.CreateExcelDocumentFileMapPath("LjvCaixaLancamento", new ExcelExportPagination<LjvCaixaLancamento>.EntitiesToExport[] { new ExcelExportPagination<LjvCaixaLancamento>.EntitiesToExport
				{
					Entities = entities,
					Metadata = metaData.First(),
					JExpressionTranslated = jExpressionTranslated
				} });
			}
        }
	
		[Route("GetLjvCaixaLancamentoToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConsultaMovimentoCaixaLojaControllerAuthorize]
        public string GetLjvCaixaLancamentoToReportXml(string[] parameters)
        {
			// Expects six strings: table name, search JSON, translated expression, header list,
			// service bus URL and a media flag.
			var tableName = parameters[0];
			var jEntitySearch = parameters[1];
			var jExpressionTranslated = parameters[2];
			var headerExcel = parameters[3];
			var serviceBusUrl = parameters[4];
			// Convert.ToBoolean accepts "true" or "false" in any case. Other text throws
			// FormatException, and null gives false.
			var hasMedia = Convert.ToBoolean(parameters[5]);
			

			Dictionary<string,string> headerPagination = headerExcel.ConvertToDictionary(",", "[", ":", "]");
			
            string safeJEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof( LjvCaixaLancamento ), jEntitySearch, false, false, false);

            // No ordering is applied here, unlike the Excel action, because the query is not
            // executed in this method.
            IQueryable<LjvCaixaLancamento> entities = repository.Context.GetLjvCaixaLancamentoByEntitySearchNoAssociations(safeJEntitySearch, jEntitySearch );

			// Passes true as the second flag, where the Excel export passes false.
			List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja.LjvCaixaLancamento", true, false);

			if(headerPagination.Count > 0)
			{
				// Same header reshaping as the Excel action, so both exports show the same
				// columns, captions and order.
				foreach(var item in metaData[0].Properties)
				{
					//Indica que esta propriedade não deve ser levada em consideração no momento do Excel.
					item.IsBrowsable = headerPagination.ContainsKey(item.Name);
					if(item.IsBrowsable && !headerPagination[item.Name].IsNullOrEmpty() )
						item.Caption = headerPagination[item.Name];
					item.Order = item.IsBrowsable ? Array.IndexOf(headerPagination.Keys.ToArray(), item.Name) : -1;
				}
			}

			// The zip's first entry is the generated report, stored as "<tableName>.trdx". The two
			// bin assemblies follow.
			var beltaroZip = new BeltaroZip();

			// The report names the Reports assembly, a data source class and the method
			// GetLjvCaixaLancamento. It embeds the search JSON, translated expression and service
			// bus URL for that data source to use.
			beltaroZip.AddStringContent( tableName + ".trdx",
				ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
				{
					ReportName = tableName,
					Metadata = metaData.First(),
					DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports",
					DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.ConsultaMovimentoCaixaLojaDataSource",
					DataSourceObject = "GetLjvCaixaLancamento",
					JExpressionTranslated = jExpressionTranslated,
					JQueryExpression = jEntitySearch,
					ServiceBusUrl = serviceBusUrl,
					HasMedia = hasMedia
				})
			);

			// These are the same two assemblies sent by GetReportDataSource, including the one
			// named as DataSourceAssembly above.
			beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));

			return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

		[Route( "GetSampleLjvCaixaLancamento" )]
        [HttpGet]
        [BeltaroOperacionalLojaCaixaConsultaMovimentoCaixaLojaControllerAuthorize]
        public IQueryable<LjvCaixaLancamento> GetSampleLjvCaixaLancamento(string details)
        {
			// Passes a null parsed search and an empty raw search, then takes at most 100 rows.
			// ToList runs the query here, so any later query options work on this in-memory list.
			List<LjvCaixaLancamento> entities = repository.Context.GetLjvCaixaLancamentoByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return entities.AsQueryable();
        }
	
	#endregion

        #region SaveChanges
        
        [BeltaroOperacionalLojaCaixaConsultaMovimentoCaixaLojaControllerAuthorize]
        [Route( "SaveChanges" )]
        [HttpPost]
        public SaveResult SaveChanges( JObject saveBundle )
        {
            // The repository itself handles the Breeze save bundle and returns the SaveResult.
            var contextProvider = repository;
            var result = contextProvider.SaveChanges( saveBundle );
            // The context is disposed right after the save, before the result is returned. The
            // repository field still holds the same instance afterwards.
            repository.Context.Dispose();

            return result;
        }
		
		#endregion
	}
}
