/*
 * Serves a Breeze Web API controller over five entity types: LjvLoteBancoLoja and its Arquivo,
 * ArquivoStep, Config and Upload records. It also serves four lookup sets and a step composition
 * type. Almost every action goes through one lazily built DataServiceRepository, whose Context
 * runs the queries and the Breeze save. DownloadArquivo is the exception: it opens a
 * MobileDatabase domain service of its own. For each entity, a JSON search is parsed by
 * EntitySearch and handed to the Context together with the original text. The resulting query is
 * returned as IQueryable, exported to a base64 Excel file, or described in a zipped .trdx report
 * template shipped with two bin assemblies. A search can also be stored through UserServiceHelper
 * by an Add…EntitySearchId call; the Guid it returns is then passed to the matching
 * Get…ByEntitySearchIdNoAssociations action. SaveChanges disposes the Context after saving.
 */
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Loja.Carga.BV.Domains;
using Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using Breeze.WebApi2;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
	/// <summary>
	/// Controller LjvLoteCargaLojaController.
	/// Generated automatically based on DataServiceApiGenerator.tt
	/// </summary>
	[RoutePrefix("BeltaroOperacionalLojaCargaLjvLoteCargaLoja")]
	[BreezeController]
	public class BeltaroOperacionalLojaCargaLjvLoteCargaLojaController : ApiController
	{
        /// <summary>
        /// Upper bound on rows multiplied by visible columns for the single-file Excel export; at
        /// or above it the paginated exporter is used instead. For example, 100,000 rows with 23
        /// visible columns give exactly 2,300,000, which is not below the limit, so that export is
        /// paginated. 99,999 rows give 2,299,977 and stay in one file.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;
        /// <summary>
        /// Get Object File (BeltaroFileFilter)
        /// </summary>
        /// <param name="listParameters">Dictionary, refers to (Entity,Property,Context)</param>
        [Route("DownloadArquivo")]
        [HttpPost]
        public byte[] DownloadArquivo(Dictionary<string, string> listParameters)
        {
            // Stays empty when no row matches, so an unknown id returns a zero-length array rather
            // than an error.
            var result = new byte[0];
            // Only the first value of the dictionary, in its enumeration order, is read; the keys
            // are ignored. An empty dictionary yields null here, and Guid.Parse then throws, as it
            // does for any text that is not a Guid. So a bad request fails before the database is
            // touched.
            Guid itemId = Guid.Parse(listParameters.Values.FirstOrDefault());
            // This domain service is separate from the repository used by every other action, and
            // the using block disposes it before returning, so nothing is shared with them.
            using (var db = new Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.MobileDatabaseDomainService())
            {
                // Filters by the file key and takes the first match; only ConteudoArquivo is
                // copied out of the row.
                var fileInfo = db.GetLjvLoteBancoLojaArquivo().Where(qr => qr.IdLjvLoteBancoLojaArquivo == itemId).FirstOrDefault();
                if (fileInfo != null)
                    result = fileInfo.ConteudoArquivo;
            }
            // The byte array goes back as the action result; no file name or content type is
            // attached here.
            return result;
        }

        /// <summary>
        /// Built on first access and then reused for the rest of this controller instance, which
        /// Web API creates per request. Every action reaching the Context through this property
        /// shares that one instance, including the lookup and composition queries.
        /// </summary>
        private Beltaro.DataService.DataServiceRepository<LjvLoteCargaLojaDomainService> repository
        {
            get
            {
                if (this._repository == null)
                {
                    // The five entity types handed to the repository are those with full getter
                    // sets below; the composition and lookup types are not in this list even
                    // though the same Context serves them.
                    this._repository = new Beltaro.DataService.DataServiceRepository<LjvLoteCargaLojaDomainService>(
                        new Type[]
                        {
                            typeof(Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLoja),
                            typeof(Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivo),
                            typeof(Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivoStep),
                            typeof(Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaConfig),
                            typeof(Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaUpload),
                        });
                    // Set once, right after construction and before any query, so every later call
                    // through the property sees a context with IsSecure enabled.
                    this._repository.Context.IsSecure = true;
                }
                return this._repository;
            }
        }

        /// <summary>
        /// Backing field for the lazy property; nothing resets it, so after SaveChanges disposes
        /// its Context the same repository is still returned.
        /// </summary>
        private Beltaro.DataService.DataServiceRepository<LjvLoteCargaLojaDomainService> _repository = null;

        #region Fixed Methods

		/// <summary>
		/// Construtor
		/// </summary>
		public BeltaroOperacionalLojaCargaLjvLoteCargaLojaController()
            : base()
        {
        }

        /// <summary>
        /// Get the Base Information .NET Assemblies
        /// </summary>
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
        	// Only the third value needs the repository, so calling this action also builds the
        	// repository and its Context.
        	return new 
            {
                ApplicationServiceFullName = typeof(Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers.BeltaroOperacionalLojaCargaLjvLoteCargaLojaController).Assembly.FullName,
                ServerDomainFullName = typeof(Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteCargaLojaDomainService).Assembly.FullName,
                EntityModelFullName = this.repository.Context.GetModelAssemblyName(),
            };
        }

        /// <summary>
        /// Método que retorna o nome dos domains de negócio com seus pares (cliente/server)
        /// </summary>
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            // The erp flag defaults to false and is passed through unchanged; the string array
            // comes entirely from the Context.
            return this.repository.Context.GetClientDomains(erp);
        }

        /// <summary>
        /// Método que retorna o JavaScript que representa o namespace deste Service (DataService)
        /// </summary>
        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            // Same pass-through as GetClientDomains, asking the Context for the service script
            // instead.
            return this.repository.Context.GetClientService(erp);
        }

        /// <summary>
        /// Método que retorna o JavaScript que representa a camada de métodos do Domain de Negócio (Cliente e Server) baseado no namespace de navegação
        /// </summary>
        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            // entityName is forwarded as given, without the namespace prefix that GetMetaData
            // adds.
            return this.repository.Context.GetClientFactory(entityName, erp);
        }

        /// <summary>
        /// Método que retorna o JavaScript que representa a camada de métodos CustomEvents do Domain de Negócio (Cliente e Server) baseado no namespace de navegação
        /// </summary>
        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            // Same forwarding as GetClientFactory, for the custom-event variant.
            return this.repository.Context.GetClientFactoryCustomEvents(entityName, erp);
        }

        /// <summary>
        /// Returns metadata entries for one entity of this namespace, optionally with the related
        /// entries the Context adds.
        /// </summary>
        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The bare class name, such as LjvLoteBancoLoja, is appended to the fixed namespace;
            // with the empty default the argument ends in a dot. The last two flags here are false
            // and true, unlike the export actions.
            var result = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja." + entityName, false, true);
            // With allComposition true, every returned entry is kept; otherwise only entries whose
            // ClassName equals entityName exactly. Under the default empty name, this keeps only
            // entries with an empty ClassName.
            return allComposition ? result : result.Where(e=> e.ClassName == entityName).ToList();
        }

        /// <summary>
        /// Método para obter as Permissões de Acesso 
        /// </summary>
        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // Fixed three-element array whose positions matter to the caller; the third entry
            // holds the literal text ActionName rather than a real action.
            return new string[] 
            {
                "Beltaro.Operacional.Loja.Carga.BV", // Nome da Procedure 
                "BeltaroOperacionalLojaCargaLjvLoteCargaLoja", // Nome da Service
                "BeltaroOperacionalLojaCargaLjvLoteCargaLoja/ActionName" // Resource(Entite)
            };
        }

        /// <summary>
        /// Método que retorna o nome de todas as Entidades deste Data Service
        /// </summary>
        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // Always throws, so this route never returns a list.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        #endregion Fixed Methods

        /// <summary>
        /// Obtém o(s) Modelo(s) de Relatório (Report).
        /// </summary>
        /// <param name="reportPath">Diretório\Arquivo do Relatório</param>
        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // The site root is resolved and given a trailing separator so that the prefix test
            // below matches only real subfolders. With root C:\site\, a template resolved to
            // C:\site2\x.trdx fails the test; without the separator, C:\site would be a prefix of
            // it.
            string basePath = System.IO.Path.GetFullPath(System.Web.HttpContext.Current.Server.MapPath("~/"));
            if (!basePath.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                basePath += System.IO.Path.DirectorySeparatorChar;
            // GetFullPath collapses segments such as "..", so a reportPath of Reports/../../x.trdx
            // resolves above the root and fails the StartsWith check that follows.
            string templatePath = System.IO.Path.GetFullPath(System.Web.HttpContext.Current.Server.MapPath("~/" + reportPath));
            // Both conditions are required: the path inside the root, and an extension of .trdx in
            // any letter case. Either failure raises ArgumentException naming reportPath before
            // any file is added to the archive.
            if (!templatePath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase)
                || !string.Equals(System.IO.Path.GetExtension(templatePath), ".trdx", StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Modelo de relatório inválido.", nameof(reportPath));
            // The archive holds the template plus the two bin assemblies, the same pair that
            // GetReportDataSource and each ToReportXml action add.
            Beltaro.Tools.BeltaroZip zip = new Beltaro.Tools.BeltaroZip();
            zip.AddFile(templatePath);
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            // The zip bytes are returned as one base64 string, not as a file stream.
            return System.Convert.ToBase64String(zip.GetZipBytes());
        }
        /// <summary>
        /// Obtém os DataSources necessários para criar um novo Report.
        /// </summary>
        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // Same assembly pair as GetTemplateReport, without a template.
            Beltaro.Tools.BeltaroZip zip = new Beltaro.Tools.BeltaroZip();
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return System.Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Retorna lista de opções a partir de uma Enum.
        /// </summary>
        /// <param name="domainNames">Nome das Enums. Ex.: AT_Sexo,AT_EstadoCivil</param>
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Delegates wholly to DomainHelper; this action does no splitting or checking of the
            // names.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        /// <summary>
        /// Retorna os valores de uma Enum.
        /// </summary>
        /// <param name="domainName">Nome da Enum.</param>
        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            // The dictionary comes straight from DomainHelper for the single enum name given.
            return DomainHelper.GetDomainValues(domainName);
        }


		/// <summary>
		/// Returns the Context query unfiltered. Because it is an IQueryable under the Breeze
		/// controller, query options sent by the client can still narrow it before it runs.
		/// </summary>
		[Route("GetAllLookUpLjvLojaArq")]
		[HttpGet]
		public System.Linq.IQueryable<LookUpLjvLojaArq> GetAllLookUpLjvLojaArq()
		{
			return this.repository.Context.GetAllLookUpLjvLojaArq();
		}

		[Route("GetLookUpLjvLojaArqByEntitySearch")]
		[HttpGet]
		public System.Linq.IQueryable<LookUpLjvLojaArq> GetLookUpLjvLojaArqByEntitySearch(string propertyName, string jEntitySearch)
		{
		    // Lookup searches use the two-argument parser with true and keep its result untyped.
		    // The entity searches further down use the type-specific overload instead and get a
		    // string.
		    var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
			// Only propertyName and the parsed search reach the Context; the raw JSON is not
			// forwarded, unlike the entity searches.
			return this.repository.Context.GetLookUpLjvLojaArqByEntitySearch(propertyName, entitySearch);
		}

		[Route("GetAllLookUpLjvLojaStep")]
		[HttpGet]
		public System.Linq.IQueryable<LookUpLjvLojaStep> GetAllLookUpLjvLojaStep()
		{
			// Same pattern as the Arq lookup, for the step lookup type.
			return this.repository.Context.GetAllLookUpLjvLojaStep();
		}

		[Route("GetLookUpLjvLojaStepByEntitySearch")]
		[HttpGet]
		public System.Linq.IQueryable<LookUpLjvLojaStep> GetLookUpLjvLojaStepByEntitySearch(string propertyName, string jEntitySearch)
		{
		    var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
			// Parsed and forwarded exactly as in the Arq lookup search.
			return this.repository.Context.GetLookUpLjvLojaStepByEntitySearch(propertyName, entitySearch);
		}

		[Route("GetAllLookUpLjvTerminal")]
		[HttpGet]
		public System.Linq.IQueryable<LookUpLjvTerminal> GetAllLookUpLjvTerminal()
		{
			// Unfiltered terminal lookup, open to client query options like the others.
			return this.repository.Context.GetAllLookUpLjvTerminal();
		}

		[Route("GetLookUpLjvTerminalByEntitySearch")]
		[HttpGet]
		public System.Linq.IQueryable<LookUpLjvTerminal> GetLookUpLjvTerminalByEntitySearch(string propertyName, string jEntitySearch)
		{
		    var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
			// Same parse-then-forward sequence as the other lookup searches.
			return this.repository.Context.GetLookUpLjvTerminalByEntitySearch(propertyName, entitySearch);
		}

		[Route("GetAllLookUpLjvTerminalArq")]
		[HttpGet]
		public System.Linq.IQueryable<LookUpLjvTerminalArq> GetAllLookUpLjvTerminalArq()
		{
			// Unfiltered terminal file lookup.
			return this.repository.Context.GetAllLookUpLjvTerminalArq();
		}

		[Route("GetLookUpLjvTerminalArqByEntitySearch")]
		[HttpGet]
		public System.Linq.IQueryable<LookUpLjvTerminalArq> GetLookUpLjvTerminalArqByEntitySearch(string propertyName, string jEntitySearch)
		{
		    var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
			// Last of the four lookup pairs; it differs from the others only in type and Context
			// method.
			return this.repository.Context.GetLookUpLjvTerminalArqByEntitySearch(propertyName, entitySearch);
		}


		[Route("GetBmEntityProperties")]
		[HttpGet]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Both arguments go to the Context unchanged; parentDataPath is not checked here.
            return this.repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

		[Route("GetLjvLoteBancoLoja")]
		[HttpGet]
		public System.Linq.IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
		{
			// Full query for this type; the NoAssociations twin below goes through a different
			// Context method and is what the export, sample and cached-search actions use.
			return this.repository.Context.GetLjvLoteBancoLoja();
		}

		[Route("GetLjvLoteBancoLojaNoAssociations")]
		[HttpGet]
		public System.Linq.IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
		{
			return this.repository.Context.GetLjvLoteBancoLojaNoAssociations();
		}

		[Route("GetLjvLoteBancoLojaByEntitySearch")]
		[HttpGet]
		public System.Linq.IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string jEntitySearch)
		{
		    // Every typed parse in this controller passes the same three false flags. Both the
		    // parsed string and the original JSON then go to the Context, which receives the
		    // search in two forms.
		    string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false, false, false);
			return this.repository.Context.GetLjvLoteBancoLojaByEntitySearch(entitySearch, jEntitySearch);
		}

		[Route("GetLjvLoteBancoLojaByEntitySearchNoAssociations")]
		[HttpGet]
		public System.Linq.IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string jEntitySearch)
		{
		    string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false, false, false);
			// Same parse as the search above, sent to the NoAssociations query.
			return this.repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch, jEntitySearch);
		}

        /// <summary>
        /// Exports the rows matching a search to Excel; the arguments arrive as a positional string
        /// array in the request body.
        /// </summary>
        [Route("GetLjvLoteBancoLojaToExcel")]
        [HttpPost]
        public string GetLjvLoteBancoLojaToExcel(string[] parameters)
        {
            // parameters needs at least three entries, in this order: search JSON, translated
            // query expression, caption dictionary. Fewer entries raise IndexOutOfRangeException.
            // The translated expression does not filter anything here; it is only handed to the
            // exporter.
            string jEntitySearch = parameters[0], jPreARQueryExpression = parameters[1];
            string dictionary = parameters[2];
            // The caption dictionary is parsed with the delimiters shown; its keys are property
            // names and its values are optional captions.
            var dictPropertiesCaption = StringExtension.ConvertToDictionary(dictionary, ",", "[", ":", "]");
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false, false, false);
            // Sorted by IdLoteBancoLoja through the dynamic OrderBy string, so exported rows come
            // out in a stable order.
            IQueryable<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLoja> ltResult = this.repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdLoteBancoLoja asc");
            // Obtendo o Template Report
            var listMetaData = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLoja", false, false);
            // The metadata above is fetched with both flags false. With an empty dictionary this
            // block is skipped, and every property keeps its default visibility, caption and
            // order.
            if (dictPropertiesCaption.Count > 0)
            {
                // Only the first metadata entry is edited, and the exporters below receive that
                // same entry through First().
                foreach (var prop in listMetaData[0].Properties)
                {
                    // A property stays visible only when its name is a dictionary key, so a
                    // non-empty dictionary acts as a list of columns to show.
                    prop.IsBrowsable = dictPropertiesCaption.ContainsKey(prop.Name);
                    // se existir a chave e conter o valor "" ou null, manter o caption default
                    if (prop.IsBrowsable && !dictPropertiesCaption[prop.Name].IsNullOrEmpty())
                        prop.Caption = dictPropertiesCaption[prop.Name];
                    // Column order follows the key's position in the dictionary's key sequence.
                    // For keys A and B, A gets order 0 and B gets order 1, while every unlisted
                    // property gets -1. The key array is rebuilt for each property.
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dictPropertiesCaption.Keys.ToArray(), prop.Name) : -1;
                }
            }
            // Gerando o arquivo XML
            if ((ltResult.Count() * listMetaData[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport()
                    {
                        // The query is passed unevaluated; the Count() in the size test has
                        // already run it once, and the exporter enumerates it again.
                        Entities = ltResult,
                        Metadata = listMetaData.First(),
                        JExpressionTranslated = jPreARQueryExpression
                    },
                }));
            // Reached when rows times visible columns is 2,300,000 or more. The paginated exporter
            // gets the entity name for the file, and its string result is returned as it stands,
            // without base64 encoding here.
            return ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLoja>.CreateExcelDocumentFileMapPath(nameof(LjvLoteBancoLoja), new ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLoja>.EntitiesToExport[]
                {
                    new ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLoja>.EntitiesToExport()
                    {
                        // Same query and edited metadata as the single-file branch.
                        Entities = ltResult,
                        Metadata = listMetaData.First(),
                        JExpressionTranslated = jPreARQueryExpression
                    },
                });
        }

        /// <summary>
        /// Builds a report definition for a search instead of exporting rows: the zip holds the
        /// .trdx XML plus the two assemblies.
        /// </summary>
        [Route("GetLjvLoteBancoLojaToReportXml")]
        [HttpPost]
        public string GetLjvLoteBancoLojaToReportXml(string[] parameters)
        {
            // Six positions are required: report name, search JSON, translated expression, caption
            // dictionary, service bus URL and media flag. The report name also becomes the entry
            // name reportName.trdx inside the zip.
            string reportName = parameters[0], jEntitySearch = parameters[1], jPreARQueryExpression = parameters[2], dictionary = parameters[3], serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts True or False in any letter case and returns false for
            // null; any other text throws FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            var dictPropertiesCaption = StringExtension.ConvertToDictionary(dictionary, ",", "[", ":", "]");
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false, false, false);
            IQueryable<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLoja> ltResult = this.repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch, jEntitySearch);
            // Obtendo o Template Report
            var listMetaData = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLoja", true, false);
            // Metadata here is fetched with the first flag true, unlike the Excel action. The same
            // visibility, caption and order rules are then applied to it.
            if (dictPropertiesCaption.Count > 0)
            {
                foreach (var prop in listMetaData[0].Properties)
                {
                    prop.IsBrowsable = dictPropertiesCaption.ContainsKey(prop.Name);
                    // se existir a chave e conter o valor "" ou null, manter o caption default
                    if (prop.IsBrowsable && !dictPropertiesCaption[prop.Name].IsNullOrEmpty())
                        prop.Caption = dictPropertiesCaption[prop.Name];
                    // Same ordering rule as the Excel action: dictionary key position, or -1 for
                    // hidden properties.
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dictPropertiesCaption.Keys.ToArray(), prop.Name) : -1;
                }
            }
            // Gerando o arquivo XML
            Beltaro.Tools.BeltaroZip zip = new Beltaro.Tools.BeltaroZip();
            // The XML is built from the edited metadata and both search texts, and no rows are
            // passed to ReportExport. DataSourceObject names GetLjvLoteBancoLoja, the same name as
            // this controller's full getter.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = listMetaData.First(),
                // ValidLinqAR: Esses atributos DataSource são usados apenas no Report.
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.LjvLoteCargaLojaDataSource",
                DataSourceObject = "GetLjvLoteBancoLoja",
                JExpressionTranslated = jPreARQueryExpression,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // The two assemblies go into the same archive as the generated template, as in
            // GetReportDataSource.
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            // Returned as base64, like the other zip-producing actions.
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Returns up to 100 rows for previews; details is not read for this type.
        /// </summary>
        [Route("GetSampleLjvLoteBancoLoja")]
        [HttpGet]
        public System.Linq.IQueryable<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLoja> GetSampleLjvLoteBancoLoja(string details)
        {
            // No parsed search and an empty JSON text go to the Context; Take(100) is applied
            // before ToList runs the query.
            var result = this.repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // AsQueryable wraps the materialized list, so any further client query options act in
            // memory on those 100 rows at most.
            return result.AsQueryable();
        }

        /// <summary>
        /// Stores a parsed search and returns its Guid; that Guid is what
        /// GetLjvLoteBancoLojaByEntitySearchIdNoAssociations expects, so this call must come first.
        /// </summary>
        [Route("AddLjvLoteBancoLojaEntitySearchId")]
        [HttpPost]
        public Guid AddLjvLoteBancoLojaEntitySearchId(string[] jEntitySearch)
        {
            // Only the first array element is read; an empty array throws
            // IndexOutOfRangeException. The parsed text and the raw JSON are stored together.
            return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch[0], false, false, false), jEntitySearch[0]);
        }

        [Route("GetLjvLoteBancoLojaByEntitySearchIdNoAssociations")]
        [HttpGet]
        public System.Linq.IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // AsQueryable is applied to whatever the Context returns for the stored id.
            return this.repository.Context.GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }

		[Route("GetLjvLoteBancoLojaArquivo")]
		[HttpGet]
		public System.Linq.IQueryable<LjvLoteBancoLojaArquivo> GetLjvLoteBancoLojaArquivo()
		{
			// Full query for the file records, the same entity that DownloadArquivo reads through
			// its own domain service.
			return this.repository.Context.GetLjvLoteBancoLojaArquivo();
		}

		[Route("GetLjvLoteBancoLojaArquivoNoAssociations")]
		[HttpGet]
		public System.Linq.IQueryable<LjvLoteBancoLojaArquivo> GetLjvLoteBancoLojaArquivoNoAssociations()
		{
			return this.repository.Context.GetLjvLoteBancoLojaArquivoNoAssociations();
		}

		[Route("GetLjvLoteBancoLojaArquivoByEntitySearch")]
		[HttpGet]
		public System.Linq.IQueryable<LjvLoteBancoLojaArquivo> GetLjvLoteBancoLojaArquivoByEntitySearch(string jEntitySearch)
		{
		    string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaArquivo), jEntitySearch, false, false, false);
			// Parsed with the LjvLoteBancoLojaArquivo type so property names resolve against that
			// class.
			return this.repository.Context.GetLjvLoteBancoLojaArquivoByEntitySearch(entitySearch, jEntitySearch);
		}

		[Route("GetLjvLoteBancoLojaArquivoByEntitySearchNoAssociations")]
		[HttpGet]
		public System.Linq.IQueryable<LjvLoteBancoLojaArquivo> GetLjvLoteBancoLojaArquivoByEntitySearchNoAssociations(string jEntitySearch)
		{
		    string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaArquivo), jEntitySearch, false, false, false);
			return this.repository.Context.GetLjvLoteBancoLojaArquivoByEntitySearchNoAssociations(entitySearch, jEntitySearch);
		}

        /// <summary>
        /// Excel export for file records; same parameter layout and threshold as the
        /// LjvLoteBancoLoja export.
        /// </summary>
        [Route("GetLjvLoteBancoLojaArquivoToExcel")]
        [HttpPost]
        public string GetLjvLoteBancoLojaArquivoToExcel(string[] parameters)
        {
            // Positions 0 to 2 as in the first Excel action; missing entries throw.
            string jEntitySearch = parameters[0], jPreARQueryExpression = parameters[1];
            string dictionary = parameters[2];
            var dictPropertiesCaption = StringExtension.ConvertToDictionary(dictionary, ",", "[", ":", "]");
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaArquivo), jEntitySearch, false, false, false);
            // Rows are ordered by DataHoraInicio rather than by key.
            IQueryable<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivo> ltResult = this.repository.Context.GetLjvLoteBancoLojaArquivoByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("DataHoraInicio asc");
            // Obtendo o Template Report
            var listMetaData = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivo", false, false);
            // Caption edits are skipped when no dictionary entries were parsed.
            if (dictPropertiesCaption.Count > 0)
            {
                foreach (var prop in listMetaData[0].Properties)
                {
                    prop.IsBrowsable = dictPropertiesCaption.ContainsKey(prop.Name);
                    // se existir a chave e conter o valor "" ou null, manter o caption default
                    if (prop.IsBrowsable && !dictPropertiesCaption[prop.Name].IsNullOrEmpty())
                        prop.Caption = dictPropertiesCaption[prop.Name];
                    // Unlisted properties get -1 and are hidden; listed ones take their key
                    // position.
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dictPropertiesCaption.Keys.ToArray(), prop.Name) : -1;
                }
            }
            // Gerando o arquivo XML
            if ((ltResult.Count() * listMetaData[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport()
                    {
                        // Passed unevaluated; the size test has already counted it once.
                        Entities = ltResult,
                        Metadata = listMetaData.First(),
                        JExpressionTranslated = jPreARQueryExpression
                    },
                }));
            // Paginated branch for exports at or above the size limit, named after
            // LjvLoteBancoLojaArquivo.
            return ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivo>.CreateExcelDocumentFileMapPath(nameof(LjvLoteBancoLojaArquivo), new ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivo>.EntitiesToExport[]
                {
                    new ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivo>.EntitiesToExport()
                    {
                        Entities = ltResult,
                        Metadata = listMetaData.First(),
                        JExpressionTranslated = jPreARQueryExpression
                    },
                });
        }

        /// <summary>
        /// Report definition for file records, built the same way as the LjvLoteBancoLoja report.
        /// </summary>
        [Route("GetLjvLoteBancoLojaArquivoToReportXml")]
        [HttpPost]
        public string GetLjvLoteBancoLojaArquivoToReportXml(string[] parameters)
        {
            string reportName = parameters[0], jEntitySearch = parameters[1], jPreARQueryExpression = parameters[2], dictionary = parameters[3], serviceBusUrl = parameters[4];
            // Same boolean parsing rules as the other report actions: null gives false,
            // unrecognized text throws.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            var dictPropertiesCaption = StringExtension.ConvertToDictionary(dictionary, ",", "[", ":", "]");
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaArquivo), jEntitySearch, false, false, false);
            IQueryable<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivo> ltResult = this.repository.Context.GetLjvLoteBancoLojaArquivoByEntitySearchNoAssociations(entitySearch, jEntitySearch);
            // Obtendo o Template Report
            var listMetaData = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivo", true, false);
            if (dictPropertiesCaption.Count > 0)
            {
                foreach (var prop in listMetaData[0].Properties)
                {
                    prop.IsBrowsable = dictPropertiesCaption.ContainsKey(prop.Name);
                    // se existir a chave e conter o valor "" ou null, manter o caption default
                    if (prop.IsBrowsable && !dictPropertiesCaption[prop.Name].IsNullOrEmpty())
                        prop.Caption = dictPropertiesCaption[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dictPropertiesCaption.Keys.ToArray(), prop.Name) : -1;
                }
            }
            // Gerando o arquivo XML
            Beltaro.Tools.BeltaroZip zip = new Beltaro.Tools.BeltaroZip();
            // DataSourceObject names GetLjvLoteBancoLojaArquivo; the search texts and URL are
            // stored in the definition as received.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = listMetaData.First(),
                // ValidLinqAR: Esses atributos DataSource são usados apenas no Report.
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.LjvLoteCargaLojaDataSource",
                DataSourceObject = "GetLjvLoteBancoLojaArquivo",
                JExpressionTranslated = jPreARQueryExpression,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            // Base64 of the zip holding the template and both assemblies.
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Preview of up to 100 file records; this is the only sample action that reads details.
        /// </summary>
        [Route("GetSampleLjvLoteBancoLojaArquivo")]
        [HttpGet]
        public System.Linq.IQueryable<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivo> GetSampleLjvLoteBancoLojaArquivo(string details)
        {
            // Materialized before the detail loop, so FillDetails acts on objects already in
            // memory.
            var result = this.repository.Context.GetLjvLoteBancoLojaArquivoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // A null or empty details string leaves the rows as fetched.
            if (!details.IsNullOrEmpty())
            {
                foreach(var item in result)
                {
                    // details is split on '-' with empty pieces dropped, so "A--B-" yields A and
                    // B. Each row is then filled through the shared Context with two null
                    // arguments and 5 as the last argument, one call per row.
                    item.FillDetails(this.repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }
            // Returned as an in-memory queryable over the filled list.
            return result.AsQueryable();
        }

        [Route("AddLjvLoteBancoLojaArquivoEntitySearchId")]
        [HttpPost]
        public Guid AddLjvLoteBancoLojaArquivoEntitySearchId(string[] jEntitySearch)
        {
            // Same caching as the LjvLoteBancoLoja variant, parsed against the file type.
            return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaArquivo), jEntitySearch[0], false, false, false), jEntitySearch[0]);
        }

        [Route("GetLjvLoteBancoLojaArquivoByEntitySearchIdNoAssociations")]
        [HttpGet]
        public System.Linq.IQueryable<LjvLoteBancoLojaArquivo> GetLjvLoteBancoLojaArquivoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Pairs with AddLjvLoteBancoLojaArquivoEntitySearchId, which supplies the Guid.
            return this.repository.Context.GetLjvLoteBancoLojaArquivoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }

		[Route("GetLjvLoteBancoLojaConfig")]
		[HttpGet]
		public System.Linq.IQueryable<LjvLoteBancoLojaConfig> GetLjvLoteBancoLojaConfig()
		{
			// Full query for configuration records.
			return this.repository.Context.GetLjvLoteBancoLojaConfig();
		}

		[Route("GetLjvLoteBancoLojaConfigNoAssociations")]
		[HttpGet]
		public System.Linq.IQueryable<LjvLoteBancoLojaConfig> GetLjvLoteBancoLojaConfigNoAssociations()
		{
			return this.repository.Context.GetLjvLoteBancoLojaConfigNoAssociations();
		}

		[Route("GetLjvLoteBancoLojaConfigByEntitySearch")]
		[HttpGet]
		public System.Linq.IQueryable<LjvLoteBancoLojaConfig> GetLjvLoteBancoLojaConfigByEntitySearch(string jEntitySearch)
		{
		    string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaConfig), jEntitySearch, false, false, false);
			// Parsed against LjvLoteBancoLojaConfig and forwarded with the raw JSON.
			return this.repository.Context.GetLjvLoteBancoLojaConfigByEntitySearch(entitySearch, jEntitySearch);
		}

		[Route("GetLjvLoteBancoLojaConfigByEntitySearchNoAssociations")]
		[HttpGet]
		public System.Linq.IQueryable<LjvLoteBancoLojaConfig> GetLjvLoteBancoLojaConfigByEntitySearchNoAssociations(string jEntitySearch)
		{
		    string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaConfig), jEntitySearch, false, false, false);
			return this.repository.Context.GetLjvLoteBancoLojaConfigByEntitySearchNoAssociations(entitySearch, jEntitySearch);
		}

        /// <summary>
        /// Excel export for configuration records, with the same layout and size rule.
        /// </summary>
        [Route("GetLjvLoteBancoLojaConfigToExcel")]
        [HttpPost]
        public string GetLjvLoteBancoLojaConfigToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0], jPreARQueryExpression = parameters[1];
            string dictionary = parameters[2];
            var dictPropertiesCaption = StringExtension.ConvertToDictionary(dictionary, ",", "[", ":", "]");
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaConfig), jEntitySearch, false, false, false);
            // Ordered by IdLjvLoteBancoLojaConfig.
            IQueryable<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaConfig> ltResult = this.repository.Context.GetLjvLoteBancoLojaConfigByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdLjvLoteBancoLojaConfig asc");
            // Obtendo o Template Report
            var listMetaData = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaConfig", false, false);
            if (dictPropertiesCaption.Count > 0)
            {
                foreach (var prop in listMetaData[0].Properties)
                {
                    prop.IsBrowsable = dictPropertiesCaption.ContainsKey(prop.Name);
                    // se existir a chave e conter o valor "" ou null, manter o caption default
                    if (prop.IsBrowsable && !dictPropertiesCaption[prop.Name].IsNullOrEmpty())
                        prop.Caption = dictPropertiesCaption[prop.Name];
                    // Column order again comes from dictionary key position.
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dictPropertiesCaption.Keys.ToArray(), prop.Name) : -1;
                }
            }
            // Gerando o arquivo XML
            if ((ltResult.Count() * listMetaData[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport()
                    {
                        Entities = ltResult,
                        Metadata = listMetaData.First(),
                        JExpressionTranslated = jPreARQueryExpression
                    },
                }));
            // Paginated branch, named after LjvLoteBancoLojaConfig.
            return ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaConfig>.CreateExcelDocumentFileMapPath(nameof(LjvLoteBancoLojaConfig), new ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaConfig>.EntitiesToExport[]
                {
                    new ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaConfig>.EntitiesToExport()
                    {
                        Entities = ltResult,
                        Metadata = listMetaData.First(),
                        JExpressionTranslated = jPreARQueryExpression
                    },
                });
        }

        /// <summary>
        /// Report definition for configuration records.
        /// </summary>
        [Route("GetLjvLoteBancoLojaConfigToReportXml")]
        [HttpPost]
        public string GetLjvLoteBancoLojaConfigToReportXml(string[] parameters)
        {
            string reportName = parameters[0], jEntitySearch = parameters[1], jPreARQueryExpression = parameters[2], dictionary = parameters[3], serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            var dictPropertiesCaption = StringExtension.ConvertToDictionary(dictionary, ",", "[", ":", "]");
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaConfig), jEntitySearch, false, false, false);
            IQueryable<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaConfig> ltResult = this.repository.Context.GetLjvLoteBancoLojaConfigByEntitySearchNoAssociations(entitySearch, jEntitySearch);
            // Obtendo o Template Report
            var listMetaData = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaConfig", true, false);
            if (dictPropertiesCaption.Count > 0)
            {
                foreach (var prop in listMetaData[0].Properties)
                {
                    prop.IsBrowsable = dictPropertiesCaption.ContainsKey(prop.Name);
                    // se existir a chave e conter o valor "" ou null, manter o caption default
                    if (prop.IsBrowsable && !dictPropertiesCaption[prop.Name].IsNullOrEmpty())
                        prop.Caption = dictPropertiesCaption[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dictPropertiesCaption.Keys.ToArray(), prop.Name) : -1;
                }
            }
            // Gerando o arquivo XML
            Beltaro.Tools.BeltaroZip zip = new Beltaro.Tools.BeltaroZip();
            // DataSourceObject names GetLjvLoteBancoLojaConfig.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = listMetaData.First(),
                // ValidLinqAR: Esses atributos DataSource são usados apenas no Report.
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.LjvLoteCargaLojaDataSource",
                DataSourceObject = "GetLjvLoteBancoLojaConfig",
                JExpressionTranslated = jPreARQueryExpression,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            // Base64 zip, as in the other report actions.
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetSampleLjvLoteBancoLojaConfig")]
        [HttpGet]
        public System.Linq.IQueryable<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaConfig> GetSampleLjvLoteBancoLojaConfig(string details)
        {
            // Up to 100 configuration rows; details is ignored here.
            var result = this.repository.Context.GetLjvLoteBancoLojaConfigByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return result.AsQueryable();
        }

        [Route("AddLjvLoteBancoLojaConfigEntitySearchId")]
        [HttpPost]
        public Guid AddLjvLoteBancoLojaConfigEntitySearchId(string[] jEntitySearch)
        {
            // Only jEntitySearch[0] is parsed and stored; the returned Guid feeds the ById action
            // below.
            return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaConfig), jEntitySearch[0], false, false, false), jEntitySearch[0]);
        }

        [Route("GetLjvLoteBancoLojaConfigByEntitySearchIdNoAssociations")]
        [HttpGet]
        public System.Linq.IQueryable<LjvLoteBancoLojaConfig> GetLjvLoteBancoLojaConfigByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Reads the search stored under entitySearchId.
            return this.repository.Context.GetLjvLoteBancoLojaConfigByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }

		[Route("GetLjvLoteBancoLojaArquivoStep")]
		[HttpGet]
		public System.Linq.IQueryable<LjvLoteBancoLojaArquivoStep> GetLjvLoteBancoLojaArquivoStep()
		{
			// Full query for the step records.
			return this.repository.Context.GetLjvLoteBancoLojaArquivoStep();
		}

		[Route("GetLjvLoteBancoLojaArquivoStepNoAssociations")]
		[HttpGet]
		public System.Linq.IQueryable<LjvLoteBancoLojaArquivoStep> GetLjvLoteBancoLojaArquivoStepNoAssociations()
		{
			return this.repository.Context.GetLjvLoteBancoLojaArquivoStepNoAssociations();
		}

		[Route("GetLjvLoteBancoLojaArquivoStepByEntitySearch")]
		[HttpGet]
		public System.Linq.IQueryable<LjvLoteBancoLojaArquivoStep> GetLjvLoteBancoLojaArquivoStepByEntitySearch(string jEntitySearch)
		{
		    string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaArquivoStep), jEntitySearch, false, false, false);
			return this.repository.Context.GetLjvLoteBancoLojaArquivoStepByEntitySearch(entitySearch, jEntitySearch);
		}

		[Route("GetLjvLoteBancoLojaArquivoStepByEntitySearchNoAssociations")]
		[HttpGet]
		public System.Linq.IQueryable<LjvLoteBancoLojaArquivoStep> GetLjvLoteBancoLojaArquivoStepByEntitySearchNoAssociations(string jEntitySearch)
		{
		    string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaArquivoStep), jEntitySearch, false, false, false);
			// Step search without associations; the composition variant further down is queried
			// separately.
			return this.repository.Context.GetLjvLoteBancoLojaArquivoStepByEntitySearchNoAssociations(entitySearch, jEntitySearch);
		}

        [Route("GetLjvLoteBancoLojaArquivoStepToExcel")]
        [HttpPost]
        public string GetLjvLoteBancoLojaArquivoStepToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0], jPreARQueryExpression = parameters[1];
            string dictionary = parameters[2];
            var dictPropertiesCaption = StringExtension.ConvertToDictionary(dictionary, ",", "[", ":", "]");
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaArquivoStep), jEntitySearch, false, false, false);
            // Two sort keys: DataHoraInicioArquivo first, then DataHoraInicio within equal values
            // of the first.
            IQueryable<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivoStep> ltResult = this.repository.Context.GetLjvLoteBancoLojaArquivoStepByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("DataHoraInicioArquivo asc, DataHoraInicio asc");
            // Obtendo o Template Report
            var listMetaData = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivoStep", false, false);
            if (dictPropertiesCaption.Count > 0)
            {
                foreach (var prop in listMetaData[0].Properties)
                {
                    prop.IsBrowsable = dictPropertiesCaption.ContainsKey(prop.Name);
                    // se existir a chave e conter o valor "" ou null, manter o caption default
                    if (prop.IsBrowsable && !dictPropertiesCaption[prop.Name].IsNullOrEmpty())
                        prop.Caption = dictPropertiesCaption[prop.Name];
                    // Same visibility and ordering rules as the other Excel actions.
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dictPropertiesCaption.Keys.ToArray(), prop.Name) : -1;
                }
            }
            // Gerando o arquivo XML
            if ((ltResult.Count() * listMetaData[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport()
                    {
                        Entities = ltResult,
                        Metadata = listMetaData.First(),
                        JExpressionTranslated = jPreARQueryExpression
                    },
                }));
            // Paginated branch, named after LjvLoteBancoLojaArquivoStep.
            return ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivoStep>.CreateExcelDocumentFileMapPath(nameof(LjvLoteBancoLojaArquivoStep), new ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivoStep>.EntitiesToExport[]
                {
                    new ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivoStep>.EntitiesToExport()
                    {
                        Entities = ltResult,
                        Metadata = listMetaData.First(),
                        JExpressionTranslated = jPreARQueryExpression
                    },
                });
        }

        /// <summary>
        /// Report definition for step records.
        /// </summary>
        [Route("GetLjvLoteBancoLojaArquivoStepToReportXml")]
        [HttpPost]
        public string GetLjvLoteBancoLojaArquivoStepToReportXml(string[] parameters)
        {
            string reportName = parameters[0], jEntitySearch = parameters[1], jPreARQueryExpression = parameters[2], dictionary = parameters[3], serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            var dictPropertiesCaption = StringExtension.ConvertToDictionary(dictionary, ",", "[", ":", "]");
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaArquivoStep), jEntitySearch, false, false, false);
            IQueryable<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivoStep> ltResult = this.repository.Context.GetLjvLoteBancoLojaArquivoStepByEntitySearchNoAssociations(entitySearch, jEntitySearch);
            // Obtendo o Template Report
            var listMetaData = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivoStep", true, false);
            if (dictPropertiesCaption.Count > 0)
            {
                foreach (var prop in listMetaData[0].Properties)
                {
                    prop.IsBrowsable = dictPropertiesCaption.ContainsKey(prop.Name);
                    // se existir a chave e conter o valor "" ou null, manter o caption default
                    if (prop.IsBrowsable && !dictPropertiesCaption[prop.Name].IsNullOrEmpty())
                        prop.Caption = dictPropertiesCaption[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dictPropertiesCaption.Keys.ToArray(), prop.Name) : -1;
                }
            }
            // Gerando o arquivo XML
            Beltaro.Tools.BeltaroZip zip = new Beltaro.Tools.BeltaroZip();
            // DataSourceObject names GetLjvLoteBancoLojaArquivoStep.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = listMetaData.First(),
                // ValidLinqAR: Esses atributos DataSource são usados apenas no Report.
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.LjvLoteCargaLojaDataSource",
                DataSourceObject = "GetLjvLoteBancoLojaArquivoStep",
                JExpressionTranslated = jPreARQueryExpression,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetSampleLjvLoteBancoLojaArquivoStep")]
        [HttpGet]
        public System.Linq.IQueryable<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivoStep> GetSampleLjvLoteBancoLojaArquivoStep(string details)
        {
            // Up to 100 step rows, with details ignored.
            var result = this.repository.Context.GetLjvLoteBancoLojaArquivoStepByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return result.AsQueryable();
        }

        [Route("AddLjvLoteBancoLojaArquivoStepEntitySearchId")]
        [HttpPost]
        public Guid AddLjvLoteBancoLojaArquivoStepEntitySearchId(string[] jEntitySearch)
        {
            // Same caching as the other entities, parsed against the step type.
            return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaArquivoStep), jEntitySearch[0], false, false, false), jEntitySearch[0]);
        }

        [Route("GetLjvLoteBancoLojaArquivoStepByEntitySearchIdNoAssociations")]
        [HttpGet]
        public System.Linq.IQueryable<LjvLoteBancoLojaArquivoStep> GetLjvLoteBancoLojaArquivoStepByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Pairs with AddLjvLoteBancoLojaArquivoStepEntitySearchId.
            return this.repository.Context.GetLjvLoteBancoLojaArquivoStepByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }

		[Route("GetLjvLoteBancoLojaUpload")]
		[HttpGet]
		public System.Linq.IQueryable<LjvLoteBancoLojaUpload> GetLjvLoteBancoLojaUpload()
		{
			// Full query for upload records.
			return this.repository.Context.GetLjvLoteBancoLojaUpload();
		}

		[Route("GetLjvLoteBancoLojaUploadNoAssociations")]
		[HttpGet]
		public System.Linq.IQueryable<LjvLoteBancoLojaUpload> GetLjvLoteBancoLojaUploadNoAssociations()
		{
			return this.repository.Context.GetLjvLoteBancoLojaUploadNoAssociations();
		}

		[Route("GetLjvLoteBancoLojaUploadByEntitySearch")]
		[HttpGet]
		public System.Linq.IQueryable<LjvLoteBancoLojaUpload> GetLjvLoteBancoLojaUploadByEntitySearch(string jEntitySearch)
		{
		    string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaUpload), jEntitySearch, false, false, false);
			return this.repository.Context.GetLjvLoteBancoLojaUploadByEntitySearch(entitySearch, jEntitySearch);
		}

		[Route("GetLjvLoteBancoLojaUploadByEntitySearchNoAssociations")]
		[HttpGet]
		public System.Linq.IQueryable<LjvLoteBancoLojaUpload> GetLjvLoteBancoLojaUploadByEntitySearchNoAssociations(string jEntitySearch)
		{
		    string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaUpload), jEntitySearch, false, false, false);
			// Upload search without associations, used by the export and sample actions.
			return this.repository.Context.GetLjvLoteBancoLojaUploadByEntitySearchNoAssociations(entitySearch, jEntitySearch);
		}

        /// <summary>
        /// Excel export for upload records.
        /// </summary>
        [Route("GetLjvLoteBancoLojaUploadToExcel")]
        [HttpPost]
        public string GetLjvLoteBancoLojaUploadToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0], jPreARQueryExpression = parameters[1];
            string dictionary = parameters[2];
            var dictPropertiesCaption = StringExtension.ConvertToDictionary(dictionary, ",", "[", ":", "]");
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaUpload), jEntitySearch, false, false, false);
            // Ordered by IdLjvLoteBancoLojaUpload.
            IQueryable<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaUpload> ltResult = this.repository.Context.GetLjvLoteBancoLojaUploadByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdLjvLoteBancoLojaUpload asc");
            // Obtendo o Template Report
            var listMetaData = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaUpload", false, false);
            if (dictPropertiesCaption.Count > 0)
            {
                foreach (var prop in listMetaData[0].Properties)
                {
                    prop.IsBrowsable = dictPropertiesCaption.ContainsKey(prop.Name);
                    // se existir a chave e conter o valor "" ou null, manter o caption default
                    if (prop.IsBrowsable && !dictPropertiesCaption[prop.Name].IsNullOrEmpty())
                        prop.Caption = dictPropertiesCaption[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dictPropertiesCaption.Keys.ToArray(), prop.Name) : -1;
                }
            }
            // Gerando o arquivo XML
            if ((ltResult.Count() * listMetaData[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport()
                    {
                        Entities = ltResult,
                        Metadata = listMetaData.First(),
                        JExpressionTranslated = jPreARQueryExpression
                    },
                }));
            // Paginated branch, named after LjvLoteBancoLojaUpload.
            return ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaUpload>.CreateExcelDocumentFileMapPath(nameof(LjvLoteBancoLojaUpload), new ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaUpload>.EntitiesToExport[]
                {
                    new ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaUpload>.EntitiesToExport()
                    {
                        Entities = ltResult,
                        Metadata = listMetaData.First(),
                        JExpressionTranslated = jPreARQueryExpression
                    },
                });
        }

        /// <summary>
        /// Report definition for upload records.
        /// </summary>
        [Route("GetLjvLoteBancoLojaUploadToReportXml")]
        [HttpPost]
        public string GetLjvLoteBancoLojaUploadToReportXml(string[] parameters)
        {
            string reportName = parameters[0], jEntitySearch = parameters[1], jPreARQueryExpression = parameters[2], dictionary = parameters[3], serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            var dictPropertiesCaption = StringExtension.ConvertToDictionary(dictionary, ",", "[", ":", "]");
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaUpload), jEntitySearch, false, false, false);
            IQueryable<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaUpload> ltResult = this.repository.Context.GetLjvLoteBancoLojaUploadByEntitySearchNoAssociations(entitySearch, jEntitySearch);
            // Obtendo o Template Report
            var listMetaData = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaUpload", true, false);
            if (dictPropertiesCaption.Count > 0)
            {
                foreach (var prop in listMetaData[0].Properties)
                {
                    prop.IsBrowsable = dictPropertiesCaption.ContainsKey(prop.Name);
                    // se existir a chave e conter o valor "" ou null, manter o caption default
                    if (prop.IsBrowsable && !dictPropertiesCaption[prop.Name].IsNullOrEmpty())
                        prop.Caption = dictPropertiesCaption[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dictPropertiesCaption.Keys.ToArray(), prop.Name) : -1;
                }
            }
            // Gerando o arquivo XML
            Beltaro.Tools.BeltaroZip zip = new Beltaro.Tools.BeltaroZip();
            // DataSourceObject names GetLjvLoteBancoLojaUpload.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = listMetaData.First(),
                // ValidLinqAR: Esses atributos DataSource são usados apenas no Report.
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.LjvLoteCargaLojaDataSource",
                DataSourceObject = "GetLjvLoteBancoLojaUpload",
                JExpressionTranslated = jPreARQueryExpression,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetSampleLjvLoteBancoLojaUpload")]
        [HttpGet]
        public System.Linq.IQueryable<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaUpload> GetSampleLjvLoteBancoLojaUpload(string details)
        {
            // Up to 100 upload rows, with details ignored.
            var result = this.repository.Context.GetLjvLoteBancoLojaUploadByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return result.AsQueryable();
        }

        [Route("AddLjvLoteBancoLojaUploadEntitySearchId")]
        [HttpPost]
        public Guid AddLjvLoteBancoLojaUploadEntitySearchId(string[] jEntitySearch)
        {
            // Stores the parsed upload search; the Guid goes to the ById action below.
            return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaUpload), jEntitySearch[0], false, false, false), jEntitySearch[0]);
        }

        [Route("GetLjvLoteBancoLojaUploadByEntitySearchIdNoAssociations")]
        [HttpGet]
        public System.Linq.IQueryable<LjvLoteBancoLojaUpload> GetLjvLoteBancoLojaUploadByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Reads the upload search stored under entitySearchId.
            return this.repository.Context.GetLjvLoteBancoLojaUploadByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }

		/// <summary>
		/// Only a search variant exists for the composition type; there is no unfiltered getter and
		/// no cached-search pair.
		/// </summary>
		[Route("GetLjvLoteBancoLojaArquivoStepParentCompositionByEntitySearchNoAssociations")]
		[HttpGet]
		public System.Linq.IQueryable<LjvLoteBancoLojaArquivoStepParentComposition> GetLjvLoteBancoLojaArquivoStepParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
		{
		    // Parsed against the composition type; unlike the composition export actions below,
		    // the JSON is not rewritten first.
		    string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaArquivoStepParentComposition), jEntitySearch, false, false, false);
			return this.repository.Context.GetLjvLoteBancoLojaArquivoStepParentCompositionByEntitySearchNoAssociations(entitySearch, jEntitySearch);
		}

        /// <summary>
        /// Excel export over the composition type, using the step type's metadata for columns.
        /// </summary>
        [Route("GetLjvLoteBancoLojaArquivoStepParentCompositionToExcel")]
        [HttpPost]
        public string GetLjvLoteBancoLojaArquivoStepParentCompositionToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0], jPreARQueryExpression = parameters[1];
            string dictionary = parameters[2];
            var dictPropertiesCaption = StringExtension.ConvertToDictionary(dictionary, ",", "[", ":", "]");
            
