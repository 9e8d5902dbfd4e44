/*
 * Web API controller that imports NF-e XML into LnfNotaFiscalXmlImpDireta records and serves the
 * queries, exports and saves around them. The hand-written actions at the top read request data
 * from a JSON body, a multipart form or the query string. They pass it to a lazily created
 * NotaFiscalXMLImpDiretaUseCase or PfjUseCase and return the response object unchanged. The
 * remaining actions share one lazily built DataServiceRepository, whose context serves metadata,
 * lookups, filtered IQueryable results, Excel and report exports, and Breeze saves. The export
 * actions take a positional string array and reshape the entity metadata before generating output,
 * so callers must keep the element order. SaveChanges disposes the shared context, so nothing
 * should use it afterwards in the same controller instance.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Adm.NF.BV.ImportaXml;
using Beltaro.Adm.NF.BV.UseCase;
using Beltaro.Adm.NF.BV.UseCase.Contracts;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Text;
using System.Web;
using System.Web.Http;
using System.Net.Http;
using System.Web.Http.Controllers;
using Breeze.ContextProvider;


namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    #region "CONTROLLERS"
    /// <summary>
    /// Fornece meios para requisitar informações e executar ações para manipulação das informações para a entidade 'LnfNotaFiscalXmlImpDireta'.
    /// </summary>
    [System.Web.Http.RoutePrefix("BeltaroAdmNfImportaXml")]
    [Breeze.WebApi2.BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmNfImportaXmlController : ApiController
    {
        /// <summary>
        /// Backing field for NotaFiscalXMLImpDiretaUseCase; it stays null until the property is
        /// first read.
        /// </summary>
        private INotaFiscalXMLImpDiretaUseCase _notaFiscalXMLImpDiretaUseCase;

        /// <summary>
        /// Creates the use case on first access and reuses it for the rest of this controller
        /// instance. There is no setter, so the concrete NotaFiscalXMLImpDiretaUseCase is the only
        /// implementation the actions below can reach.
        /// </summary>
        public INotaFiscalXMLImpDiretaUseCase NotaFiscalXMLImpDiretaUseCase
        {
            get
            {
                if (_notaFiscalXMLImpDiretaUseCase == null)
                    _notaFiscalXMLImpDiretaUseCase = new NotaFiscalXMLImpDiretaUseCase();
                return _notaFiscalXMLImpDiretaUseCase;
            }
        }

        /// <summary>
        /// Backing field for PfjUseCase. When it is preset through the property setter, the getter
        /// never creates its own instance.
        /// </summary>
        private IPfjUseCase _IPfjUseCase;

        /// <summary>
        /// Cell budget for Excel exports, counted as rows multiplied by browsable columns. At or
        /// above it, the paginated exporter is used instead of the in-memory one. For example,
        /// 100,000 rows times 23 columns is exactly 2,300,000, which takes the paginated path.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Creates a PfjUseCase only when none has been assigned, so an IPfjUseCase set through the
        /// setter before the first read replaces it for every later call.
        /// </summary>
        public IPfjUseCase PfjUseCase
        {
            get
            {
                if (_IPfjUseCase == null)
                    _IPfjUseCase = new PfjUseCase();
                return _IPfjUseCase;
            }
            set
            {
                _IPfjUseCase = value;
            }
        }

        /// <summary>
        /// Carregar Xml da Nota no Banco e deixar o objeto pronto para edição
        /// </summary>
        /// O IdFilial tem que ter sido o lojaDestino do Xml da nota importada ou lojaOrigem no caso de outras operações.
        /// <returns>Lnf Nota Fiscal Xml Imp</returns>
        [System.Web.Http.Route("CarregarXML")]
        [System.Web.Http.HttpPost]
        [BeltaroAdmNfImportaXmlControllerAuthorize]
        public NotaFiscalXMLImpDiretaResponse CarregarXML()
        {
            // Reads the whole request body synchronously and parses it as untyped JSON. Every
            // field below is therefore looked up by name at runtime through dynamic binding, and a
            // missing or mistyped field only fails at the point where it is used.
            dynamic jObjectImp = Newtonsoft.Json.JsonConvert.DeserializeObject(this.Request.Content.ReadAsStringAsync().Result);

            // XML must be a JSON array of objects with Key and Value members. The note's XML text
            // arrives split across these entries.
            List<KeyValuePair<String, String>> xmlKeyValues = jObjectImp.XML.ToObject<List<KeyValuePair<string, string>>>();

            // A missing serie field gives null, which is passed on without checks.
            string serie = jObjectImp.serie;

            DateTime dtEmissao;
            // The emission date is parsed with the server's current culture. A missing or
            // unparsable value does not fail the request; it falls back to DateTime.MinValue, and
            // the use case receives that value.
            if (!DateTime.TryParse((string)jObjectImp.dataEmissao, out dtEmissao))
            {
                dtEmissao = DateTime.MinValue;
            }

            // Both ids are converted at runtime from the dynamic JSON values to int, so they must
            // be present and convertible. The null-conditional operator only covers a null root
            // object, not a null field.
            int idSerie = jObjectImp?.idSerie;
            int idFilialPfj = jObjectImp?.idFilialPfj;


            // Rebuilds the XML by appending each entry's Value in list order; keys are ignored.
            // For example, values "<a>" and "</a>" in that order give "<a></a>", while the reverse
            // order gives "</a><a>". An empty list yields an empty string.
            StringBuilder xml = new StringBuilder();
            foreach (var item in xmlKeyValues)
            {
                xml.Append(item.Value);
            }

            string xmlString = xml.ToString();
            // The joined XML and the four parsed fields go to the use case in a single call, and
            // its response object is returned to the client without changes.
            var nfImpDiretaResponse = NotaFiscalXMLImpDiretaUseCase.ImportarNotaFiscalXmlImpDireta(xmlString, serie, dtEmissao, idSerie, idFilialPfj);

            return nfImpDiretaResponse;
        }

        /// <summary>
        /// Busca Nota Fiscal Xml Importada por Id Fiscal.
        /// </summary>
        /// <param name="idNfImp"></param>
        /// <returns></returns>
        [System.Web.Http.Route("CarregarXMLImportado")]
        [System.Web.Http.HttpGet]
        [BeltaroAdmNfImportaXmlControllerAuthorize]
        public NotaFiscalXMLImpDiretaResponse CarregarXMLImportado(int idNfImp)
        {
            // Pass-through: fetches the stored import for the given id through the use case and
            // returns its answer as is.
            var nota = NotaFiscalXMLImpDiretaUseCase.BuscaXmlGeradoPorId(idNfImp);

            return nota;
        }

        /// <summary>
        /// Loads the items of an imported note for the user interface by delegating to the use
        /// case. The id is bound from the query string as a long here, while CarregarXMLImportado
        /// binds its id as an int.
        /// </summary>
        [System.Web.Http.Route("CarregaItensNotaImpParaUX")]
        [System.Web.Http.HttpGet]
        [BeltaroAdmNfImportaXmlControllerAuthorize]
        public NotaFiscalXMLImpDiretaResponse CarregaItensNotaImpParaUX(long idNotaFiscalXmlImpDireta)
        {
            return NotaFiscalXMLImpDiretaUseCase.CarregaItensNotadeImportacaoParaUX(idNotaFiscalXmlImpDireta);
        }

        /// <summary>
        /// Carrega DANFE NFe do banco e serializa em base64
        /// </summary>
        /// <returns>string do danfe em base64</returns>
        [System.Web.Http.HttpPost]
        [System.Web.Http.Route("CarregaDanfe")]
        [BeltaroAdmNfImportaXmlControllerAuthorize]
        public string CarregaDanfe()
        {
            // Only multipart bodies are handled. Any other content type gets an empty string back
            // instead of an error status.
            if (!Request.Content.IsMimeMultipartContent())
            {
                return "";
            }

            // Buffers every part of the body in memory. Wait blocks the request thread until all
            // parts have been read.
            MultipartMemoryStreamProvider provider = new MultipartMemoryStreamProvider();
            Request.Content.ReadAsMultipartAsync(provider).Wait();

            // If no idNotaImp part arrives, this default of 0 is what the use case receives.
            long idNfImp = 0;

            foreach (HttpContent task in provider.Contents)
            {
                // Each part must carry a Content-Disposition header. Its name usually arrives
                // quoted, so the quotes are trimmed before matching. Parts with any other name are
                // ignored, and if idNotaImp appears more than once, the last one wins.
                switch (task.Headers.ContentDisposition.Name.Trim('\"'))
                {
                    case "idNotaImp":
                        // The part body is decoded as UTF-8 text and parsed with int.Parse. It
                        // must be a plain integer within the int range even though idNfImp is a
                        // long; text such as "12a" throws FormatException.
                        byte[] byteArray = task.ReadAsByteArrayAsync().Result;
                        var strObject = Encoding.UTF8.GetString(byteArray);
                        idNfImp = int.Parse(strObject);
                        break;
                }
            }
            // The use case result is returned unchanged. CarregaDanfeXmlImp makes the same call,
            // with the id taken from the URI instead.
            string danfePdf = NotaFiscalXMLImpDiretaUseCase.GeraDanfeNotaFiscalXmlImportacao(idNfImp);

            return danfePdf;
        }

        /// <summary>
        /// Retorna o CNPJ completo e IE do Emissor (PFJ)
        /// </summary>
        /// <param name="idFilial">
        /// int:  IdFilial da PFJ Origem (emitente)
        /// </param>
        /// <returns></returns>
        [System.Web.Http.Route("BuscaCnpjEmissor")]
        [System.Web.Http.HttpGet]
        [BeltaroAdmNfImportaXmlControllerAuthorize]
        public PfjResponse BuscaCnpjEmissor(int idFilial)
        {
            // Delegates straight to PfjUseCase, so whatever implementation was assigned through
            // the setter answers here.
            var pfj = PfjUseCase.BuscaPFJ(idFilial);

            return pfj;
        }

        /// <summary>
        /// Inutiliza numeração da Nota Caso problema na Compilação do XML.
        /// </summary>
        /// 
        /// <param name="idNotaFiscalXmlImpDireta">
        /// int32:  id referente a tabela LNFNotaFiscalXmlImpDireta
        /// </param>
        /// 
        /// <param name="justitificativa">
        /// String justificado pela empresa referente a nota descartada.
        /// </param>
        /// 
        /// <param name="IdFilialPfj">
        /// Int IdFilial ref. a PFJ Origem (emissor)
        /// </param>
        /// 
        [System.Web.Http.Route("InutilizarNotaFiscalImportada")]
        [System.Web.Http.HttpGet]
        [BeltaroAdmNfImportaXmlControllerAuthorize]
        public NotaFiscalXMLImpDiretaResponse InutilizarNotaFiscalImportada(long idNotaFiscalXmlImpDireta, string justitificativa, int idFilialPfj)
        {

            // The justification and the issuer filial id travel in the query string of a GET. They
            // are passed to the use case untouched, with no checks made here.
            var resul = NotaFiscalXMLImpDiretaUseCase.InutilizarNotaFiscalImportacao(idNotaFiscalXmlImpDireta, justitificativa, idFilialPfj);

            return resul;
        }

        /// <summary>
        /// Obtem base 64 de Nota Fiscal XML Importada por Id de Nota Importada.
        /// </summary>
        /// <param name="idNotaImp">
        /// long:  id de nota importada.
        /// </param>
        /// 
        /// <returns></returns>
        [System.Web.Http.Route("CarregaDanfeXmlImp")]
        [System.Web.Http.HttpPost]
        [BeltaroAdmNfImportaXmlControllerAuthorize]
        public string CarregaDanfeXmlImp(long idNotaImp)
        {
            // Same DANFE generation as CarregaDanfe, but Web API binds the id from the URI as a
            // simple type. The POST body is never read.
            return NotaFiscalXMLImpDiretaUseCase.GeraDanfeNotaFiscalXmlImportacao(idNotaImp);
        }

        /// <summary>
        /// Gets the repository.
        /// </summary>
        /// <value>The repository.</value>
        private DataServiceRepository<ImportaXmlDomainService> repository
        {
            get
            {
                // The repository is built once per controller instance and registers the two
                // entity types this service handles. IsSecure is set on its context right after
                // creation, before the getter first returns it.
                if (this._repository == null)
                {
                    this._repository = new DataServiceRepository<ImportaXmlDomainService>(new[]{typeof(LnfNotaFiscalXmlImpDireta), typeof(LnfNotaFiscalXmlImpDiretaLog)});
                        this._repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        /// <summary>
        /// Backing field for repository; null until the first action touches the repository
        /// context.
        /// </summary>
        private DataServiceRepository<ImportaXmlDomainService> _repository = null;

        #region SERVICES
        
        /// <summary>
        /// Loads the assembly information.
        /// </summary>
        /// <returns>System.Object.</returns>
        [System.Web.Http.Route("AssemblyInfo")]
        [System.Web.Http.HttpGet]
        public object AssemblyInfo()
        {
            // Returns the full names of this controller's assembly and the domain service's
            // assembly, together with the model assembly name reported by the context. Reading the
            // context builds the repository if needed.
            return new
            {
                Controller = typeof(BeltaroAdmNfImportaXmlController).Assembly.FullName,
                Service = typeof(ImportaXmlDomainService).Assembly.FullName,
                ModelAssemblyName = this.repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>
        /// Recupera os domínios referentes a versão do cliente específico.
        /// </summary>
        /// <param name="erp">Erp</param>
        /// <returns>String</returns>
        [System.Web.Http.Route("GetClientDomains")]
        [System.Web.Http.HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            // Delegates to the repository context; erp defaults to false when it is absent from
            // the query string.
            var result = this.repository.Context.GetClientDomains(erp);
            return result;
        }

        /// <summary>
        /// Recupera os serviços referentes a versão do cliente específico.
        /// </summary>
        /// <param name="erp">Erp</param>
        /// <returns>String</returns>
        [System.Web.Http.Route("GetClientService")]
        [System.Web.Http.HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            // Same pattern as GetClientDomains, asking the context for client services instead.
            var result = this.repository.Context.GetClientService(erp);
            return result;
        }

        /// <summary>
        /// Recupera os serviços referentes a versão do cliente específico.
        /// </summary>
        /// <param name="erp">Erp</param>
        /// <param name="entityName">Nome do tipo da entidade na qual o ClientFactory será buscado</param>
        /// <returns>String</returns>
        [System.Web.Http.Route("GetClientFactory")]
        [System.Web.Http.HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            // entityName is passed exactly as given. Unlike GetMetaData, no namespace prefix is
            // added here.
            var result = this.repository.Context.GetClientFactory(entityName, erp);
            return result;
        }

        /// <summary>
        /// Recupera os Serviços (Services) referentes a versão do cliente específico.
        /// </summary>
        /// <param name="erp">Erp</param>
        /// <param name="entityName">Nome do tipo da entidade na qual o ClientServices será buscado</param>
        /// <returns>String</returns>
        [System.Web.Http.Route("GetClientFactoryCustomEvents")]
        [System.Web.Http.HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            // Same pass-through as GetClientFactory, asking for the custom events of the named
            // entity.
            var result = this.repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return result;
        }

        /// <summary>
        /// Gets the meta data.
        /// </summary>
        /// <param name="entityName">The entity name.</param>
        /// <returns>Returns the metadata information for entities on this service.</returns>
        [System.Web.Http.Route("GetMetaData")]
        [System.Web.Http.HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The short entity name is prefixed with this service's model namespace, so callers
            // pass a name such as "LnfNotaFiscalXmlImpDireta" rather than the full type name.
            var fullEntityName = "Beltaro.Adm.NF.BV.ImportaXml." + entityName;
            var entities = this.repository.Context.GetMetaDataObject(fullEntityName, false, true);

            // With allComposition set, the whole list from the context is returned. Otherwise only
            // entries whose ClassName equals the short name are kept, so this filter compares
            // against the unprefixed name.
            return allComposition ? entities : entities.Where(e => e.ClassName == entityName).ToList();
        }

        /// <summary>
        /// Recupera a informação (nome e rota) de segurança para este serviço
        /// </summary>
        /// <returns></returns>
        [System.Web.Http.Route("GetSecurityInfo")]
        [System.Web.Http.HttpGet]
        public string[] GetSecurityInfo()
        {
            // Fixed values: the module name, this controller's route prefix, and that prefix
            // followed by the literal ActionName.
            return new[] { "Beltaro.Adm.NF.BV", "BeltaroAdmNfImportaXml", "BeltaroAdmNfImportaXml/ActionName" };
        }

        [System.Web.Http.Route("GetEntities")]
        [System.Web.Http.HttpGet]
        public object[] GetEntities()
        {
            // Always throws, so every call to this route ends in an error response.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        /// <summary>
        /// Método para buscar os dados que compõem um relatório (template) pré-definido no projeto.
        /// </summary>
        /// <param name="reportPath">Caminho do relatório</param>
        /// <returns>Arquivo compactado com o relatório (template) que será apresentado na tela.</returns>
        [System.Web.Http.Route("GetTemplateReport")]
        [System.Web.Http.HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Zips the template file resolved from reportPath together with the two module
            // assemblies from the site's bin folder, and returns the zip as base64 text.
            // HttpContext.Current must be available, which ties this action to ASP.NET hosting.
            var zip = new BeltaroZip();
            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));

            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Método para buscar os dados fonte para montagem de um relatório (Preview).
        /// </summary>
        /// <returns>Arquivo compactado para o relatório (Preview) que será apresentado na tela.</returns>
        [System.Web.Http.Route("GetReportDataSource")]
        [System.Web.Http.HttpGet]
        public string GetReportDataSource()
        {
            // Builds the same zip as GetTemplateReport without a template file, holding only the
            // two assemblies.
            var zip = new BeltaroZip();
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Return Meta Data Information for Domains.
        /// </summary>
        /// <param name="domainNames">Domain Names - Ex: 'Cargo,Condicao'</param>
        /// <returns>Convention Values</returns>
        [System.Web.Http.Route("GetDomainsInfo")]
        [System.Web.Http.HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Passes domainNames to DomainHelper as received.
            return Domains.DomainHelper.GetDomainsInfo(domainNames);
        }

        /// <summary>
        /// Gets the domain values.
        /// </summary>
        /// <param name="domainName">Name of the domain.</param>
        /// <returns>Dictionary&lt;System.String, System.String&gt;.</returns>
        [System.Web.Http.Route("GetDomainValues")]
        [System.Web.Http.HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            // Passes domainName straight to DomainHelper and returns its string-to-string
            // dictionary.
            return Domains.DomainHelper.GetDomainValues(domainName);
        }
        
        #region OPERATIONS

        #region GetAllLookUpMvdDocumentoSerie

        /// <summary>
        /// Retorna todos os registros da entidade LookUpMvdDocumentoSerie.
        /// </summary>
        [BeltaroAdmNfImportaXmlControllerAuthorize]
        [System.Web.Http.Route("GetAllLookUpMvdDocumentoSerie")]
        [System.Web.Http.HttpGet]
        public IQueryable<ImportaXml.LookUpMvdDocumentoSerie> GetAllLookUpMvdDocumentoSerie()
        {
            // Returns the context's IQueryable without materializing it here, which leaves the
            // Breeze controller free to apply client query options to it.
            return repository.Context.GetAllLookUpMvdDocumentoSerie();
        }

        /// <summary>
        /// Retorna o(s) registro(s) do LookUp na qual a propriedade informada possui o valor procurado.
        /// </summary>
        [BeltaroAdmNfImportaXmlControllerAuthorize]
        [System.Web.Http.Route("GetLookUpMvdDocumentoSerieByEntitySearch")]
        [System.Web.Http.HttpGet]
        public IQueryable<ImportaXml.LookUpMvdDocumentoSerie> GetLookUpMvdDocumentoSerieByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Lookup search JSON is parsed without an entity type, unlike the entity queries
            // below, which pass typeof and three false flags. It is paired with the property name
            // to search on.
            return repository.Context.GetLookUpMvdDocumentoSerieByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region GetAllLookUpTbcFilial

        /// <summary>
        /// Retorna todos os registros da entidade LookUpTbcFilial.
        /// </summary>
        [BeltaroAdmNfImportaXmlControllerAuthorize]
        [System.Web.Http.Route("GetAllLookUpTbcFilial")]
        [System.Web.Http.HttpGet]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            // Same shape as the document series lookup, for filial records.
            return repository.Context.GetAllLookUpTbcFilial();
        }

        /// <summary>
        /// Retorna o(s) registro(s) do LookUp na qual a propriedade informada possui o valor procurado.
        /// </summary>
        [BeltaroAdmNfImportaXmlControllerAuthorize]
        [System.Web.Http.Route("GetLookUpTbcFilialByEntitySearch")]
        [System.Web.Http.HttpGet]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Same parsing as the document series lookup search, applied to filial records.
            return repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region BM Entity
      
        /// <summary>
        /// Retorna as propriedades para a entidade informada ou Parent.Childs informado.
        /// </summary>
        /// <param name="entityName"></param>
        /// <param name="parentDataPath"></param>
        /// <returns></returns>
        [System.Web.Http.Route("GetBmEntityProperties")]
        [System.Web.Http.HttpGet]
        public List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Passes entityName and parentDataPath through; resolving the parent-to-child path is
            // left to the context.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }
        #endregion

        #region GetLnfNotaFiscalXmlImpDireta

        /// <summary>
        /// Returns all LnfNotaFiscalXmlImpDireta entities.
        /// </summary>
        [BeltaroAdmNfImportaXmlControllerAuthorize]
        [System.Web.Http.Route("GetLnfNotaFiscalXmlImpDireta")]
        [System.Web.Http.HttpGet]
        public IQueryable<LnfNotaFiscalXmlImpDireta> GetLnfNotaFiscalXmlImpDireta()
        {
            // Like the lookups, returns an unmaterialized IQueryable for Breeze to shape.
            return repository.Context.GetLnfNotaFiscalXmlImpDireta();
        }

        /// <summary>
        /// Returns LnfNotaFiscalXmlImpDireta entities without navigation properties.
        /// </summary>
        [BeltaroAdmNfImportaXmlControllerAuthorize]
        [System.Web.Http.Route("GetLnfNotaFiscalXmlImpDiretaNoAssociations")]
        [System.Web.Http.HttpGet]
        public IQueryable<LnfNotaFiscalXmlImpDireta> GetLnfNotaFiscalXmlImpDiretaNoAssociations()
        {
            // Same as GetLnfNotaFiscalXmlImpDireta, using the context's query without navigation
            // properties.
            return repository.Context.GetLnfNotaFiscalXmlImpDiretaNoAssociations();
        }

        /// <summary>
        /// Returns the LnfNotaFiscalXmlImpDireta entities filtered by EntitySearch.
        /// </summary>
        /// <param name="jEntitySearch" example="[$or]-[-agencia,gerente,sediePJ,correspondenteBancario]:like:99">JSon with all conditions for SQL Where Statement.</param>
        [BeltaroAdmNfImportaXmlControllerAuthorize]
        [System.Web.Http.Route("GetLnfNotaFiscalXmlImpDiretaByEntitySearch")]
        [System.Web.Http.HttpGet]
        public IQueryable<LnfNotaFiscalXmlImpDireta> GetLnfNotaFiscalXmlImpDiretaByEntitySearch(string jEntitySearch)
        {
            // Both the parsed EntitySearch and the raw JSON go to the context. The same parse,
            // with the same type and flags, is repeated in every LnfNotaFiscalXmlImpDireta query
            // and export, so a change to it has to be made in all of them.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalXmlImpDireta), jEntitySearch, false, false, false);
            return repository.Context.GetLnfNotaFiscalXmlImpDiretaByEntitySearch(entitySearch, jEntitySearch);
        }

        /// <summary>
        /// Returns the LnfNotaFiscalXmlImpDireta entities filtered by EntitySearch and without navigation properties.
        /// </summary>
        /// <param name="jEntitySearch" example="[$or]-[-agencia,gerente,sediePJ,correspondenteBancario]:like:7">JSon with all conditions for SQL Where Statement.</param>
        [BeltaroAdmNfImportaXmlControllerAuthorize]
        [System.Web.Http.Route("GetLnfNotaFiscalXmlImpDiretaByEntitySearchNoAssociations")]
        [System.Web.Http.HttpGet]
        public IQueryable<LnfNotaFiscalXmlImpDireta> GetLnfNotaFiscalXmlImpDiretaByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Identical parse to the search above; only the context method differs.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalXmlImpDireta), jEntitySearch, false, false, false);
            return repository.Context.GetLnfNotaFiscalXmlImpDiretaByEntitySearchNoAssociations(entitySearch, jEntitySearch);
        }

        /// <summary>
        /// Returns LnfNotaFiscalXmlImpDireta entities exported to excel.
        /// </summary>
        [System.Web.Http.Route("GetLnfNotaFiscalXmlImpDiretaToExcel")]
        [System.Web.Http.HttpPost]
        [BeltaroAdmNfImportaXmlControllerAuthorize]
        public string GetLnfNotaFiscalXmlImpDiretaToExcel(string[] parameters)
        {
            // The array is positional: search JSON, translated expression (only forwarded to the
            // exporter), then property definitions. Fewer than three elements throws
            // IndexOutOfRangeException.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            // The definitions string becomes a dictionary, parsed with ',', '[', ':' and ']' as
            // delimiters. Its keys are compared with property names and its values are used as
            // column captions.
            var propertyDefinitions = parameters[2].ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalXmlImpDireta), jEntitySearch, false, false, false);
            // Ordering by IdNotaFiscalXmlImpDireta ascending gives the exported rows a fixed
            // order. The query is still deferred at this point.
            var entities = this.repository.Context.GetLnfNotaFiscalXmlImpDiretaByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdNotaFiscalXmlImpDireta asc");
            // Only the first element of this metadata list is read below, so the context must
            // return at least one entry.
            var metadata = this.repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.ImportaXml.LnfNotaFiscalXmlImpDireta", false, false);

            // With no definitions, the metadata keeps its own visibility, captions and order.
            // Otherwise the definitions decide the columns: only listed properties stay browsable,
            // a non-empty caption replaces the default, and Order is the key's position. For
            // definitions listing X then Y, X gets Order 0, Y gets 1, and every unlisted property
            // is hidden with Order -1.
            if (propertyDefinitions.Count > 0)
            {
                foreach (var pDefinition in metadata[0].Properties)
                {
                    pDefinition.IsBrowsable = propertyDefinitions.ContainsKey(pDefinition.Name);

                    // The caption lookup only runs for listed properties, so the indexer never
                    // meets a missing key.
                    if (pDefinition.IsBrowsable && !propertyDefinitions[pDefinition.Name].IsNullOrEmpty())
                        pDefinition.Caption = propertyDefinitions[pDefinition.Name];

                    pDefinition.Order = pDefinition.IsBrowsable ? Array.IndexOf(propertyDefinitions.Keys.ToArray(), pDefinition.Name) : -1;
                }
            }

            string strExcel;

            // Count executes the query for the row count, which is multiplied by the browsable
            // columns left after the definitions were applied. At or above maxObjectExcelReturned,
            // the paginated exporter's string is returned as is. Below it, the document bytes are
            // built in memory and base64-encoded; for example, 50,000 rows with 10 columns give
            // 500,000 cells and take the in-memory path.
            if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) >= maxObjectExcelReturned)
                strExcel = ExcelExportPagination<LnfNotaFiscalXmlImpDireta>.CreateExcelDocumentFileMapPath("LnfNotaFiscalXmlImpDireta", new ExcelExportPagination<LnfNotaFiscalXmlImpDireta>.EntitiesToExport()
                {
                    Entities = entities,
                    Metadata = metadata.First(),
                    JExpressionTranslated = jExpressionTranslated
                });
            else
                strExcel = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport()
                {
                    Entities = entities,
                    Metadata = metadata.First(),
                    JExpressionTranslated = jExpressionTranslated
                }));
            return strExcel;
        }

        /// <summary>
        /// Returns LnfNotaFiscalXmlImpDireta entities exported to report.
        /// </summary>
        [System.Web.Http.Route("GetLnfNotaFiscalXmlImpDiretaToReportXml")]
        [System.Web.Http.HttpPost]
        [BeltaroAdmNfImportaXmlControllerAuthorize]
        public string GetLnfNotaFiscalXmlImpDiretaToReportXml(string[] parameters)
        {
            // Six positional entries are required: report name, search JSON, translated
            // expression, property definitions, service URL and media flag. parameters[5] must be
            // text Convert.ToBoolean accepts, such as "true" or "False", or the call throws.
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var propertyDefinitions = parameters[3].ConvertToDictionary(",", "[", ":", "]");
            var serviceUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalXmlImpDireta), jEntitySearch, false, false, false);
            var entities = this.repository.Context.GetLnfNotaFiscalXmlImpDiretaByEntitySearchNoAssociations(entitySearch, jEntitySearch);
            // Unlike the Excel export, the rows are not ordered here and the metadata is requested
            // with its first flag set. The same definition rules then adjust the columns.
            var metadata = this.repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.ImportaXml.LnfNotaFiscalXmlImpDireta", true, false);

            if (propertyDefinitions.Count > 0)
            {
                foreach (var pDefinition in metadata[0].Properties)
                {
                    pDefinition.IsBrowsable = propertyDefinitions.ContainsKey(pDefinition.Name);

                    if (pDefinition.IsBrowsable && !propertyDefinitions[pDefinition.Name].IsNullOrEmpty())
                        pDefinition.Caption = propertyDefinitions[pDefinition.Name];

                    pDefinition.Order = pDefinition.IsBrowsable ? Array.IndexOf(propertyDefinitions.Keys.ToArray(), pDefinition.Name) : -1;
                }
            }

            // The report definition built from the metadata and query settings is stored in the
            // zip as reportName plus ".trdx". DataSourceFullName names a class inside the
            // Beltaro.Adm.NF.BV.Reports assembly, which is added to the same zip next to the
            // module assembly.
            var zip = new BeltaroZip();
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                DataSourceFullName =  "Beltaro.Adm.NF.BV.Reports.ImportaXmlDataSource",
                DataSourceObject = "GetLnfNotaFiscalXmlImpDireta",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceUrl,
                HasMedia = hasMedia
            }));

            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Returns a sample with 100 registers from LnfNotaFiscalXmlImpDireta
        /// </summary>
        /// <param name="details">The Bm associations names separeted by '-' for load. Ex.: 'PartnerClasses-CostCenters'.</param>
        /// <returns>Returns a LnfNotaFiscalXmlImpDireta sample.</returns>
        [BeltaroAdmNfImportaXmlControllerAuthorize]
        [System.Web.Http.Route("GetSampleLnfNotaFiscalXmlImpDireta")]
        [System.Web.Http.HttpGet]
        public IQueryable<LnfNotaFiscalXmlImpDireta> GetSampleLnfNotaFiscalXmlImpDireta(string details)
        {
            // Runs an unfiltered search with a null EntitySearch and empty JSON, and materializes
            // at most the first 100 rows, with no ordering applied.
            var samples = this.repository.Context.GetLnfNotaFiscalXmlImpDiretaByEntitySearchNoAssociations(null, "").Take(100).ToList();

            // When details is given, it is split on '-' with empty segments dropped, so "A--B"
            // still yields two names. FillDetails is then called on each sample row with those
            // names and the repository context.
            if (!details.IsNullOrEmpty())
            {
                foreach (var e in samples)
                {
                    e.FillDetails(repository.Context, null, null, details.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }
            return samples.AsQueryable();
        }
        #endregion

        #region GetLnfNotaFiscalXmlImpDiretaLog

        /// <summary>
        /// Returns all LnfNotaFiscalXmlImpDiretaLog entities.
        /// </summary>
        [BeltaroAdmNfImportaXmlControllerAuthorize]
        [System.Web.Http.Route("GetLnfNotaFiscalXmlImpDiretaLog")]
        [System.Web.Http.HttpGet]
        public IQueryable<LnfNotaFiscalXmlImpDiretaLog> GetLnfNotaFiscalXmlImpDiretaLog()
        {
            // Same pattern as GetLnfNotaFiscalXmlImpDireta, for the log entity.
            return repository.Context.GetLnfNotaFiscalXmlImpDiretaLog();
        }

        /// <summary>
        /// Returns LnfNotaFiscalXmlImpDiretaLog entities without navigation properties.
        /// </summary>
        [BeltaroAdmNfImportaXmlControllerAuthorize]
        [System.Web.Http.Route("GetLnfNotaFiscalXmlImpDiretaLogNoAssociations")]
        [System.Web.Http.HttpGet]
        public IQueryable<LnfNotaFiscalXmlImpDiretaLog> GetLnfNotaFiscalXmlImpDiretaLogNoAssociations()
        {
            // Log counterpart of the query without navigation properties.
            return repository.Context.GetLnfNotaFiscalXmlImpDiretaLogNoAssociations();
        }

        /// <summary>
        /// Returns the LnfNotaFiscalXmlImpDiretaLog entities filtered by EntitySearch.
        /// </summary>
        /// <param name="jEntitySearch" example="[$or]-[-agencia,gerente,sediePJ,correspondenteBancario]:like:99">JSon with all conditions for SQL Where Statement.</param>
        [BeltaroAdmNfImportaXmlControllerAuthorize]
        [System.Web.Http.Route("GetLnfNotaFiscalXmlImpDiretaLogByEntitySearch")]
        [System.Web.Http.HttpGet]
        public IQueryable<LnfNotaFiscalXmlImpDiretaLog> GetLnfNotaFiscalXmlImpDiretaLogByEntitySearch(string jEntitySearch)
        {
            // Parsed against the log type rather than the note type, with the same three false
            // flags.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalXmlImpDiretaLog), jEntitySearch, false, false, false);
            return repository.Context.GetLnfNotaFiscalXmlImpDiretaLogByEntitySearch(entitySearch, jEntitySearch);
        }

        /// <summary>
        /// Returns the LnfNotaFiscalXmlImpDiretaLog entities filtered by EntitySearch and without navigation properties.
        /// </summary>
        /// <param name="jEntitySearch" example="[$or]-[-agencia,gerente,sediePJ,correspondenteBancario]:like:7">JSon with all conditions for SQL Where Statement.</param>
        [BeltaroAdmNfImportaXmlControllerAuthorize]
        [System.Web.Http.Route("GetLnfNotaFiscalXmlImpDiretaLogByEntitySearchNoAssociations")]
        [System.Web.Http.HttpGet]
        public IQueryable<LnfNotaFiscalXmlImpDiretaLog> GetLnfNotaFiscalXmlImpDiretaLogByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same parse as the log search above; only the context method differs.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalXmlImpDiretaLog), jEntitySearch, false, false, false);
            return repository.Context.GetLnfNotaFiscalXmlImpDiretaLogByEntitySearchNoAssociations(entitySearch, jEntitySearch);
        }

        /// <summary>
        /// Returns LnfNotaFiscalXmlImpDiretaLog entities exported to excel.
        /// </summary>
        [System.Web.Http.Route("GetLnfNotaFiscalXmlImpDiretaLogToExcel")]
        [System.Web.Http.HttpPost]
        [BeltaroAdmNfImportaXmlControllerAuthorize]
        public string GetLnfNotaFiscalXmlImpDiretaLogToExcel(string[] parameters)
        {
            // Same three-element layout as the note Excel export.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var propertyDefinitions = parameters[2].ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalXmlImpDiretaLog), jEntitySearch, false, false, false);
            // Rows are ordered by IdLnfNotaFiscalXmlImpDiretaLog ascending before the count and
            // export.
            var entities = this.repository.Context.GetLnfNotaFiscalXmlImpDiretaLogByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdLnfNotaFiscalXmlImpDiretaLog asc");
            var metadata = this.repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.ImportaXml.LnfNotaFiscalXmlImpDiretaLog", false, false);

            if (propertyDefinitions.Count > 0)
            {
                foreach (var pDefinition in metadata[0].Properties)
                {
                    pDefinition.IsBrowsable = propertyDefinitions.ContainsKey(pDefinition.Name);

                    if (pDefinition.IsBrowsable && !propertyDefinitions[pDefinition.Name].IsNullOrEmpty())
                        pDefinition.Caption = propertyDefinitions[pDefinition.Name];

                    pDefinition.Order = pDefinition.IsBrowsable ? Array.IndexOf(propertyDefinitions.Keys.ToArray(), pDefinition.Name) : -1;
                }
            }

            string strExcel;

            // Same cell-count rule as the note export, using the log's browsable columns.
            if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) >= maxObjectExcelReturned)
                strExcel = ExcelExportPagination<LnfNotaFiscalXmlImpDiretaLog>.CreateExcelDocumentFileMapPath("LnfNotaFiscalXmlImpDiretaLog", new ExcelExportPagination<LnfNotaFiscalXmlImpDiretaLog>.EntitiesToExport()
                {
                    Entities = entities,
                    Metadata = metadata.First(),
                    JExpressionTranslated = jExpressionTranslated
                });
            else
                strExcel = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport()
                {
                    Entities = entities,
                    Metadata = metadata.First(),
                    JExpressionTranslated = jExpressionTranslated
                }));
            return strExcel;
        }

        /// <summary>
        /// Returns LnfNotaFiscalXmlImpDiretaLog entities exported to report.
        /// </summary>
        [System.Web.Http.Route("GetLnfNotaFiscalXmlImpDiretaLogToReportXml")]
        [System.Web.Http.HttpPost]
        [BeltaroAdmNfImportaXmlControllerAuthorize]
        public string GetLnfNotaFiscalXmlImpDiretaLogToReportXml(string[] parameters)
        {
            // Same six-element layout as the note report export.
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var propertyDefinitions = parameters[3].ConvertToDictionary(",", "[", ":", "]");
            var serviceUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalXmlImpDiretaLog), jEntitySearch, false, false, false);
            var entities = this.repository.Context.GetLnfNotaFiscalXmlImpDiretaLogByEntitySearchNoAssociations(entitySearch, jEntitySearch);
            // As in the note report, the metadata is requested with the first flag set and the
            // rows stay unordered.
            var metadata = this.repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.ImportaXml.LnfNotaFiscalXmlImpDiretaLog", true, false);

            if (propertyDefinitions.Count > 0)
            {
                foreach (var pDefinition in metadata[0].Properties)
                {
                    pDefinition.IsBrowsable = propertyDefinitions.ContainsKey(pDefinition.Name);

                    if (pDefinition.IsBrowsable && !propertyDefinitions[pDefinition.Name].IsNullOrEmpty())
                        pDefinition.Caption = propertyDefinitions[pDefinition.Name];

                    pDefinition.Order = pDefinition.IsBrowsable ? Array.IndexOf(propertyDefinitions.Keys.ToArray(), pDefinition.Name) : -1;
                }
            }

            // Same zip layout as the note report. DataSourceObject carries
            // GetLnfNotaFiscalXmlImpDiretaLog instead.
            var zip = new BeltaroZip();
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                DataSourceFullName =  "Beltaro.Adm.NF.BV.Reports.ImportaXmlDataSource",
                DataSourceObject = "GetLnfNotaFiscalXmlImpDiretaLog",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceUrl,
                HasMedia = hasMedia
            }));

            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Returns a sample with 100 registers from LnfNotaFiscalXmlImpDiretaLog
        /// </summary>
        /// <param name="details">The Bm associations names separeted by '-' for load. Ex.: 'PartnerClasses-CostCenters'.</param>
        /// <returns>Returns a LnfNotaFiscalXmlImpDiretaLog sample.</returns>
        [BeltaroAdmNfImportaXmlControllerAuthorize]
        [System.Web.Http.Route("GetSampleLnfNotaFiscalXmlImpDiretaLog")]
        [System.Web.Http.HttpGet]
        public IQueryable<LnfNotaFiscalXmlImpDiretaLog> GetSampleLnfNotaFiscalXmlImpDiretaLog(string details)
        {
            // Returns at most 100 log rows from an unfiltered, unordered search, materialized
            // before being wrapped back as an IQueryable. No FillDetails step runs here.
            var samples = this.repository.Context.GetLnfNotaFiscalXmlImpDiretaLogByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return samples.AsQueryable();
        }
        #endregion

        #region SaveChanges

        /// <summary>
        /// Executes all pending changes (save, delete) sent from client
        /// </summary>
        [BeltaroAdmNfImportaXmlControllerAuthorize]
        [System.Web.Http.Route("SaveChanges")]
        [System.Web.Http.HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // Applies the Breeze save bundle through the repository and keeps its SaveResult for
            // the client.
            var retorno = repository.SaveChanges(saveBundle);
            // The context is disposed right after the save, but the repository field stays set.
            // Any later use of repository.Context in this controller instance would get the
            // disposed context rather than a new one.
            repository.Context.Dispose();
            return retorno;
        }

        #endregion

        #endregion

        #endregion
    }
    #endregion
}
