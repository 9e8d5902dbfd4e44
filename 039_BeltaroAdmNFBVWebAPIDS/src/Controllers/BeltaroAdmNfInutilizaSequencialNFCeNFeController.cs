/*
 * Web API controller for number-range inutilização of NF-e and NFC-e. It starts the process
 * through Processos.Inutilizacao and builds the unsigned inutNFe XML from caller values and NFe
 * parameters. It also serves queries, 100-row samples, Excel files and report packages over
 * LnfInutilizacao, LnfInutilizacaoNf and the LnfInutilizacaoNfParentComposition projection. Every
 * query, metadata and save call goes through one DataServiceRepository, which the repository
 * property creates on first use and keeps for the life of the controller instance. Each export
 * reads positional string arguments, parses the search expression, reshapes the entity metadata
 * from the caller's column selection and hands both to an export helper. SaveChanges disposes the
 * repository's context once the save result is in hand, and the property does not rebuild it.
 */
namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers

{
    using Breeze.ContextProvider;
    using Breeze.WebApi2;
    using Beltaro.Adm.NF.BV.Domains;
    using Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe;
    using Beltaro.Administrativo.BM;
    using Beltaro.Business.Common;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.DataService;
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.Tools;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Web.Http;
    using System.Xml.Linq;
    using System.Web;
    using System.Text;

    /// <summary>
    /// Every route below sits under this prefix, and the basic-authentication filter applies to all
    /// of them. The controller-specific authorize attribute applies only to the actions that carry
    /// it themselves.
    /// </summary>
    [RoutePrefix("BeltaroAdmNfInutilizaSequencialNFCeNFe")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmNfInutilizaSequencialNFCeNFeController : ApiController

    {
        #region "Constantes"
        /// <summary>
        /// Upper bound for an in-memory Excel export, compared against the row count multiplied by
        /// the number of visible columns. At or above it, each export switches to the paginated
        /// writer.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;
        #endregion

        #region "Campos"
        /// <summary>
        /// Namespace given to the root and to every child element that GeraXMLInutilizacao creates,
        /// so the whole inutNFe tree serializes in this single namespace.
        /// </summary>
        private static XNamespace ns = "http://www.portalfiscal.inf.br/nfe";

        /// <summary>
        /// Variation values sent with the VERSAO_XML_NFE parameter request. It lives on the
        /// instance and starts empty, and GeraXMLInutilizacao is its only writer, adding the
        /// TBC_FILIAL key with the record's branch id.
        /// </summary>
        private Dictionary<string, string> dicVariacoesParametro = new Dictionary<string, string>();

        /// <summary>
        /// Backing field for the repository property; it stays null until the property is first
        /// read.
        /// </summary>
        private DataServiceRepository<InutilizaSequencialNFCeNFeDomainService> _repository = null;

        /// <summary>
        /// Lazily creates the repository for the inutilização domain service, registering
        /// LnfInutilizacao and LnfInutilizacaoNf as its entity types. Every later read returns that
        /// same instance.
        /// </summary>
        private DataServiceRepository<InutilizaSequencialNFCeNFeDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<InutilizaSequencialNFCeNFeDomainService>(new Type[] { typeof(LnfInutilizacao), typeof(LnfInutilizacaoNf) });
                    // IsSecure is set once, right after construction and before the instance is
                    // returned, so no caller ever receives a context that lacks the flag.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
        #endregion

        /// <summary>
        /// Método responsável por efetuar a Inutilização da NF
        /// </summary>
        /// <param name="idInutilizacao">Id da inutilização da Nota Fiscal </param>
        /// <param name="CNPJ">CNPJ da Empresa </param>
        /// <returns>Chave de Inutilização </returns>
        [Route("InutilizarNota")]
        [HttpGet]
        [BeltaroAdmNfInutilizaSequencialNFCeNFeControllerAuthorize]
        public string InutilizarNota(int idInutilizacao, string CNPJ)
        {
            try
            {
                Processos.Inutilizacao inutil = new Processos.Inutilizacao();

                // Runs the inutilização for the stored range with the CNPJ trimmed of surrounding
                // whitespace. Null and false go in the slots that InutilizarNotaA3 fills with the
                // signed XML and its A3 flag. A null CNPJ throws NullReferenceException at Trim
                // before the process starts.
                string chaveInutilizacao = inutil.Inutiliza(idInutilizacao, CNPJ.Trim(), null, false);

                return chaveInutilizacao;
            }
            catch (Exception ex)
            {
                // Any failure, including one from Trim, is rethrown, so the caller gets an error
                // response rather than a key.
                throw ex;
            }
        }

        /// <summary>
        /// Método responsável por gerar Atendimento ao cliente para a Inutilização da NF
        /// </summary>
        /// <param name="idInutilizacao">Id da inutilização da Nota Fiscal </param>
        /// <returns>Chave de Inutilização </returns>
        [Route("GerarAtendimento")]
        [HttpGet]
        [BeltaroAdmNfInutilizaSequencialNFCeNFeControllerAuthorize]
        public string GerarAtendimento(int idInutilizacao)
        {
            try
            {
                Processos.Inutilizacao inutil = new Processos.Inutilizacao();

                // Delegates entirely to Processos.Inutilizacao.GerarAtendimento for the given
                // record id and returns its string as is. This action does not read
                // CRIAR_ATENDIMENTO_NF_INUTILIZADA itself; that flag is exposed separately by
                // GetParametro.
                string result = inutil.GerarAtendimento(idInutilizacao);

                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Método responsável por consultar parâmetro para gerar atendimento 
        /// </summary>
        /// <returns>Indica se deve ser gerado atendimento </returns>
        [Route("GetParametro")]
        [HttpGet]
        [BeltaroAdmNfInutilizaSequencialNFCeNFeControllerAuthorize]
        public bool GetParametro()
        {
            // The flag is read as text. A null or empty value leaves the result false, and
            // anything else goes through Convert.ToBoolean.
            string parameter = BeltaroParameters.GetParameter<string>("CRIAR_ATENDIMENTO_NF_INUTILIZADA");

            bool resultado = false;

            if (!parameter.IsNullOrEmpty())
            {
                // Convert.ToBoolean accepts "True" or "False" in any letter case, ignoring
                // surrounding whitespace. Any other text, such as "S" or "1", throws
                // FormatException instead of returning false.
                resultado = Convert.ToBoolean(parameter);
            }

            return resultado;
        }


        /// <summary>
        /// Método responsável por efetuar a Inutilização da NF com A3
        /// </summary>
        /// <param name="envioInutilizacao">Recebe Class EnviaInutilizacaoFaixa </param>
        /// <returns>Chave de Inutilização </returns>
        [Route("InutilizarNotaA3")]
        [HttpPost]
        [BeltaroAdmNfInutilizaSequencialNFCeNFeControllerAuthorize]
        public string InutilizarNotaA3(EnviaInutilizacaoFaixa envioInutilizacao)
        {
            try
            {
                Processos.Inutilizacao inutil = new Processos.Inutilizacao();

                // Same process as InutilizarNota, but the signed XML and the A3 indicator come
                // from the posted body and are passed on unchanged. A null body or a null CNPJ
                // throws NullReferenceException before Inutiliza is called.
                string chaveInutilizacao = inutil.Inutiliza(envioInutilizacao.idInutilizacao, envioInutilizacao.CNPJ.Trim(), envioInutilizacao.XMLAssinado, envioInutilizacao.indicaA3);

                return chaveInutilizacao;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the inutNFe XML for one range and returns it as a string; nothing is stored or
        /// sent. The record id only locates the branch whose VERSAO_XML_NFE value applies. Every
        /// field written into the XML comes from the other arguments, not from the stored record.
        /// </summary>
        [Route("GeraXMLInutilizacao")]
        [HttpPost]
        [BeltaroAdmNfInutilizaSequencialNFCeNFeControllerAuthorize]
        public string GeraXMLInutilizacao(int idInutilizacao, int ano, string cnpj, Int64 nfNumeroInicial, Int64 nfNumeroFinal, int serie, string xJust, string orgao, string modelo)
        {
            string docXml = null;

            // Opens a separate BeltaroAdministrativo context, outside the repository, just to read
            // the LNF_INUTILIZACAO row for this id.
            BeltaroAdministrativo administrativo = new BeltaroAdministrativo();


            var infInutilizacao = administrativo.LNF_INUTILIZACAO.Where(x => x.ID_INUTILIZACAO == idInutilizacao).FirstOrDefault();

            // An unknown id stops here, before any parameter is read or any XML is built.
            if (infInutilizacao == null)
                throw new Exception("Faixa de Inutilização não encontrada para assinar o XML selecionado.");

            // Root element. Its versao attribute is added only after the parameter checks below
            // have passed.
            XElement inutNFe = new XElement(ns + "inutNFe");

            // Parametro VERSAO_XML_NFE -> versaoLayout utilizado no inutNFE
            string id = "ID" + orgao + ano.ToString().Substring(2, 2) + cnpj + modelo + serie.ToString().PadLeft(3, '0') + nfNumeroInicial.ToString().PadLeft(9, '0') + nfNumeroFinal.ToString().PadLeft(9, '0');
            // The record's TBC_FILIAL branch id becomes the variation value, so VERSAO_XML_NFE is
            // resolved for that branch. A null TBC_FILIAL throws NullReferenceException here.
            dicVariacoesParametro.Add("TBC_FILIAL", infInutilizacao.TBC_FILIAL.ID_FILIAL_PFJ.ToString());

            // One call fetches both parameters from the NFe data server. The version request
            // carries the branch variation, while the environment indicator is requested with no
            // variations. The results are then picked apart by Title.
            var validaVersaoParametroRetrocompatibilidade = BeltaroParameters.GetParameterbyList(
                                                                        new List<ParameterRequestInfo>{ new ParameterRequestInfo {
                                                                                                                   Title = "VERSAO_XML_NFE",
                                                                                                                   VariationValues = dicVariacoesParametro
                                                                                                          },
                                                                                                          new ParameterRequestInfo {
                                                                                                                   Title = "INDICA_AMBIENTE_NFE"
                                                                                                          }
                                                                        },
                                                                        BeltaroParameters.DataServer.NFe
                                                                     );

            // Both are deferred filters over the returned list, so an absent title yields an empty
            // sequence rather than an exception.
            var validaVersao = validaVersaoParametroRetrocompatibilidade.Where(w => w.Title == "VERSAO_XML_NFE");
            var indicaAmbiente = validaVersaoParametroRetrocompatibilidade.Where(w => w.Title == "INDICA_AMBIENTE_NFE");

            // A missing or null version throws before the try block, so its message reaches the
            // caller unwrapped. Any value other than exactly "3.10" also throws; the comparison is
            // ordinal, so "3.1" or " 3.10" are rejected.
            if (validaVersao.Count() == 0 || validaVersao.First().Value == null)
            {
                throw new Exception("Não foi encontrado valor para o parâmetro VERSAO_XML_NFE.");
            }
            else
            if (validaVersao.First().Value != "3.10")
            {
                throw new Exception("Parâmetro VERSAO_XML_NFE diferente de 3.10.");
            }

            // From here on, any exception is rethrown as a new one with a fixed prefix plus the
            // original message. Only the message text survives, not the inner exception or its
            // type.
            try
            {
                // By this point the version has passed the checks above, so the attribute carries
                // the parameter value, which is "3.10".
                inutNFe.Add(new XAttribute("versao", validaVersao is object && validaVersao.Count() > 0 ? validaVersao.First().Value : "3.10"));
                XElement infInut = new XElement(ns + "infInut");
                // The Id joins "ID", orgao, the last two digits of the year, cnpj, modelo, serie
                // padded to 3 digits and both range ends padded to 9 digits. For ano 2024, serie 7
                // and range 15 to 20 it reads "ID" + orgao + "24" + cnpj + modelo +
                // "007000000015000000020". A year under four digits makes Substring throw
                // ArgumentOutOfRangeException while the Id is built. PadLeft never truncates, so a
                // number over nine digits lengthens the Id.
                infInut.Add(new XAttribute("Id", id));
                // When INDICA_AMBIENTE_NFE is absent from the results, tpAmb defaults to "2".
                // Otherwise the parameter value is used as is, and a null value leaves the element
                // empty.
                XElement tpAmb = new XElement(ns + "tpAmb", indicaAmbiente is object && indicaAmbiente.Count() > 0 ? indicaAmbiente.First().Value : "2");
                XElement xServ = new XElement(ns + "xServ", "INUTILIZAR");
                XElement cUF = new XElement(ns + "cUF", orgao);
                // Same two-digit year as in the Id; a year too short for this Substring has
                // already thrown while the Id was built.
                XElement nrano = new XElement(ns + "ano", ano.ToString().Substring(2, 2));

                XElement nrcnpj = new XElement(ns + "CNPJ", cnpj);
                XElement mod = new XElement(ns + "mod", modelo);
                // serie, nNFIni and nNFFin are written as plain numbers without the padding used
                // in the Id; for example, serie 7 becomes "7", not "007".
                XElement nrserie = new XElement(ns + "serie", serie);
                XElement nNFIni = new XElement(ns + "nNFIni", nfNumeroInicial);
                XElement nNFFin = new XElement(ns + "nNFFin", nfNumeroFinal);
                XElement xJustificativa = new XElement(ns + "xJust", xJust);

                // Children are appended in this fixed order, which is exactly the element order of
                // the serialized infInut. Moving an Add changes the output sequence.
                infInut.Add(tpAmb);
                infInut.Add(xServ);
                infInut.Add(cUF);
                infInut.Add(nrano);
                infInut.Add(nrcnpj);
                infInut.Add(mod);
                infInut.Add(nrserie);
                infInut.Add(nNFIni);
                infInut.Add(nNFFin);
                infInut.Add(xJustificativa);

                inutNFe.Add(infInut);

                // The serialized tree is passed through the shared Xml helper, and its output is
                // what the next two steps re-encode and what the method returns.
                docXml = Beltaro.Business.Common.Xml.GetXmlSemEspacoSemAcento(inutNFe.ToString());
                // The string is encoded with the process's default code page, and those bytes are
                // then decoded as UTF-8. For plain ASCII text, both steps give back the same
                // characters.
                byte[] ibc = System.Text.Encoding.Default.GetBytes(docXml);
                docXml = System.Text.Encoding.UTF8.GetString(ibc);
            }
            catch (Exception ex)
            {
                throw new Exception("Não foi possível Gerar o XML de Inutilização, erro: " + ex.Message.ToString());

            }

            return docXml;
        }

        #region AssemblyInfo methods

        /// <summary>
        /// Tells the caller which assembly, custom domain services and Entity Framework context are running on the server.
        /// Useful because some applications compile against different versions of the same assembly at runtime.
        /// </summary>
        /// <returns>An array containing the assembly name of the executing assembly, the assembly name of the domain services assembly, and the assembly name of the Entity Framework context assembly.</returns>
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Reading Model goes through the repository property, so this call alone creates the
            // repository if nothing else has yet. The three values are assembly full-name strings.
            return new
            {
                Controller = typeof(BeltaroAdmNfInutilizaSequencialNFCeNFeController).Assembly.FullName,
                Context = typeof(InutilizaSequencialNFCeNFeDomainService).Assembly.FullName,
                Model = repository.Context.GetModelAssemblyName()
            };
        }

        #endregion // AssemblyInfo methods

        #region Additional support methods required by the domain service

        /// <summary>
        /// Supports client-side Reflection to build file names for the domain service
        /// 
        /// Example to get client names for a Customer .NET entity
        /// 
        /// var clientDomains = await breeze.AsyncSuccessEvent.SubscribeOnResult(() => breeze.EntityQuery
        ///                                                                                  .From(@"GetClientDomains")
        ///                                                                                  .WithParameters(new { entityName = "Customer", erp = false });
        /// 
        /// Returns an array of strings with a domain name per element
        /// </summary>
        /// <param name="erp">If information are for the Erp Sever, false if they are for the  service model</param>
        /// <returns>An array containing names of the classes found in the namespace.</returns>
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            // Passes the erp flag straight to the context and returns its array unchanged, with no
            // filtering or caching here.
            string[] retorno = repository.Context.GetClientDomains(erp);
            return retorno;
        }

        /// <summary>
        /// Supports client-side Reflection to build file names for the domain service
        /// 
        /// Example to get the clients names of a .NET service model:
        /// 
        /// var clientServices = await breeze.AsyncSuccessEvent.SubscribeOnResult(() => breeze.EntityQuery
        ///                                                                                    .From(@"GetClientService");
        /// 
        /// Returns an array of strings with a client service per element
        /// </summary>
        /// <param name="erp">If information are for the Erp Sever, false if they are for the  service model</param>
        /// <returns>An array containing names of the services that constitutes the .NET service model.</returns>
        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            // Same delegation as GetClientDomains, returning the context's service names for the
            // given erp flag.
            string[] retorno = repository.Context.GetClientService(erp);
            return retorno;
        }

        /// <summary>
        /// Supports client-side Reflection to build file names for the domain service
        /// 
        /// Example to get client file names for the Customer .NET entity
        /// 
        /// var clientFactory= await breeze.AsyncSuccessEvent.SubscribeOnResult(() => breeze.EntityQuery
        ///                                                                                 .From(@"GetClientFactory")
        ///                                                                                 .WithParameters(new { entityName = "Customer", erp = false }));
        ///                                                                                 
        /// Returns an array of strings with a file name per element, including base entity service file name
        /// </summary>
        /// <param name="entityName">The name of the .NET entity</param>
        /// <param name="erp">If information are for the Erp Sever, false if they are for the  service model</param>
        /// <returns>An array containing all the client side operation files used by a .NET entity.</returns>
        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName,
                                         bool erp = false)
        {
            // Delegates with the entity name and flag unchanged; entityName is not checked here,
            // so any validation happens in the context.
            return repository.Context.GetClientFactory(entityName, erp);
        }

        /// <summary>
        /// Supports client-side Reflection to build file names for the domain service
        /// 
        /// Example to get client file names for the Customer .NET entity
        /// 
        /// var clientFactory= await breeze.AsyncSuccessEvent.SubscribeOnResult(() => breeze.EntityQuery
        ///                                                                                  .From(@"GetClientFactoryCustomEvents")
        ///                                                                                  .WithParameters(new { entityName = "Customer", erp = false }));
        ///                                                                                 
        /// Returns an array of strings with a file name per element
        /// </summary>
        /// <param name="entityName">The name of the .NET entity</param>
        /// <param name="erp">If information are for the Erp Sever, false if they are for the  service model</param>
        /// <returns>An array containing all the client side localized events files used by a .NET entity.</returns>
        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName,
                                                     bool erp = false)
        {
            // Same pattern as GetClientFactory, returning the context's custom-event file names
            // for the entity.
            return repository.Context.GetClientFactoryCustomEvents(entityName, erp);
        }

        /// <summary>
        /// When entityName is not provided returns all entities in the current context and all its entity references;
        /// 
        /// When entityName is provided returns an array containing only max references of the .NET entity being queried. 
        /// </summary>
        /// <param name="entityName">name of the entity being queried</param>
        /// <param name="allComposition">Send to retrieve all composition and references for one single entity</param>
        /// <returns>An array containing a tuple as described before.</returns>
        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "",
                                                         bool allComposition = false)
        {
            // The entity name is appended to the fixed InutilizaSequencialNFCeNFe namespace prefix
            // to form the full type name handed to the context.
            var mdList = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe." + entityName, false, true);
            // With allComposition true, the whole list from the context is returned. Otherwise
            // only entries whose ClassName equals entityName exactly are kept; the comparison is
            // ordinal and case-sensitive, so "lnfinutilizacao" would not match an entry named
            // LnfInutilizacao.
            return allComposition ? mdList : mdList.Where(e => e.ClassName == entityName).ToList();
        }
        #endregion // endregion Additional support methods required by the domain service

        #region Services/Domains/Metadata

        /// <summary>
        /// Returns the security information about the service and entities (CRUDQ)
        /// </summary>
        /// <returns></returns>
        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // Fixed triple built without any lookup: the root of this controller's namespace, the
            // route prefix, and the prefix followed by "/ActionName".
            return new string[] {
                "Beltaro.Adm.NF.BV",
                "BeltaroAdmNfInutilizaSequencialNFCeNFe",
                "BeltaroAdmNfInutilizaSequencialNFCeNFe/ActionName"
            };
        }

        /// <summary>
        /// Obtém as informações referentes a todas as entidades do serviço, suas propriedades e composições
        /// Devido a regras de segurança e políticas de exposição do WCF, este método precisa estar implementado de modo estático no serviço em questão.
        /// </summary>
        /// <returns></returns>
        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // Always throws, so this route answers with an error response instead of an entity
            // list.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        /// <summary>
        /// Retorna uma zip em base64 com o conteudo da pasta com os templates desejados
        /// </summary>
        /// <param name="reportPath">Caminho de onde se encontra o template</param>
        /// <returns>Zip gerado em base64</returns>
        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            BeltaroZip oBeltaroZip = new BeltaroZip();
            // The template path is resolved by ReportExport. The two assemblies are read from the
            // bin folder through HttpContext.Current, so this needs a live ASP.NET request.
            oBeltaroZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            oBeltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            oBeltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            // The zip bytes are returned as Base64 text; the client has to decode them before
            // opening the archive.
            return Convert.ToBase64String(oBeltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Retorna uma zip em base64 com os assemblys pkar executar na estação cliente os reports
        /// </summary>
        /// <returns>Zip gerado em base64</returns>
        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // Same two bin assemblies as GetTemplateReport, without a template file.
            BeltaroZip oBeltaroZip = new BeltaroZip();
            oBeltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            oBeltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            return Convert.ToBase64String(oBeltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Retorna as informações dos domínios informados
        /// </summary>
        /// <param name="domainNames">Nomes dos domínios</param>
        /// <returns>Informações dos domínios</returns>
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Delegates to DomainHelper with the domain names string as received.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        /// <summary>
        /// Retorna os valores do domínio informado
        /// </summary>
        /// <param name="domainName">Nome do domínio</param>
        /// <returns>Valores do domínio</returns>
        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            // Delegates to DomainHelper and returns its value map unchanged.
            return DomainHelper.GetDomainValues(domainName);
        }

        #endregion Services/Domains

        #region RepositoryClient

        #region region Controller/LookUpTbcFilial
        /// <summary>
        /// Returns the context's lookup query as IQueryable, so filters, ordering and paging from
        /// the client's Breeze query apply on top of it.
        /// </summary>
        [BeltaroAdmNfInutilizaSequencialNFCeNFeControllerAuthorize]
        [Route("GetAllLookUpTbcFilial")]
        [HttpGet]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            return repository.Context.GetAllLookUpTbcFilial();
        }

        [BeltaroAdmNfInutilizaSequencialNFCeNFeControllerAuthorize]
        [Route("GetLookUpTbcFilialByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Lookup searches use the ParseFromJEntitySearch overload that takes only the JSON and
            // true, unlike the entity searches below, which pass the entity type. propertyName is
            // forwarded unchanged.
            return repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion region Controller/LookUpTbcFilial
        #region region Controller/LookUpMvdDocumentoSerieFilial
        [BeltaroAdmNfInutilizaSequencialNFCeNFeControllerAuthorize]
        [Route("GetAllLookUpMvdDocumentoSerieFilial")]
        [HttpGet]
        public IQueryable<LookUpMvdDocumentoSerieFilial> GetAllLookUpMvdDocumentoSerieFilial()
        {
            // Same shape as the TbcFilial lookup pair above, for LookUpMvdDocumentoSerieFilial.
            return repository.Context.GetAllLookUpMvdDocumentoSerieFilial();
        }

        [BeltaroAdmNfInutilizaSequencialNFCeNFeControllerAuthorize]
        [Route("GetLookUpMvdDocumentoSerieFilialByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpMvdDocumentoSerieFilial> GetLookUpMvdDocumentoSerieFilialByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Parsed and forwarded exactly like GetLookUpTbcFilialByEntitySearch.
            return repository.Context.GetLookUpMvdDocumentoSerieFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion region Controller/LookUpMvdDocumentoSerieFilial
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Forwards the entity name and parent data path to the context and returns its
            // property list unchanged.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }
        #region region Controller/LnfInutilizacao
        [BeltaroAdmNfInutilizaSequencialNFCeNFeControllerAuthorize]
        [Route("GetLnfInutilizacao")]
        [HttpGet]
        public IQueryable<LnfInutilizacao> GetLnfInutilizacao()
        {
            // Returns the context's query unchanged; any restriction comes from the client's
            // Breeze query.
            return repository.Context.GetLnfInutilizacao();
        }

        [BeltaroAdmNfInutilizaSequencialNFCeNFeControllerAuthorize]
        [Route("GetLnfInutilizacaoNoAssociations")]
        [HttpGet]
        public IQueryable<LnfInutilizacao> GetLnfInutilizacaoNoAssociations()
        {
            return repository.Context.GetLnfInutilizacaoNoAssociations();
        }

        [BeltaroAdmNfInutilizaSequencialNFCeNFeControllerAuthorize]
        [Route("GetLnfInutilizacaoByEntitySearch")]
        [HttpGet]
        public IQueryable<LnfInutilizacao> GetLnfInutilizacaoByEntitySearch(string jEntitySearch)
        {
            // The search JSON is parsed against LnfInutilizacao, and both the parsed form and the
            // raw string are passed to the context.
            var json = EntitySearch.ParseFromJEntitySearch(typeof(LnfInutilizacao), jEntitySearch);
            return repository.Context.GetLnfInutilizacaoByEntitySearch(json, jEntitySearch);
        }


        [BeltaroAdmNfInutilizaSequencialNFCeNFeControllerAuthorize]
        [Route("GetLnfInutilizacaoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfInutilizacao> GetLnfInutilizacaoByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same parsing as the search above, sent to the NoAssociations query instead.
            var json = EntitySearch.ParseFromJEntitySearch(typeof(LnfInutilizacao), jEntitySearch);
            return repository.Context.GetLnfInutilizacaoByEntitySearchNoAssociations(json, jEntitySearch);
        }


        [Route("GetLnfInutilizacaoToExcel")]
        [HttpPost]
        [BeltaroAdmNfInutilizaSequencialNFCeNFeControllerAuthorize]
        public string GetLnfInutilizacaoToExcel(string[] parameters)
        {
            // Positional arguments: index 0 is the query expression, 1 its translated text and 2
            // the selected-properties JSON. An array with fewer than three items throws
            // IndexOutOfRangeException.
            string jQueryExpression = parameters[0];
            string jExpressionTranslated = parameters[1];
            string jPropertySelected = parameters[2];

            // Selected properties arrive as name-to-caption pairs. An empty map skips the
            // reshaping loop, keeping the metadata's own visibility and captions.
            var dicPropertySelected = jPropertySelected.ConvertToDictionary();
            var json = EntitySearch.ParseFromJEntitySearch(typeof(LnfInutilizacao), jQueryExpression);
            // Ordered by IdInutilizacao ascending through a Dynamic LINQ string, so the export
            // lists rows in id order.
            var entities = repository.Context.GetLnfInutilizacaoByEntitySearchNoAssociations(json, jQueryExpression).OrderBy("IdInutilizacao asc");

            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe.LnfInutilizacao");
            if (dicPropertySelected.Count > 0)
            {
                // A property becomes visible only if it was selected, and a non-empty caption
                // overrides the default one. Order is the key's position among the selected keys,
                // or -1 when hidden. For example, selecting {"B":"", "A":"Total"} gives B order 0
                // with its own caption, A order 1 captioned "Total", and every other property
                // hidden at -1.
                foreach (PropertyDefinitions item in metadata[0].Properties)
                {
                    item.IsBrowsable = dicPropertySelected.ContainsKey(item.Name);
                    if (item.IsBrowsable && !dicPropertySelected[item.Name].IsNullOrEmpty()) item.Caption = dicPropertySelected[item.Name];
                    item.Order = item.IsBrowsable ? Array.IndexOf(dicPropertySelected.Keys.ToArray(), item.Name) : -1;
                }
            }
            // entities.Count() runs a count query before exporting. For example, 50,000 rows × 40
            // visible columns = 2,000,000, below the limit, so one Base64 workbook is built in
            // memory. 60,000 × 40 = 2,400,000 goes to the paginated writer, whose returned string
            // is passed back without Base64 wrapping here.
            if ((entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
                return
                Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                    {
                        new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated  }
                    }
                  ));
            else
                return ExcelExportPagination<LnfInutilizacao>.CreateExcelDocumentFileMapPath("LnfInutilizacao", new ExcelExportPagination<LnfInutilizacao>.EntitiesToExport[]
                    {
                        new ExcelExportPagination<LnfInutilizacao>.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated  }
                    }
                  );
        }

        [Route("GetLnfInutilizacaoToReportXml")]
        [HttpPost]
        [BeltaroAdmNfInutilizaSequencialNFCeNFeControllerAuthorize]
        public string GetLnfInutilizacaoToReportXml(string[] parameters)
        {
            // Six positional arguments: report name, query expression, translated text, selection
            // JSON, service bus URL and a media flag. parameters[5] must read "True" or "False" in
            // any case, or be null for false; any other text makes Convert.ToBoolean throw
            // FormatException.
            string reportName = parameters[0];
            string jQueryExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string jPropertySelected = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            var dicPropertySelected = jPropertySelected.ConvertToDictionary();
            var json = EntitySearch.ParseFromJEntitySearch(typeof(LnfInutilizacao), jQueryExpression);
            var entities = repository.Context.GetLnfInutilizacaoByEntitySearchNoAssociations(json, jQueryExpression);

            // Metadata is requested here with an extra true argument, unlike the Excel path, and
            // is then reshaped from the selection in the same way.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe.LnfInutilizacao", true);
            if (dicPropertySelected.Count > 0)
            {
                foreach (PropertyDefinitions item in metadata[0].Properties)
                {
                    item.IsBrowsable = dicPropertySelected.ContainsKey(item.Name);
                    if (item.IsBrowsable && !dicPropertySelected[item.Name].IsNullOrEmpty()) item.Caption = dicPropertySelected[item.Name];
                    item.Order = item.IsBrowsable ? Array.IndexOf(dicPropertySelected.Keys.ToArray(), item.Name) : -1;
                }
            }

            BeltaroZip oBeltaroZip = new BeltaroZip();
            // The zip gets a report definition named reportName plus ".trdx"; for example,
            // "Faixas" yields "Faixas.trdx". Its data source names the
            // InutilizaSequencialNFCeNFeDataSource class and GetLnfInutilizacao as the member to
            // call.
            oBeltaroZip.AddStringContent(reportName + ".trdx",
                ReportExport
                .CreateXmlReport(new ReportExport.EntitiesToExport()
                {
                    ReportName = reportName,
                    Metadata = metadata.First(),
                    DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                    DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.InutilizaSequencialNFCeNFeDataSource",
                    DataSourceObject = "GetLnfInutilizacao",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jQueryExpression,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia,
                }));
            // The two bin assemblies are added next to the definition, as in GetReportDataSource.
            oBeltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            oBeltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            // The whole archive is returned as Base64 text.
            return Convert.ToBase64String(oBeltaroZip.GetZipBytes());
        }

        [BeltaroAdmNfInutilizaSequencialNFCeNFeControllerAuthorize]
        [Route("GetSampleLnfInutilizacao")]
        [HttpGet]
        public IQueryable<LnfInutilizacao> GetSampleLnfInutilizacao(string details)
        {
            // Takes the first 100 rows of a search with no parsed filter and an empty expression.
            // No ordering is applied before Take, so which rows come back follows the store's own
            // order.
            List<LnfInutilizacao> entities = repository.Context.GetLnfInutilizacaoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            if (!details.IsNullOrEmpty())
            {
                foreach (LnfInutilizacao item in entities)
                {
                    // details is a dash-separated list, with empty parts dropped; for example,
                    // "A--B-" yields ["A","B"]. Each sampled entity fills those details through
                    // the repository context.
                    item.FillDetails(repository.Context, null, null, details.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries));
                }
            }
            return entities.AsQueryable();
        }


        #endregion region Controller/LnfInutilizacao
        #region region Controller/LnfInutilizacaoNf
        [BeltaroAdmNfInutilizaSequencialNFCeNFeControllerAuthorize]
        [Route("GetLnfInutilizacaoNf")]
        [HttpGet]
        public IQueryable<LnfInutilizacaoNf> GetLnfInutilizacaoNf()
        {
            // Returns the context's LnfInutilizacaoNf query unchanged for Breeze to refine.
            return repository.Context.GetLnfInutilizacaoNf();
        }

        [BeltaroAdmNfInutilizaSequencialNFCeNFeControllerAuthorize]
        [Route("GetLnfInutilizacaoNfNoAssociations")]
        [HttpGet]
        public IQueryable<LnfInutilizacaoNf> GetLnfInutilizacaoNfNoAssociations()
        {
            return repository.Context.GetLnfInutilizacaoNfNoAssociations();
        }

        [BeltaroAdmNfInutilizaSequencialNFCeNFeControllerAuthorize]
        [Route("GetLnfInutilizacaoNfByEntitySearch")]
        [HttpGet]
        public IQueryable<LnfInutilizacaoNf> GetLnfInutilizacaoNfByEntitySearch(string jEntitySearch)
        {
            // The search JSON is parsed against LnfInutilizacaoNf before both forms reach the
            // context.
            var json = EntitySearch.ParseFromJEntitySearch(typeof(LnfInutilizacaoNf), jEntitySearch);
            return repository.Context.GetLnfInutilizacaoNfByEntitySearch(json, jEntitySearch);
        }


        [BeltaroAdmNfInutilizaSequencialNFCeNFeControllerAuthorize]
        [Route("GetLnfInutilizacaoNfByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfInutilizacaoNf> GetLnfInutilizacaoNfByEntitySearchNoAssociations(string jEntitySearch)
        {
            var json = EntitySearch.ParseFromJEntitySearch(typeof(LnfInutilizacaoNf), jEntitySearch);
            return repository.Context.GetLnfInutilizacaoNfByEntitySearchNoAssociations(json, jEntitySearch);
        }


        [Route("GetLnfInutilizacaoNfToExcel")]
        [HttpPost]
        [BeltaroAdmNfInutilizaSequencialNFCeNFeControllerAuthorize]
        public string GetLnfInutilizacaoNfToExcel(string[] parameters)
        {
            // Same argument layout and flow as the LnfInutilizacao Excel export.
            string jQueryExpression = parameters[0];
            string jExpressionTranslated = parameters[1];
            string jPropertySelected = parameters[2];

            var dicPropertySelected = jPropertySelected.ConvertToDictionary();
            var json = EntitySearch.ParseFromJEntitySearch(typeof(LnfInutilizacaoNf), jQueryExpression);
            // Ordered by IdInutilizacaoNf ascending through a Dynamic LINQ string.
            var entities = repository.Context.GetLnfInutilizacaoNfByEntitySearchNoAssociations(json, jQueryExpression).OrderBy("IdInutilizacaoNf asc");

            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe.LnfInutilizacaoNf");
            if (dicPropertySelected.Count > 0)
            {
                foreach (PropertyDefinitions item in metadata[0].Properties)
                {
                    item.IsBrowsable = dicPropertySelected.ContainsKey(item.Name);
                    if (item.IsBrowsable && !dicPropertySelected[item.Name].IsNullOrEmpty()) item.Caption = dicPropertySelected[item.Name];
                    item.Order = item.IsBrowsable ? Array.IndexOf(dicPropertySelected.Keys.ToArray(), item.Name) : -1;
                }
            }
            // Same size check as the LnfInutilizacao export; when paginated, the file carries the
            // LnfInutilizacaoNf name.
            if ((entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
                return
                Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                    {
                        new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated  }
                    }
                  ));
            else
                return ExcelExportPagination<LnfInutilizacaoNf>.CreateExcelDocumentFileMapPath("LnfInutilizacaoNf", new ExcelExportPagination<LnfInutilizacaoNf>.EntitiesToExport[]
                    {
                        new ExcelExportPagination<LnfInutilizacaoNf>.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated  }
                    }
                  );
        }

        [Route("GetLnfInutilizacaoNfToReportXml")]
        [HttpPost]
        [BeltaroAdmNfInutilizaSequencialNFCeNFeControllerAuthorize]
        public string GetLnfInutilizacaoNfToReportXml(string[] parameters)
        {
            // Same six positional arguments and the same parsing rules as the LnfInutilizacao
            // report.
            string reportName = parameters[0];
            string jQueryExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string jPropertySelected = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            var dicPropertySelected = jPropertySelected.ConvertToDictionary();
            var json = EntitySearch.ParseFromJEntitySearch(typeof(LnfInutilizacaoNf), jQueryExpression);
            var entities = repository.Context.GetLnfInutilizacaoNfByEntitySearchNoAssociations(json, jQueryExpression);

            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe.LnfInutilizacaoNf", true);
            if (dicPropertySelected.Count > 0)
            {
                foreach (PropertyDefinitions item in metadata[0].Properties)
                {
                    item.IsBrowsable = dicPropertySelected.ContainsKey(item.Name);
                    if (item.IsBrowsable && !dicPropertySelected[item.Name].IsNullOrEmpty()) item.Caption = dicPropertySelected[item.Name];
                    item.Order = item.IsBrowsable ? Array.IndexOf(dicPropertySelected.Keys.ToArray(), item.Name) : -1;
                }
            }

            BeltaroZip oBeltaroZip = new BeltaroZip();
            // Packed like the LnfInutilizacao report, with GetLnfInutilizacaoNf as the data source
            // member.
            oBeltaroZip.AddStringContent(reportName + ".trdx",
                ReportExport
                .CreateXmlReport(new ReportExport.EntitiesToExport()
                {
                    ReportName = reportName,
                    Metadata = metadata.First(),
                    DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                    DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.InutilizaSequencialNFCeNFeDataSource",
                    DataSourceObject = "GetLnfInutilizacaoNf",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jQueryExpression,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia,
                }));
            oBeltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            oBeltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            return Convert.ToBase64String(oBeltaroZip.GetZipBytes());
        }

        [BeltaroAdmNfInutilizaSequencialNFCeNFeControllerAuthorize]
        [Route("GetSampleLnfInutilizacaoNf")]
        [HttpGet]
        public IQueryable<LnfInutilizacaoNf> GetSampleLnfInutilizacaoNf(string details)
        {
            // First 100 rows of an unfiltered search, returned without detail filling.
            List<LnfInutilizacaoNf> entities = repository.Context.GetLnfInutilizacaoNfByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return entities.AsQueryable();
        }


        #endregion region Controller/LnfInutilizacaoNf
        #region region Controller/LnfInutilizacaoNfParentComposition

        [BeltaroAdmNfInutilizaSequencialNFCeNFeControllerAuthorize]
        [Route("GetLnfInutilizacaoNfParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfInutilizacaoNfParentComposition> GetLnfInutilizacaoNfParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            // The search JSON is parsed against the composition type itself.
            var json = EntitySearch.ParseFromJEntitySearch(typeof(LnfInutilizacaoNfParentComposition), jEntitySearch);
            return repository.Context.GetLnfInutilizacaoNfParentCompositionByEntitySearchNoAssociations(json, jEntitySearch);
        }

        [Route("GetLnfInutilizacaoNfParentCompositionToExcel")]
        [HttpPost]
        [BeltaroAdmNfInutilizaSequencialNFCeNFeControllerAuthorize]
        public string GetLnfInutilizacaoNfParentCompositionToExcel(string[] parameters)
        {
            string jQueryExpression = parameters[0];
            string jExpressionTranslated = parameters[1];
            string jPropertySelected = parameters[2];

            var dicPropertySelected = jPropertySelected.ConvertToDictionary();
            // Expressions rooted at LnfInutilizacaoNf or LnfInutilizacao are retargeted by
            // renaming the root token before parsing; for example, "LnfInutilizacao{...}" becomes
            // "LnfInutilizacaoNfParentComposition{...}". Neither replacement can match text the
            // other produced, because both targets end in "Composition{".
            jQueryExpression = jQueryExpression.Replace("LnfInutilizacaoNf{", "LnfInutilizacaoNfParentComposition{");
            jQueryExpression = jQueryExpression.Replace("LnfInutilizacao{", "LnfInutilizacaoNfParentComposition{");
            var json = EntitySearch.ParseFromJEntitySearch(typeof(LnfInutilizacaoNfParentComposition), jQueryExpression);
           
            var entitiesLoad = repository.Context.GetLnfInutilizacaoNfParentCompositionByEntitySearchNoAssociations(json, jQueryExpression);

            // Ordered by IdInutilizacaoNf ascending, the same key as the plain LnfInutilizacaoNf
            // export.
            var entities = entitiesLoad.OrderBy("IdInutilizacaoNf asc");

            // Column metadata comes from LnfInutilizacaoNf, not from the composition type, so the
            // selection is matched against that entity's property names.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe.LnfInutilizacaoNf");
            if (dicPropertySelected.Count > 0)
            {
                foreach (PropertyDefinitions item in metadata[0].Properties)
                {
                    item.IsBrowsable = dicPropertySelected.ContainsKey(item.Name);
                    if (item.IsBrowsable && !dicPropertySelected[item.Name].IsNullOrEmpty()) item.Caption = dicPropertySelected[item.Name];
                    item.Order = item.IsBrowsable ? Array.IndexOf(dicPropertySelected.Keys.ToArray(), item.Name) : -1;
                }
            }
            // Same size limit; when paginated, the file is written under the LnfInutilizacaoNf
            // name.
            if ((entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
                return
                Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                    {
                        new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated  }
                    }
                  ));
            else
                return ExcelExportPagination<LnfInutilizacaoNfParentComposition>.CreateExcelDocumentFileMapPath("LnfInutilizacaoNf", new ExcelExportPagination<LnfInutilizacaoNfParentComposition>.EntitiesToExport[]
                    {
                        new ExcelExportPagination<LnfInutilizacaoNfParentComposition>.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated  }
                    }
                  );
        }

        [Route("GetLnfInutilizacaoNfParentCompositionToReportXml")]
        [HttpPost]
        [BeltaroAdmNfInutilizaSequencialNFCeNFeControllerAuthorize]
        public string GetLnfInutilizacaoNfParentCompositionToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jQueryExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string jPropertySelected = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            var dicPropertySelected = jPropertySelected.ConvertToDictionary();
            // Unlike the Excel export above, this path parses the expression as received, without
            // renaming its root token.
            var json = EntitySearch.ParseFromJEntitySearch(typeof(LnfInutilizacaoNfParentComposition), jQueryExpression);
            var entities = repository.Context.GetLnfInutilizacaoNfParentCompositionByEntitySearchNoAssociations(json, jQueryExpression);

            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe.LnfInutilizacaoNf", true);
            if (dicPropertySelected.Count > 0)
            {
                foreach (PropertyDefinitions item in metadata[0].Properties)
                {
                    item.IsBrowsable = dicPropertySelected.ContainsKey(item.Name);
                    if (item.IsBrowsable && !dicPropertySelected[item.Name].IsNullOrEmpty()) item.Caption = dicPropertySelected[item.Name];
                    item.Order = item.IsBrowsable ? Array.IndexOf(dicPropertySelected.Keys.ToArray(), item.Name) : -1;
                }
            }

            BeltaroZip oBeltaroZip = new BeltaroZip();
            // The definition points at GetLnfInutilizacaoNfParentComposition on the shared data
            // source class, while its columns come from LnfInutilizacaoNf metadata.
            oBeltaroZip.AddStringContent(reportName + ".trdx",
                ReportExport
                .CreateXmlReport(new ReportExport.EntitiesToExport()
                {
                    ReportName = reportName,
                    Metadata = metadata.First(),
                    DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                    DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.InutilizaSequencialNFCeNFeDataSource",
                    DataSourceObject = "GetLnfInutilizacaoNfParentComposition",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jQueryExpression,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia,
                }));
            oBeltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            oBeltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            return Convert.ToBase64String(oBeltaroZip.GetZipBytes());
        }

        [BeltaroAdmNfInutilizaSequencialNFCeNFeControllerAuthorize]
        [Route("GetSampleLnfInutilizacaoNfParentComposition")]
        [HttpGet]
        public IQueryable<LnfInutilizacaoNfParentComposition> GetSampleLnfInutilizacaoNfParentComposition(string details)
        {
            // First 100 rows of the composition search, without detail filling.
            List<LnfInutilizacaoNfParentComposition> entities = repository.Context.GetLnfInutilizacaoNfParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return entities.AsQueryable();
        }


        #endregion region Controller/LnfInutilizacaoNfParentComposition

        /// <summary>
        /// Saves all changes made to a group of entities within the scope of a transaction.  This is a client callable method.
        /// </summary>
        /// <param name="saveBundle"></param>
        /// <returns></returns>
        [BeltaroAdmNfInutilizaSequencialNFCeNFeControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // Breeze's ContextProvider.SaveChanges applies the whole bundle. The cast throws
            // InvalidCastException if the repository is not a ContextProvider.
            var retorno = ((ContextProvider)repository).SaveChanges(saveBundle);
            // Disposal comes only after the result has been captured, since the save needs the
            // open context. The repository field is not reset afterwards.
            repository.Context.Dispose();
            return retorno;
        }
        #endregion RepositoryClient
    }
}