// The search JSON is rewritten before parsing so that blocks written for the step type name the
// composition type. For example, LjvLoteBancoLojaArquivoStep{ becomes
// LjvLoteBancoLojaArquivoStepParentComposition{. The order of the two replacements does not
// matter, because the file-type pattern ending in Arquivo{ never occurs inside either step name.
jEntitySearch = jEntitySearch.Replace("LjvLoteBancoLojaArquivoStep{", "LjvLoteBancoLojaArquivoStepParentComposition{");
// Blocks written for LjvLoteBancoLojaArquivo are renamed the same way, so filters aimed at either
// the file or the step end up on the one composition type.
jEntitySearch = jEntitySearch.Replace("LjvLoteBancoLojaArquivo{", "LjvLoteBancoLojaArquivoStepParentComposition{");
// The rewritten text is parsed and also passed on as the raw JSON, so the Context receives the
// renamed form in both arguments.
string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaArquivoStepParentComposition), jEntitySearch, false, false, false);
            // Sorted like the step export: first DataHoraInicioArquivo, then DataHoraInicio.
            IQueryable<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivoStepParentComposition> ltResult = this.repository.Context.GetLjvLoteBancoLojaArquivoStepParentCompositionByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("DataHoraInicioArquivo asc, DataHoraInicio asc");
            // Obtendo o Template Report
            var listMetaData = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivoStep", false, false);
            // The metadata fetched above belongs to LjvLoteBancoLojaArquivoStep, not the
            // composition, so captions, visibility and order come from the step type's properties.
            if (dictPropertiesCaption.Count > 0)
            {
                foreach (var prop in listMetaData[0].Properties)
                {
                    prop.IsBrowsable = dictPropertiesCaption.ContainsKey(prop.Name);
                    // se existir a chave e conter o valor "" ou null, manter o caption default
                    if (prop.IsBrowsable && !dictPropertiesCaption[prop.Name].IsNullOrEmpty())
                        prop.Caption = dictPropertiesCaption[prop.Name];
                    // Keys of the dictionary are matched against step property names, for the
                    // reason given above.
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dictPropertiesCaption.Keys.ToArray(), prop.Name) : -1;
                }
            }
            // Gerando o arquivo XML
            if ((ltResult.Count() * listMetaData[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport()
                    {
                        Entities = ltResult,
                        Metadata = listMetaData.First(),
                        JExpressionTranslated = jPreARQueryExpression
                    },
                }));
            // The paginated file is named after LjvLoteBancoLojaArquivoStep, matching the metadata
            // rather than the queried composition type.
            return ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivoStepParentComposition>.CreateExcelDocumentFileMapPath(nameof(LjvLoteBancoLojaArquivoStep), new ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivoStepParentComposition>.EntitiesToExport[]
                {
                    new ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivoStepParentComposition>.EntitiesToExport()
                    {
                        Entities = ltResult,
                        Metadata = listMetaData.First(),
                        JExpressionTranslated = jPreARQueryExpression
                    },
                });
        }

        [Route("GetLjvLoteBancoLojaArquivoStepParentCompositionToReportXml")]
        [HttpPost]
        public string GetLjvLoteBancoLojaArquivoStepParentCompositionToReportXml(string[] parameters)
        {
            // Same six-position layout as the other report actions.
            string reportName = parameters[0], jEntitySearch = parameters[1], jPreARQueryExpression = parameters[2], dictionary = parameters[3], serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            var dictPropertiesCaption = StringExtension.ConvertToDictionary(dictionary, ",", "[", ":", "]");
            // As in the Excel path, the entity names of the search are renamed to the composition
            // type; the renamed search is stored in the report.
            jEntitySearch = jEntitySearch.Replace("LjvLoteBancoLojaArquivoStep{", "LjvLoteBancoLojaArquivoStepParentComposition{");
            jEntitySearch = jEntitySearch.Replace("LjvLoteBancoLojaArquivo{", "LjvLoteBancoLojaArquivoStepParentComposition{");
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaArquivoStepParentComposition), jEntitySearch, false, false, false);
            IQueryable<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivoStepParentComposition> ltResult = this.repository.Context.GetLjvLoteBancoLojaArquivoStepParentCompositionByEntitySearchNoAssociations(entitySearch, jEntitySearch);
            // Obtendo o Template Report
            var listMetaData = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivoStep", true, false);
            // Step metadata again, fetched with the first flag true as in the other report
            // actions.
            if (dictPropertiesCaption.Count > 0)
            {
                foreach (var prop in listMetaData[0].Properties)
                {
                    prop.IsBrowsable = dictPropertiesCaption.ContainsKey(prop.Name);
                    // se existir a chave e conter o valor "" ou null, manter o caption default
                    if (prop.IsBrowsable && !dictPropertiesCaption[prop.Name].IsNullOrEmpty())
                        prop.Caption = dictPropertiesCaption[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dictPropertiesCaption.Keys.ToArray(), prop.Name) : -1;
                }
            }
            // Gerando o arquivo XML
            Beltaro.Tools.BeltaroZip zip = new Beltaro.Tools.BeltaroZip();
            // DataSourceObject names the composition getter, while Metadata describes the step
            // type; JQueryExpression carries the renamed search.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = listMetaData.First(),
                // ValidLinqAR: Esses atributos DataSource são usados apenas no Report.
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.LjvLoteCargaLojaDataSource",
                DataSourceObject = "GetLjvLoteBancoLojaArquivoStepParentComposition",
                JExpressionTranslated = jPreARQueryExpression,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            // Base64 of the template and the two assemblies.
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetSampleLjvLoteBancoLojaArquivoStepParentComposition")]
        [HttpGet]
        public System.Linq.IQueryable<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivoStepParentComposition> GetSampleLjvLoteBancoLojaArquivoStepParentComposition(string details)
        {
            // Up to 100 composition rows with no parsed search; details is ignored.
            var result = this.repository.Context.GetLjvLoteBancoLojaArquivoStepParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return result.AsQueryable();
        }


        /// <summary>
        /// Accepts a Breeze save bundle for the entity types registered with the repository.
        /// </summary>
        [Route("SaveChanges")]
        [HttpPost]
        public Breeze.ContextProvider.SaveResult SaveChanges(Newtonsoft.Json.Linq.JObject saveBundle)
        {
            // The bundle goes to the repository as received; this action does no checks of its
            // own.
            Breeze.ContextProvider.SaveResult result = this.repository.SaveChanges(saveBundle);
            // The Context is disposed straight after the save while _repository still refers to
            // it, so nothing later on this controller instance may use the repository.
            this.repository.Context.Dispose();
            // The SaveResult is returned after disposal.
            return result;
        }

    }
}
