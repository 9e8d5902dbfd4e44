/*
 * Serves one entity, LcfOperacaoPrazoRetorno, over HTTP in two ways. The first is a Breeze-style
 * Web API controller with endpoints for assembly and client-generation metadata, lookup lists,
 * filtered queries, Excel and report exports, and a SaveChanges endpoint. The second is an OData
 * feed controller that reads the same entity. Most query endpoints follow the same path: the JSON
 * search text (jEntitySearch) is parsed by EntitySearch.ParseFromJEntitySearch, then the parsed
 * object (and for entity searches also the raw text) goes to a matching domain service method, and
 * the result goes back as IQueryable. The Web API controller reaches the domain service through a
 * lazily built DataServiceRepository, while the feed controller creates the domain service
 * directly. Both guard their data endpoints with the authorize attribute at the end, which builds
 * a permission key from fixed module and controller names plus the called action's name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;
using System.Web.Http.Routing;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Data.LookUp;
using Newtonsoft.Json.Linq;


using System.Web.Http.Results;
using System.Web.Http.Controllers;
using Beltaro.Federado.BM;
using Beltaro.Adm.Regra.Federado.BV;
using Beltaro.Adm.Regra.Federado.BV.CadastroPrazoRetornoOperacaoFinalidade;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.Controllers
{
	#region Classes base para o controlador
	/// <summary>
	/// Every action route starts with this prefix, and the same name appears as the controller
	/// segment of the permission key checked by the authorize attribute.
	/// </summary>
	[RoutePrefix("BeltaroAdmRegraFederadoCadastroPrazoRetornoOperacaoFinalidade")]
	[BreezeController]
	[ODataBasicAuthenticationFilter]
	public class BeltaroAdmRegraFederadoCadastroPrazoRetornoOperacaoFinalidadeController : ApiController
	{
		/// <summary>
		/// Quantidade máxima permitida para exportar em excel
		/// </summary>
		private const int maxObjectExcelReturned = 2300000;

		/// <summary>
		/// The trailing dot lets an entity name be appended directly, giving for example
		/// "...CadastroPrazoRetornoOperacaoFinalidade.LcfOperacaoPrazoRetorno" as the metadata key.
		/// </summary>
		private const string Namespace = "Beltaro.Adm.Regra.Federado.BV.CadastroPrazoRetornoOperacaoFinalidade.";

		DataServiceRepository<CadastroPrazoRetornoOperacaoFinalidadeDomainService> _repository = null;

		/// <summary>
		/// Built on first access and then reused for every later call on the same controller
		/// instance. The repository is told about LcfOperacaoPrazoRetorno as its only entity type.
		/// </summary>
		private DataServiceRepository<CadastroPrazoRetornoOperacaoFinalidadeDomainService> repository
		{
			get
			{
				if (_repository == null)
				{
					_repository = new DataServiceRepository<CadastroPrazoRetornoOperacaoFinalidadeDomainService>(new [] { typeof(LcfOperacaoPrazoRetorno) });
					_repository.Context.IsSecure = true; //Identifica e trata parâmetros recebidos por contexto de segurança
				}
				return _repository;
			}
		}


		public BeltaroAdmRegraFederadoCadastroPrazoRetornoOperacaoFinalidadeController()
		{
			
		}

		[Route("AssemblyInfo")]
		[HttpGet]
		public object AssemblyInfo()
		{
			// The anonymous object is serialized as JSON with three assembly names: this
			// controller's, the domain service's, and the model assembly reported by the
			// repository context.
			return new
					{
						localServiceAssemblyInfo = typeof(BeltaroAdmRegraFederadoCadastroPrazoRetornoOperacaoFinalidadeController).Assembly.FullName,
						domainServiceAssemblyInfo = typeof(BV.CadastroPrazoRetornoOperacaoFinalidade.CadastroPrazoRetornoOperacaoFinalidadeDomainService).Assembly.FullName,
						modelAssemblyInfo = repository.Context.GetModelAssemblyName()
					};
		}

		/// <summary>
		/// Retorna as referências de tipos para criação do client dos dominios.
		/// </summary>
		/// <param name="erp"></param>
		/// <returns></returns>
		[Route("GetClientDomains")]
		[HttpGet]
		public string[] GetClientDomains(bool erp = false)
		{
			// Passes the erp flag straight to the context; by default it is false when the query
			// string omits it.
			var result = repository.Context.GetClientDomains(erp);
			return result;
		}

		/// <summary>
		/// Retorna as referências de tipos para criação do client dos serviços locais e seus WCF services
		/// </summary>
		/// <param name="erp"></param>
		/// <returns></returns>
		[Route("GetClientService")]
		[HttpGet]
		public string[] GetClientService(bool erp = false)
		{
			var result = repository.Context.GetClientService(erp);
			return result;
		}

		/// <summary>
		/// Retorna as referências de tipos que deverão ser exportadas para a criação dos clients.
		/// </summary>
		/// <param name="entityName"></param>
		/// <param name="erp"></param>
		/// <returns></returns>
		[Route("GetClientFactory")]
		[HttpGet]
		public string[] GetClientFactory(string entityName, bool erp = false)
		{
			// entityName goes to the context unchanged; this controller does not validate it
			// against the namespace.
			var result = repository.Context.GetClientFactory(entityName, erp);
			return result;
		}

		[Route("GetClientFactoryCustomEvents")]
		[HttpGet]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
		{
			var result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
			return result;
		}


		[Route("GetMetaData")]
		[HttpGet]
		public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
		{
			// Metadata is fetched for the whole composition rooted at the named entity. When
			// allComposition is false, only entries whose ClassName equals entityName are kept, so
			// related classes are dropped.
			var metadata = repository.Context.GetMetaDataObject(Namespace + entityName, false, true);
			return allComposition ? metadata : metadata.Where(e => e.ClassName == entityName).ToList();
		}

		[Route("GetSecurityInfo")]
		[HttpGet]
		public string[] GetSecurityInfo()
		{
			// The three strings match the parts of the permission key built by the authorize
			// attribute: module, controller, and controller/action, with the literal "ActionName"
			// in place of a real action.
			return new[] { "Beltaro.Adm.Regra.Federado.BV", "BeltaroAdmRegraFederadoCadastroPrazoRetornoOperacaoFinalidade", "BeltaroAdmRegraFederadoCadastroPrazoRetornoOperacaoFinalidade/ActionName" };
		}

		[Route("GetEntities")]
		[HttpGet]
		public object[] GetEntities()
		{
			// This service has no local services, so every call ends in an exception instead of
			// returning a list.
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}

		[Route("GetTemplateReport")]
		[HttpGet]
		public string GetTemplateReport(string reportPath)
		{
			// The zip holds the resolved report template and the two assemblies from the site's
			// bin folder. The bytes are Base64-encoded so the whole bundle can be returned as a
			// single string.
			var lpResult = new BeltaroZip();
			lpResult.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
			lpResult.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
			lpResult.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));
			return Convert.ToBase64String(lpResult.GetZipBytes());
		}

		[Route("GetReportDataSource")]
		[HttpGet]
		public string GetReportDataSource()
		{
			// Same bundle as GetTemplateReport but without a template, so only the two assemblies
			// are shipped.
			var lpResult = new BeltaroZip();
			lpResult.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
			lpResult.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));
			return Convert.ToBase64String(lpResult.GetZipBytes());
		}

		[Route("GetDomainsInfo")]
		[HttpGet]
		public string[] GetDomainsInfo(string domainNames)
		{
			// domainNames is handed to DomainHelper as received; this method does no splitting or
			// parsing.
			return Domains.DomainHelper.GetDomainsInfo(domainNames);
		}

		[Route("GetDomainValues")]
		[HttpGet]
		public Dictionary<string, string> GetDomainValues(string domainName)
		{
			return Domains.DomainHelper.GetDomainValues(domainName);
		}



        #region Métodos Get<NomeEntidade>




        /// <summary>
        /// The authorize attribute checks the permission key for this action before the body runs,
        /// and BeltaroLocalService tags the method with its fully qualified service name. The
        /// result is returned as IQueryable and is not materialized here.
        /// </summary>
        [BeltaroAdmRegraFederadoCadastroPrazoRetornoOperacaoFinalidadeControllerAuthorize]
        [Route("GetAllLookUpGeoUnidadeFederacao")]
        [HttpGet]
        [BeltaroLocalService("Beltaro.Adm.Regra.Federado.BV.CadastroPrazoRetornoOperacaoFinalidade.GetAllLookUpGeoUnidadeFederacao")]
        public IQueryable<LookUpGeoUnidadeFederacao> GetAllLookUpGeoUnidadeFederacao()
        {
            //Pega todos os dados do banco sem filtros e relacionamentos.
            var result = repository.Context.GetAllLookUpGeoUnidadeFederacao();
            return result;
        }

        [BeltaroAdmRegraFederadoCadastroPrazoRetornoOperacaoFinalidadeControllerAuthorize]
        [Route("GetLookUpGeoUnidadeFederacaoByEntitySearch")]
        [HttpGet]
        [BeltaroLocalService("Beltaro.Adm.Regra.Federado.BV.CadastroPrazoRetornoOperacaoFinalidade.GetLookUpGeoUnidadeFederacaoByEntitySearch")]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacaoByEntitySearch(string propertyName, string jEntitySearch)
        {
			// This lookup parse uses the overload with a boolean flag and no entity type, unlike
			// the typed parse used for LcfOperacaoPrazoRetorno searches. propertyName is passed
			// separately to the context.
			var jsonObject = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            
			//Pega todos os dados do banco.
            var result = repository.Context.GetLookUpGeoUnidadeFederacaoByEntitySearch(propertyName, jsonObject);
            return result;
        }

        [BeltaroAdmRegraFederadoCadastroPrazoRetornoOperacaoFinalidadeControllerAuthorize]
        [Route("GetAllLookUpIdUfOrigemS")]
        [HttpGet]
        [BeltaroLocalService("Beltaro.Adm.Regra.Federado.BV.CadastroPrazoRetornoOperacaoFinalidade.GetAllLookUpIdUfOrigemS")]
        public IQueryable<LookUpIdUfOrigemS> GetAllLookUpIdUfOrigemS()
        {
            //Pega todos os dados do banco sem filtros e relacionamentos.
            var result = repository.Context.GetAllLookUpIdUfOrigemS();
            // Same unfiltered pattern as the other GetAllLookUp endpoint, for the
            // LookUpIdUfOrigemS lookup.
            return result;
        }

        [BeltaroAdmRegraFederadoCadastroPrazoRetornoOperacaoFinalidadeControllerAuthorize]
        [Route("GetLookUpIdUfOrigemSByEntitySearch")]
        [HttpGet]
        [BeltaroLocalService("Beltaro.Adm.Regra.Federado.BV.CadastroPrazoRetornoOperacaoFinalidade.GetLookUpIdUfOrigemSByEntitySearch")]
        public IQueryable<LookUpIdUfOrigemS> GetLookUpIdUfOrigemSByEntitySearch(string propertyName, string jEntitySearch)
        {
			var jsonObject = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            
			//Pega todos os dados do banco.
            var result = repository.Context.GetLookUpIdUfOrigemSByEntitySearch(propertyName, jsonObject);
            return result;
        }



        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to the context, which resolves the properties of entityName as seen from
            // parentDataPath.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }




        [BeltaroAdmRegraFederadoCadastroPrazoRetornoOperacaoFinalidadeControllerAuthorize]
        [Route("GetLcfOperacaoPrazoRetorno")]
        [HttpGet]
        [BeltaroLocalService("Beltaro.Adm.Regra.Federado.BV.CadastroPrazoRetornoOperacaoFinalidade.GetLcfOperacaoPrazoRetorno")]
        public IQueryable<LcfOperacaoPrazoRetorno> GetLcfOperacaoPrazoRetorno()
        {
            //Pega todos os dados do banco sem filtros e relacionamentos.
            var result = repository.Context.GetLcfOperacaoPrazoRetorno();
            // Full query variant; the NoAssociations endpoints below call separate context methods
            // for reads without relationships.
            return result;
        }

        [BeltaroAdmRegraFederadoCadastroPrazoRetornoOperacaoFinalidadeControllerAuthorize]
        [Route("GetLcfOperacaoPrazoRetornoNoAssociations")]
        [HttpGet]
        [BeltaroLocalService("Beltaro.Adm.Regra.Federado.BV.CadastroPrazoRetornoOperacaoFinalidade.GetLcfOperacaoPrazoRetornoNoAssociations")]
        public IQueryable<LcfOperacaoPrazoRetorno> GetLcfOperacaoPrazoRetornoNoAssociations()
        {
            //Pega todos os dados do banco sem filtros e relacionamentos.
            var result = repository.Context.GetLcfOperacaoPrazoRetornoNoAssociations();
            return result;
        }

        [BeltaroAdmRegraFederadoCadastroPrazoRetornoOperacaoFinalidadeControllerAuthorize]
        [Route("GetLcfOperacaoPrazoRetornoByEntitySearch")]
        [HttpGet]
        [BeltaroLocalService("Beltaro.Adm.Regra.Federado.BV.CadastroPrazoRetornoOperacaoFinalidade.GetLcfOperacaoPrazoRetornoByEntitySearch")]
        public IQueryable<LcfOperacaoPrazoRetorno> GetLcfOperacaoPrazoRetornoByEntitySearch(string jEntitySearch)
        {
			// The typed overload parses the search against LcfOperacaoPrazoRetorno's properties.
			// Both the parsed object and the original JSON text are passed on to the context.
			var jsonObject = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LcfOperacaoPrazoRetorno), jEntitySearch);
            
			//Pega todos os dados do banco.

			var result = repository.Context.GetLcfOperacaoPrazoRetornoByEntitySearch(jsonObject, jEntitySearch);

            return result;
        }

		[BeltaroAdmRegraFederadoCadastroPrazoRetornoOperacaoFinalidadeControllerAuthorize]
        [Route("GetLcfOperacaoPrazoRetornoByEntitySearchNoAssociations")]
        [HttpGet]
        [BeltaroLocalService("Beltaro.Adm.Regra.Federado.BV.CadastroPrazoRetornoOperacaoFinalidade.GetLcfOperacaoPrazoRetornoByEntitySearchNoAssociations")]
        public IQueryable<LcfOperacaoPrazoRetorno> GetLcfOperacaoPrazoRetornoByEntitySearchNoAssociations(string jEntitySearch)
        {
			var jsonObject = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LcfOperacaoPrazoRetorno), jEntitySearch);
            
			//Pega todos os dados referente a entidade sem relacionamentos

			var result = repository.Context.GetLcfOperacaoPrazoRetornoByEntitySearchNoAssociations(jsonObject, jEntitySearch);

            return result;
        }

        #region Métodos - Entity To Excel

        /// <summary>
        /// parameters is positional: [0] search JSON, [1] translated filter expression shown in the
        /// export, [2] caption string turned into a column-to-caption dictionary. An array with
        /// fewer than three elements throws IndexOutOfRangeException.
        /// </summary>
        [Route("GetLcfOperacaoPrazoRetornoToExcel")]
        [HttpPost]
        [BeltaroAdmRegraFederadoCadastroPrazoRetornoOperacaoFinalidadeControllerAuthorize]
        public string GetLcfOperacaoPrazoRetornoToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string caption = parameters[2];
			Dictionary<string, string> columnsAndCaptions = caption.ConvertToDictionary();
			
			var jsonObject = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LcfOperacaoPrazoRetorno), jEntitySearch);

            //Pega todos os dados do banco sem filtros e relacionamentos.
            var entidades = repository.Context.GetLcfOperacaoPrazoRetornoByEntitySearchNoAssociations(jsonObject, jEntitySearch).OrderBy("IdOperacaoPrazoRetorno asc");

            // metadata[0] and metadata.First() below are treated as the entity's own entry.
            var metadata = repository.Context.GetMetaDataObject(Namespace + "LcfOperacaoPrazoRetorno");

            // An empty caption dictionary leaves the metadata defaults alone. Otherwise a property
            // is visible only if its name is a key; a non-empty value replaces its caption; and
            // Order is the key's position in Keys, or -1 if hidden. With keys ["Prazo",
            // "IdOperacaoPrazoRetorno" -> "Código"] in that order, Prazo keeps its caption with
            // order 0, the Id gets "Código" with order 1, and every other property is hidden.
            if (columnsAndCaptions.Count > 0)
            {
		        foreach (var colInfo in metadata[0].Properties)
		        {
		            colInfo.IsBrowsable = columnsAndCaptions.ContainsKey(colInfo.Name);
		            if (colInfo.IsBrowsable && !columnsAndCaptions[colInfo.Name].IsNullOrEmpty())
						colInfo.Caption = columnsAndCaptions[colInfo.Name];
					colInfo.Order = colInfo.IsBrowsable ? Array.IndexOf(columnsAndCaptions.Keys.ToArray(), colInfo.Name) : -1;
		        }
			}			

			//Converte entidade para excel. Utilizar 'ExcelExportPagination' caso o conjunto de dados exceda 'maxObjectExcelReturned'.
			string excelFile = (entidades.Count() * metadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned
				? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport {
						Entities = entidades,
						Metadata = metadata.First(),
						JExpressionTranslated = jExpressionTranslated}))
				: ExcelExportPagination<LcfOperacaoPrazoRetorno>.CreateExcelDocumentFileMapPath("LcfOperacaoPrazoRetorno", new ExcelExportPagination<LcfOperacaoPrazoRetorno>.EntitiesToExport {
						Entities = entidades,
						Metadata = metadata.First(),
						JExpressionTranslated = jExpressionTranslated});

			return excelFile;
        }
        #endregion

        #region Métodos - Entity To Report

        /// <summary>
        /// parameters is positional with six entries: report path, search JSON, translated
        /// expression, service bus URL, caption string and media flag.
        /// </summary>
        [Route("GetLcfOperacaoPrazoRetornoToReportXml")]
        [HttpPost]
        [BeltaroAdmRegraFederadoCadastroPrazoRetornoOperacaoFinalidadeControllerAuthorize]
        public string GetLcfOperacaoPrazoRetornoToReportXml(string[] parameters)
        {
			string reportPath = parameters[0];
			string jEntitySearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string serviceBusUrl = parameters[3];
			string externalCaption = parameters[4];			
			// Convert.ToBoolean accepts "true" or "false" in any case and maps null to false. Any
			// other text throws FormatException.
			var hasMedia = Convert.ToBoolean(parameters[5]);
			Dictionary<string, string> columnsAndCaptions = externalCaption.ConvertToDictionary();
			
            var jsonObject = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LcfOperacaoPrazoRetorno), jEntitySearch);
            
			//Pega todos os dados do banco sem filtros e relacionamentos.

			var entidades = repository.Context.GetLcfOperacaoPrazoRetornoByEntitySearchNoAssociations(jsonObject, jEntitySearch);
			var metadata = repository.Context.GetMetaDataObject(Namespace + "LcfOperacaoPrazoRetorno", true);

			
			// Same column-selection rules as the Excel export: key presence sets visibility,
			// non-empty values set captions, and key position sets order.
			if (columnsAndCaptions.Count > 0)
			{
		        foreach (var colInfo in metadata[0].Properties)
		        {
		            colInfo.IsBrowsable = columnsAndCaptions.ContainsKey(colInfo.Name);
		            if (colInfo.IsBrowsable && !columnsAndCaptions[colInfo.Name].IsNullOrEmpty())
						colInfo.Caption = columnsAndCaptions[colInfo.Name];
					colInfo.Order = colInfo.IsBrowsable ? Array.IndexOf(columnsAndCaptions.Keys.ToArray(), colInfo.Name) : -1;
		        }
			}

			var lpResult = new BeltaroZip();
			// The report definition is stored in the zip under the report path plus ".trdx". It
			// names the data source assembly, type and method, and carries the search JSON,
			// translated expression, service bus URL and media flag.
			lpResult.AddStringContent(reportPath + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport{                
				ReportName = reportPath,
				Metadata = metadata.First(),
				DataSourceAssembly = "Beltaro.Adm.Regra.Federado.BV.Reports",
				DataSourceFullName = "Beltaro.Adm.Regra.Federado.BV.Reports.CadastroPrazoRetornoOperacaoFinalidadeDataSource",
				DataSourceObject = "GetLcfOperacaoPrazoRetorno",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = jEntitySearch,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));
            
			// The two assemblies travel with the definition, so the report's data source type is
			// shipped in the same bundle.
			lpResult.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
			lpResult.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));
            return Convert.ToBase64String(lpResult.GetZipBytes());
        }

        [BeltaroAdmRegraFederadoCadastroPrazoRetornoOperacaoFinalidadeControllerAuthorize]
        [Route("GetSampleLcfOperacaoPrazoRetorno")]
        [HttpGet]
        public IQueryable<LcfOperacaoPrazoRetorno> GetSampleLcfOperacaoPrazoRetorno(string details)
        {
            // Calls the search with no search object and an empty search string. Take(100)
            // followed by ToList runs the query here, so at most 100 rows are returned as an
            // in-memory queryable.
            var entities = repository.Context.GetLcfOperacaoPrazoRetornoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return entities.AsQueryable();
        }

        #endregion
        #endregion

        #region Métodos SaveChanges
        /// <summary>
        /// Salva alteração no BD
        /// </summary>
        /// <param name="saveBundle">Entidades a serem modificadas</param>
		[BeltaroAdmRegraFederadoCadastroPrazoRetornoOperacaoFinalidadeControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
			//Obtém o contexto da requisição de mudanças.
			var lpSaveResult = repository.SaveChanges(saveBundle);
            // The context is disposed only after the save result is obtained, and the result
            // object is returned afterwards.
            repository.Context.Dispose();
            return lpSaveResult;
        }
        #endregion
    }
    #endregion

    #region Controlador OData
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmRegraFederadoCadastroPrazoRetornoOperacaoFinalidadeFeedController : ODataController
    {
        /// <summary>
        /// Created lazily on first access to Context and reused for the rest of the feed controller
        /// instance's work; no repository wrapper is involved.
        /// </summary>
        CadastroPrazoRetornoOperacaoFinalidadeDomainService _context = null;
        public CadastroPrazoRetornoOperacaoFinalidadeDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new CadastroPrazoRetornoOperacaoFinalidadeDomainService();
                    _context.IsSecure = true;//Identifica e trata parâmetros recebidos por contexto de segurança
                }

                return _context;
            }
        }


		#region Métodos Get<NomeEntidade>

        #region Métodos GetBy<Key0>

		[BeltaroAdmRegraFederadoCadastroPrazoRetornoOperacaoFinalidadeControllerAuthorize]
        public IQueryable<LcfOperacaoPrazoRetorno> GetLcfOperacaoPrazoRetornoById([FromODataUri]int key0)
		{
			// Looks up by the single integer key. A found entity is wrapped in a one-element
			// queryable; a missing one yields null instead of an empty sequence.
			var result = Context.GetLcfOperacaoPrazoRetornoByKey(key0);
            if (result != null)
                return new [] { result }.AsQueryable();
            return null;
		}
        #endregion

        #region Métodos GetBy<EntitySearch>


        [BeltaroAdmRegraFederadoCadastroPrazoRetornoOperacaoFinalidadeControllerAuthorize]
        public IQueryable<LcfOperacaoPrazoRetorno> GetLcfOperacaoPrazoRetornoByEntitySearch([FromODataUri]string jEntitySearch)
        {
            // On this feed, jEntitySearch arrives as Base64 of UTF-8 JSON; for example "e30="
            // decodes to "{}". Invalid Base64 throws FormatException, while a null or empty value
            // skips the search and returns null.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                //Converte a descrição da consulta.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                //Converte string da consulta em um objeto.
                var jsonObject = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LcfOperacaoPrazoRetorno), jEntitySearch);

                //Pega todos os dados do banco.
                var result = Context.GetLcfOperacaoPrazoRetornoByEntitySearchNoAssociations(jsonObject, jEntitySearch);

                if (result != null)
                    return result.AsQueryable();
            }
            return null;
        }


		[BeltaroAdmRegraFederadoCadastroPrazoRetornoOperacaoFinalidadeControllerAuthorize]
        public IQueryable<LcfOperacaoPrazoRetorno> GetLcfOperacaoPrazoRetorno()
        {
			// Same call as the sample endpoint but without the 100-row cap, so the whole
			// unfiltered set is exposed to OData query options.
			return Context.GetLcfOperacaoPrazoRetornoByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        #endregion
		#endregion

	}
	#endregion

    public class BeltaroAdmRegraFederadoCadastroPrazoRetornoOperacaoFinalidadeControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // {1} appears twice in the format. For the SaveChanges action, the key becomes
            // "Beltaro.Adm.Regra.Federado.BV#BeltaroAdmRegraFederadoCadastroPrazoRetornoOperacaoFinalidade#BeltaroAdmRegraFederadoCadastroPrazoRetornoOperacaoFinalidade/SaveChanges",
            // which mirrors the three strings from GetSecurityInfo.
            return BeltaroAutorization.CheckAuthorization(actionContext,
                string.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.Regra.Federado.BV", "BeltaroAdmRegraFederadoCadastroPrazoRetornoOperacaoFinalidade",
                    actionContext.ActionDescriptor.ActionName));
        }
    }
}
