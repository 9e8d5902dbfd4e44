/*
 * Serves HTTP endpoints for correction-letter records (LNF_NOTA_FISCAL_CC) that belong to either
 * an outgoing or an incoming fiscal note. Most read, lookup, metadata and save endpoints hand
 * straight off to the domain-service context held by a repository, which is built on first use and
 * kept in an instance field. Three endpoints carry their own logic. GetProximoSeqEvento picks the
 * next event sequence, GeraXMLEvento assembles the event XML from the stored letter, its note and
 * system parameters, and EnviaCCe passes the letter to SaidaDeNota.CartaCorrecao and writes the
 * resulting status back. Export endpoints turn filtered query results into base64 Excel content or
 * zipped report definitions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Web;
using System.Web.Http;
using System.Web.Http.Routing;
using Breeze.WebApi2;
using Breeze.ContextProvider;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Beltaro.DataService;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using System.Data.Entity;
using Beltaro.Adm.NF.BV.Domains;
using Beltaro.LinqExtensions.Dynamic;

using System.Xml.Linq;
using Beltaro.Business.Common;
using Beltaro.Adm.Proxy.Entidades.MIDe;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV;
using Beltaro.Adm.NF.BV.Processos;
using Newtonsoft.Json.Serialization;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
	/// <summary>
	/// Every route below sits under this prefix. Endpoints that also carry the controller's
	/// authorize attribute are gated by it. The metadata, report-template and domain-info endpoints
	/// carry only the class-level attributes.
	/// </summary>
	[RoutePrefix("BeltaroAdmNfCartaCorrecaoSaida")]
	[BreezeController]
	[ODataBasicAuthenticationFilter]
	public class BeltaroAdmNfCartaCorrecaoSaidaController : ApiController
	{
		#region BeltaroAdmNfCartaCorrecaoSaida

		/// <summary>
		/// O Repositorio traz a Definicao do modelo utilizado e a Classe ContextProvider utilizada para persistencia
		/// </summary>
		private DataServiceRepository<Adm.NF.BV.CartaCorrecaoSaida.CartaCorrecaoSaidaDomainService> repository
		{
			// Creates the repository on first access, typed to the LnfNotaFiscalCc model, and
			// reuses it for the rest of this controller instance. Every context call below goes
			// through here.
			get
			{
				if (_repository == null)
				{
					_repository = new DataServiceRepository<Adm.NF.BV.CartaCorrecaoSaida.CartaCorrecaoSaidaDomainService>(
						typeof(Adm.NF.BV.CartaCorrecaoSaida.LnfNotaFiscalCc)
					);

					// The flag is set once, right after creation, so every query issued through
					// this context already runs with it on.
					_repository.Context.IsSecure = true; // contexto com segurança, filtro por registro será aplicado se existir
				}
				return _repository;
			}
		}

		/// <summary>
		/// GeraXMLEvento fills this with the note's TBC_FILIAL id and passes it as the variation
		/// values of the VERSAO_XML_NFE request, so that lookup is narrowed by that id. A second
		/// Add of the same key on the same instance would throw.
		/// </summary>
		private Dictionary<string, string> dicVariacoesParametro = new Dictionary<string, string>();

		/// <summary>
		/// Backing field for repository; it stays null until the property is first read.
		/// </summary>
		private DataServiceRepository<Adm.NF.BV.CartaCorrecaoSaida.CartaCorrecaoSaidaDomainService> _repository = null;

		private static XNamespace ns = "http://www.portalfiscal.inf.br/nfe";

		/// <summary>
		/// Compared against rows times visible columns in GetLnfNotaFiscalCcToExcel to choose
		/// between the one-shot export and the paginated export.
		/// </summary>
		private const int maxObjectExcelReturned = 2300000; //total definido em testes para o erro de overflow de uma string que deriva no excel corrompido

        /// <summary>
        /// Returns the next event sequence for a note. The filter compares the outgoing-note id
        /// when IdNotaFiscalSaida is given, and the incoming-note id otherwise. Example: stored
        /// ITEM_EVENTO values 1 and 2 give 3, while no rows, or edicao explicitly false, give 1. A
        /// null edicao is not equal to false, so it follows the max-plus-one path.
        /// </summary>
        [Route("GetProximoSeqEvento")]
        [HttpGet]
        [BeltaroAdmNfCartaCorrecaoSaidaControllerAuthorize]
        public int GetProximoSeqEvento(int? IdNotaFiscalSaida, int? IdNotaFiscalEntrada, bool? edicao)
        {
            var beltaroAdministrativo = new BeltaroAdministrativo();
            // Both sides of the comparison switch on the same null test, so one query serves
            // either note type. The matching rows are loaded into memory before Max is taken.
            var eventos = beltaroAdministrativo.LNF_NOTA_FISCAL_CC.Where(r => (IdNotaFiscalSaida != null ? r.ID_NOTA_FISCAL_SAIDA : r.ID_NOTA_FISCAL_ENTRADA)
                          == (IdNotaFiscalSaida != null ? IdNotaFiscalSaida : IdNotaFiscalEntrada)).ToList();
            if (eventos.Count == 0 || edicao == false)
            {
                return 1;
            }
            else
            {
                // ITEM_EVENTO is cast to int, so the result is the highest stored sequence plus
                // one.
                return eventos.Max(f => (int)f.ITEM_EVENTO) + 1;
            }
        }

        /// <summary>
        /// Builds the correction event XML for letter IdCCe and returns it as a string. It reads
        /// the letter and its note, checks the XML version parameter, then assembles evento,
        /// infEvento and detEvento in namespace ns. Nothing is written to the database here.
        /// </summary>
        [Route("GeraXMLEvento")]
        [HttpPost]
        [BeltaroAdmNfCartaCorrecaoSaidaControllerAuthorize]
        public string GeraXMLEvento(long IdCCe, string tipoEvento, string justificativa, string seqEvento)
        {
            string DataHora = null;
            string ArqAssinado = null;

            var beltaroAdministrativo = new BeltaroAdministrativo();
            string CNPJ = null;
            string cOrgao = null;
            string Id = null;
            string chNFe = null;
            DateTime? Emis = DateTime.Now;

            LNF_NOTA_FISCAL_SAIDA saida = null;
            LNF_NOTA_FISCAL_ENTRADA entrada = null;
            // A one-digit sequence is left-padded to two digits for the Id, then nSeqEvento strips
            // the leading zeros for its element. Example: "3" becomes "03" in the Id and "3" in
            // the element, while "12" stays "12" in both.
            if (seqEvento.Length == 1)
                seqEvento = "0" + seqEvento;

            string nSeqEvento = seqEvento.TrimStart(new char[] { '0' });

            // The letter is fetched by its primary key. Its outgoing and incoming note navigations
            // are read right after.
            LNF_NOTA_FISCAL_CC nf = beltaroAdministrativo.LNF_NOTA_FISCAL_CC.Where(c => c.ID_NOTA_FISCAL_CC == IdCCe).FirstOrDefault();

            saida = nf.LNF_NOTA_FISCAL_SAIDA;
            entrada = nf.LNF_NOTA_FISCAL_ENTRADA;

            // An outgoing note takes precedence. Otherwise the incoming note supplies the CNPJ,
            // the COD_UF_IBGE used for cOrgao, and the access key. In both branches the event date
            // comes from the letter itself, not from the note.
            if (saida != null)
            {
                // The note's branch id goes into the parameter variations only when it is
                // positive.
                if (saida.ID_FILIAL_PFJ > 0)
                    dicVariacoesParametro.Add("TBC_FILIAL", saida.ID_FILIAL_PFJ.ToString());

                CNPJ = saida.TBC_FILIAL.TBC_PFJ.CNPJ_CPF;
                cOrgao = saida.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.COD_UF_IBGE;
                chNFe = saida.NF_DANFE_CHAVE;
                Emis = nf.DATA_EVENTO;
            }
            else
            {
                if (entrada.ID_FILIAL_PFJ > 0)
                    dicVariacoesParametro.Add("TBC_FILIAL", entrada.ID_FILIAL_PFJ.ToString());

                CNPJ = entrada.TBC_FILIAL.TBC_PFJ.CNPJ_CPF;
                cOrgao = entrada.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.COD_UF_IBGE;
                chNFe = entrada.NF_DANFE_CHAVE;
                Emis = nf.DATA_EVENTO;
            }

            //Cria o xml a ser assinado
            XElement evento = new XElement(ns + "evento");

            // Obtém o Id
            Id = "ID" + tipoEvento + chNFe + seqEvento;

            // The Id built just above concatenates "ID", the event type, the note key and the
            // padded sequence; for example, type T, key K and sequence "03" give "IDTK03". Emis
            // starts as now, but both branches overwrite it with DATA_EVENTO, so a letter without
            // an event date ends in the exception below.
            if (Emis != null)
            {
                // The zzz specifier appends the local UTC offset as ±hh:mm after the seconds.
                DataHora = ((DateTime)Emis).ToString("yyyy-MM-ddTHH:mm:sszzz");
            }
            else
                throw new Exception("Data do evento não encontrada.");

            // The trailing 2 selects the system variation list, per the inline note. Only
            // VERSAO_XML_NFE carries the branch variations.
            var variacoesParametro = BeltaroParameters.GetParameterbyList(new List<ParameterRequestInfo>
            {
                new ParameterRequestInfo { Title = "VERSAO_XML_NFE", VariationValues = dicVariacoesParametro},
                new ParameterRequestInfo { Title = "INDICA_AMBIENTE_NFE" }
            }, 2);//o segundo parametro do método é o valor de busca da lista Variation -> 1 para Aplicação e 2 para Sistema
            var paramVersaoXmlNfe = variacoesParametro.Where(w => w.Title == "VERSAO_XML_NFE");
            var paramAmbienteNfe = variacoesParametro.Where(w => w.Title == "INDICA_AMBIENTE_NFE");

            // The version must be present and be exactly the string "3.10". Any other value stops
            // the method before any XML element is added.
            if (paramVersaoXmlNfe.Count() == 0 || paramVersaoXmlNfe.First().Value == null)
            {
                throw new Exception("Não foi encontrado valor para o parâmetro VERSAO_XML_NFE.");
            }
            else if (paramVersaoXmlNfe.First().Value != "3.10")
            {
                throw new Exception($"Parâmetro {paramVersaoXmlNfe.First().Title} diferente de 3.10.");
            }

            // Any failure while building the elements is rethrown as a new Exception whose message
            // carries only the inner exception's message.
            try
            {            
                evento.Add(new XAttribute("versao", "1.00"));

                //Cria objeto infevento
                XElement infEvento = new XElement(ns + "infEvento");

                //Adiciona o atributo Id
                infEvento.Add(new XAttribute("Id", Id));

                //Cria as Tags Filhas do objeto infevento para serem setadas manualmente
                XElement cOrgaoElem = new XElement(ns + "cOrgao", cOrgao);
                // tpAmb takes the first INDICA_AMBIENTE_NFE value returned, and falls back to "2"
                // when the lookup returned no entry for that title.
                XElement tpAmbElem = new XElement(ns + "tpAmb", paramAmbienteNfe != null ? paramAmbienteNfe.Count() > 0 ? paramAmbienteNfe.First().Value : "2" : "2");
                XElement cnpj = new XElement(ns + "CNPJ", CNPJ);
                XElement chNFeElem = new XElement(ns + "chNFe", chNFe);
                XElement dhEvento = new XElement(ns + "dhEvento", DataHora);
                XElement tpEvento = new XElement(ns + "tpEvento", tipoEvento);
                XElement nSeq = new XElement(ns + "nSeqEvento", nSeqEvento);
                XElement verEvento = new XElement(ns + "verEvento", "1.00");
                
                //Adiciona as Propriedades ao objeto infEvento
                infEvento.Add(cOrgaoElem);
                // Children are emitted in the order they are added, from cOrgao through verEvento.
                // Reordering these calls changes the resulting document.
                infEvento.Add(tpAmbElem);
                infEvento.Add(cnpj);
                infEvento.Add(chNFeElem);
                infEvento.Add(dhEvento);
                infEvento.Add(tpEvento);
                infEvento.Add(nSeq);
                infEvento.Add(verEvento);

                XElement detEvento = new XElement(ns + "detEvento");

                detEvento.Add(new XAttribute("versao", "1.00"));
               
                // descEvento and xCondUso are fixed texts. Only xCorrecao comes from the caller,
                // through justificativa.
                XElement descEvento = new XElement(ns + "descEvento", "Carta de Correcao");
                XElement xCorrecao = new XElement(ns + "xCorrecao", justificativa);
                XElement xCondUso = new XElement(ns + "xCondUso", "A Carta de Correcao e disciplinada pelo paragrafo 1o-A do art. 7o do Convenio " +
                    "S/N, de 15 de dezembro de 1970 e pode ser utilizada para regularizacao de erro ocorrido na emissao de " +
                    "documento fiscal, desde que o erro nao esteja relacionado com: I - as variaveis que determinam o valor do " +
                    "imposto tais como: base de calculo, aliquota, diferenca de preco, quantidade, valor da operacao ou da " +
                    "prestacao; II - a correcao de dados cadastrais que implique mudanca do remetente ou do destinatario; III - " +
                    "a data de emissao ou de saida.");

                detEvento.Add(descEvento);
                detEvento.Add(xCorrecao);
                detEvento.Add(xCondUso);
                // detEvento is appended after verEvento, so it is the last child of infEvento.
                infEvento.Add(detEvento);

                //Adiciona o objeto infevento ao objeto evento
                evento.Add(infEvento);

                //Converte o objeto evento em XML
                ArqAssinado = Xml.GetXmlSemEspacoSemAcento(evento.ToString());

                //Converte o xml para string de bytes 
                byte[] byteArray = Encoding.Default.GetBytes(ArqAssinado); 
                // Xml.GetXmlSemEspacoSemAcento runs on the serialized evento first. Its result is
                // then encoded with the system default code page, and those bytes are decoded as
                // UTF-8 before the string is returned.
                ArqAssinado = System.Text.Encoding.UTF8.GetString(byteArray);

                return ArqAssinado;
            }
            catch (Exception ex)
            {
                throw new Exception("Não foi possível assinar o XML do Evento, erro: " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Sends a letter and records the outcome. Only A3 requests whose status is Cadastrada,
        /// Erro or Rejeitada go out; every other case returns a message and writes nothing. The
        /// status tested is the one in the request body, while the row updated is the one loaded by
        /// cce.IdNotaFiscalCc.
        /// </summary>
        [Route("EnviaCCe")]
        [HttpPost]
        [BeltaroAdmNfCartaCorrecaoSaidaControllerAuthorize]
        public string EnviaCCe(Carta cce)
        {
            string retorno = null;
            var beltaroAdministrativo = new BeltaroAdministrativo();

            var carta = beltaroAdministrativo.LNF_NOTA_FISCAL_CC.Where(x => x.ID_NOTA_FISCAL_CC == cce.IdNotaFiscalCc).FirstOrDefault();

            // IndicaA3 is compared to true, so a null flag gets the A3 message at the end.
            if (cce.IndicaA3 == true)
            {
                if (cce.IsNullOrEmpty()) throw new Exception("Data do Evento não foi infomada.");

                if (cce.LxStatusCc == (int)Domains.LX_STATUS_CC.Cadastrada ||
                        cce.LxStatusCc == (int)Domains.LX_STATUS_CC.Erro ||
                        cce.LxStatusCc == (int)Domains.LX_STATUS_CC.Rejeitada)
                {
                    var saidaDeNota = new SaidaDeNota();

                    // The stored note XML is found with the same outgoing-or-incoming switch used
                    // in GetProximoSeqEvento. FirstOrDefault yields null when no XML row matches.
                    var xml = beltaroAdministrativo.LNF_NOTA_FISCAL_XML.Where(r => (cce.IdNotaFiscalSaida != null ? r.ID_NOTA_FISCAL_SAIDA : r.ID_NOTA_FISCAL_ENTRADA)
                              == (cce.IdNotaFiscalSaida != null ? cce.IdNotaFiscalSaida : cce.IdNotaFiscalEntrada)).FirstOrDefault();

                    // CartaCorrecao receives the stored note XML, the correction text, the
                    // emission value and the request's xmlAssinado text. The cStat of its result
                    // decides the branch below.
                    RetornoPadrao retorno_Syscard = saidaDeNota.CartaCorrecao(xml, cce.Correcao, cce.Emissao, cce.xmlAssinado);

                    // Only these two cStat values count as acceptance. Any other value marks the
                    // letter Rejeitada and puts xMotivo into the returned message.
                    if (retorno_Syscard.cStat == "135" || retorno_Syscard.cStat == "136")
                    {

                        // The protocol number and return timestamp from the response replace the
                        // letter's stored values. Convert.ToDateTime throws if dhRetorno cannot be
                        // parsed, and that happens before anything is saved.
                        carta.LX_STATUS_CC = Convert.ToByte(Domains.LX_STATUS_CC.Autorizada.Value);
                        carta.PROTOCOLO_EVENTO = retorno_Syscard.nProt;
                        carta.DATA_EVENTO = Convert.ToDateTime(retorno_Syscard.dhRetorno);
                        beltaroAdministrativo.Entry(carta).State = System.Data.Entity.EntityState.Modified;

                        // The is long test is true only when the nullable outgoing id has a value,
                        // so the else branch handles incoming notes.
                        if (cce.IdNotaFiscalSaida is long)
                        {
                            // Every other letter of the same note with a positive id is set to
                            // NaoAutorizada.
                            var cartasAntigas = beltaroAdministrativo.LNF_NOTA_FISCAL_CC.Where(c => c.ID_NOTA_FISCAL_SAIDA == cce.IdNotaFiscalSaida && c.ID_NOTA_FISCAL_CC != carta.ID_NOTA_FISCAL_CC);

                            foreach (var cc in cartasAntigas.Where(f => f.ID_NOTA_FISCAL_CC > 0))
                            {
                                cc.LX_STATUS_CC = (byte)Domains.LX_STATUS_CC.NaoAutorizada;
                                beltaroAdministrativo.Entry(cc).State = System.Data.Entity.EntityState.Modified;
                            }
                        }
                        else
                        {
                            var cartasAntigas = beltaroAdministrativo.LNF_NOTA_FISCAL_CC.Where(c => c.ID_NOTA_FISCAL_ENTRADA == cce.IdNotaFiscalEntrada && c.ID_NOTA_FISCAL_CC != carta.ID_NOTA_FISCAL_CC);

                            foreach (var cc in cartasAntigas.Where(f => f.ID_NOTA_FISCAL_CC > 0))
                            {
                                cc.LX_STATUS_CC = (byte)Domains.LX_STATUS_CC.NaoAutorizada;
                                beltaroAdministrativo.Entry(cc).State = System.Data.Entity.EntityState.Modified;
                            }
                        }

                        // A single SaveChanges persists the authorized letter and all the status
                        // changes to its siblings together.
                        beltaroAdministrativo.SaveChanges();

                        retorno = "Carta de Correção autorizada com sucesso.";

                    }
                    else
                    {
                        // A rejection updates only this letter's status; its protocol and date
                        // stay as they were.
                        carta.LX_STATUS_CC = Convert.ToByte(Domains.LX_STATUS_CC.Rejeitada.Value);
                        beltaroAdministrativo.Entry(carta).State = System.Data.Entity.EntityState.Modified;
                        beltaroAdministrativo.SaveChanges();

                        retorno = "A Carta de Correção foi rejeitada. Retorno do MID-e: " + retorno_Syscard.xMotivo;

                    }
                }
                else
                {
                    retorno = "A Carta de Correção pode ser enviada apenas com Status: Cadastrada, Rejeitada ou Com Problemas no Envio";
                }
            }
            else
            {
                retorno = "A Carta de Correção não pode ser enviada pelo processo do certificado A3";
            }

            return retorno;
        }

        /// <summary>
        /// Lists every route registered in the global Web API configuration, not just this
        /// controller's, with its template, defaults and constraints. Entries that are not
        /// IHttpRoute are skipped.
        /// </summary>
        [Route("routes")]
		[HttpGet]
        [BeltaroAdmNfCartaCorrecaoSaidaControllerAuthorize]
        public IHttpActionResult GetRoutes()
        {
            //Get all routes in collection.
            var routeCollections = GlobalConfiguration.Configuration.Routes;
            List<Object> routeObjects = new List<Object>();
            foreach (var item in routeCollections)
            {
                IHttpRoute route = item as IHttpRoute;
                if (route != null)
                {
                    //Add each route to the Route List.
                    routeObjects.Add(new

                    {
                        Route = route.RouteTemplate,
                        Defaults = route.Defaults,
                        Constraints = route.Constraints
                    });
                }
            }
            return Ok(routeObjects);
        }

        /// <summary>
        /// Retorna assemblies que descrevem os assemblies que os controllers dessa instancia próquerem. Esta 
        /// informação é utilizada pelo manager para setar configurações de cliente e server.
        /// </summary>
        /// <returns></returns>
        [Route("AssemblyInfo")]
		[HttpGet]
		public object AssemblyInfo()
		{
			// Reading repository here creates it if needed, because the model assembly name comes
			// from its context.
			return new {
				thisController = typeof(BeltaroAdmNfCartaCorrecaoSaidaController).Assembly.FullName,
				domainService = typeof(Adm.NF.BV.CartaCorrecaoSaida.CartaCorrecaoSaidaDomainService).Assembly.FullName,
				model = repository.Context.GetModelAssemblyName()
			};
		}

        /// <summary>
        /// Retorna as definições do domainservice que serão geradas no lado cliente.
        /// </summary>
        /// <param name="erp"></param>
        /// <returns>array de strings onde cada elemento está no formato Classe|ArquivoSaidaCliente</returns>
        [Route("GetClientDomains")]
		[HttpGet]
		public string[] GetClientDomains(bool erp = false)
		{
			// This endpoint and the three client-generation endpoints that follow only forward
			// their arguments to the repository context and return its string array as is.
			var retorno = repository.Context.GetClientDomains(erp);
			return retorno;
		}

        /// <summary>
        /// Retorna a definição do serviço de acesso a dados que será gerada no lado cliente.
        /// </summary>
        /// <param name="erp"></param>
        /// <returns>array de strings onde cada elemento está no formato Classe|ArquivoSaidaCliente</returns>
        [Route("GetClientService")]
		[HttpGet]
		public string[] GetClientService(bool erp = false)
		{
			var retorno = repository.Context.GetClientService(erp);
			return retorno;
		}

        /// <summary>
        /// Retorna a definição do factory para entityName que será gerado no lado cliente.
        /// </summary>
        /// <param name="entityName">Nome da entidade que terá o factory gerado (ou "" para todas do serviço)</param>
        /// <returns>array de strings onde cada elemento está no formato Classe|ArquivoSaidaCliente</returns>
        [Route("GetClientFactory")]
		[HttpGet]
		public string[] GetClientFactory(string entityName, bool erp = false)
		{
			var retorno = repository.Context.GetClientFactory(entityName, erp);
			return retorno;
		}

        /// <summary>
        /// Retorna a definição do arquivo com a definição de eventos customizáveis do factory para o entityName que será gerado no lado cliente.
        /// </summary>
        /// <param name="entityName">Nome da entidade da qual serão identificados os eventos customizáveis que serão exibidos no arquivo a ser gerado (ou "" para todas do serviço)</param>
        /// <returns>array de strings onde cada elemento está no formato Classe|ArquivoSaidaCliente</returns>
        [Route("GetClientFactoryCustomEvents")]
		[HttpGet]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
		{
			var retorno = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
			return retorno;
		}

        /// <summary>
        /// Retorna os arquivos a serem gerados no mestadados do lado cliente.
        /// </summary>
        /// <param name="entityName">Nome da entidade que deseja obter as informações (omitir para obter todas as entidades do modelo)</param>
        /// <param name="allComposition">default = false. Quando false, caso uma entidade selecionada possuir propriedades de tipo composition, as mesmas não serão retornadas.</param>
        /// <returns>Lista de Entities</returns>
        [Route("GetMetaData")]
		[HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The lookup name is the model namespace plus entityName, with the two flags fixed to
            // false and true. When allComposition is false, the list is narrowed to entries whose
            // ClassName equals entityName exactly, and any other entries are dropped.
            var listEntityMetaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.CartaCorrecaoSaida." + entityName, false, true);

            return allComposition ? listEntityMetaData : listEntityMetaData.Where(e => e.ClassName == entityName).ToList();
        }


        /// <summary>
		/// Retorna a lista de roles autorizadas a acessar tipos/metodos do serviço
		/// </summary>
		/// <returns>array de roles autorizadas a utilizar entid rem para todo o serviço, (tipo ou coleção).metdo() para específico do tipo ou método</returns>
		[Route("GetSecurityInfo")]
		[HttpGet]
		public string[] GetSecurityInfo()
		{
			// Returns fixed values: the service namespace, the controller's route prefix, and that
			// prefix followed by /ActionName.
			return new string[] { "Beltaro.Adm.NF.BV", "BeltaroAdmNfCartaCorrecaoSaida", "BeltaroAdmNfCartaCorrecaoSaida/ActionName" };
		}

		/// <summary>
		/// Obtem a lista de metodos que devem ser configurado para a realizacao do workflow com o servidor
		/// </summary>
		/// <returns></returns>
		[Route("GetEntities")]
		[HttpGet]
		public object[] GetEntities()
		{
			// Always throws, so callers get an error rather than an empty list.
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}

		[Route("GetTemplateReport")]
		[HttpGet]
		public string GetTemplateReport(string reportPath)
		{
			// Packs the report template resolved from reportPath, plus the two assemblies from the
			// site's bin folder, into one zip and returns it base64-encoded.
			BeltaroZip z = new BeltaroZip();
			z.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
			z.AddFile(HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Adm.NF.BV.Reports.dll"));
			z.AddFile(HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Adm.NF.BV.dll"));

			return Convert.ToBase64String(z.GetZipBytes());
		}

		[Route("GetReportDataSource")]
		[HttpGet]
		public string GetReportDataSource()
		{
			// Works like GetTemplateReport without the template file: only the two assemblies are
			// zipped.
			BeltaroZip z = new BeltaroZip();
			z.AddFile(HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Adm.NF.BV.Reports.dll"));
			z.AddFile(HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Adm.NF.BV.dll"));

			return Convert.ToBase64String(z.GetZipBytes());
		}

		[Route("GetDomainsInfo")]
		[HttpGet]
		public string[] GetDomainsInfo(string domainNames)
		{
			// Both domain endpoints defer entirely to DomainHelper.
			return DomainHelper.GetDomainsInfo(domainNames);
		}

		[Route("GetDomainValues")]
		[HttpGet]
		public Dictionary<string, string> GetDomainValues(string domainName)
		{
			return DomainHelper.GetDomainValues(domainName);
		}
		#endregion

		#region LookUpLnfNotaFiscal

		/// <summary>
		/// The lookup endpoints in the next three regions follow one pattern. A get-all returns the
		/// context's queryable, and a search variant parses jEntitySearch with the flag true and
		/// hands it to the context together with propertyName.
		/// </summary>
		[BeltaroAdmNfCartaCorrecaoSaidaControllerAuthorize]
		[Route("GetAllLookUpLnfNotaFiscal")]
		[HttpGet]
		public IQueryable<Adm.NF.BV.CartaCorrecaoSaida.LookUpLnfNotaFiscal> GetAllLookUpLnfNotaFiscal()
		{
			return repository.Context.GetAllLookUpLnfNotaFiscal();
		}

		[BeltaroAdmNfCartaCorrecaoSaidaControllerAuthorize]
		[Route("GetLookUpLnfNotaFiscalByEntitySearch")]
		[HttpGet]
		public IQueryable<Adm.NF.BV.CartaCorrecaoSaida.LookUpLnfNotaFiscal> GetLookUpLnfNotaFiscalByEntitySearch(string propertyName, string jEntitySearch)
		{
			var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
			return repository.Context.GetLookUpLnfNotaFiscalByEntitySearch(propertyName, entitySearch);
		}
		#endregion

		#region LookUpTbcPfj

		[BeltaroAdmNfCartaCorrecaoSaidaControllerAuthorize]
		[Route("GetAllLookUpTbcPfj")]
		[HttpGet]
		public IQueryable<Adm.NF.BV.CartaCorrecaoSaida.LookUpTbcPfj> GetAllLookUpTbcPfj()
		{
			return repository.Context.GetAllLookUpTbcPfj();
		}

		[BeltaroAdmNfCartaCorrecaoSaidaControllerAuthorize]
		[Route("GetLookUpTbcPfjByEntitySearch")]
		[HttpGet]
		public IQueryable<Adm.NF.BV.CartaCorrecaoSaida.LookUpTbcPfj> GetLookUpTbcPfjByEntitySearch(string propertyName, string jEntitySearch)
		{
			var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
			return repository.Context.GetLookUpTbcPfjByEntitySearch(propertyName, entitySearch);
		}
		#endregion

		#region LookUpTbcPfj_destinatario

		[BeltaroAdmNfCartaCorrecaoSaidaControllerAuthorize]
		[Route("GetAllLookUpTbcPfjDestinatario")]
		[HttpGet]
		public IQueryable<Adm.NF.BV.CartaCorrecaoSaida.LookUpTbcPfjDestinatario> GetAllLookUpTbcPfjDestinatario()
		{
			return repository.Context.GetAllLookUpTbcPfjDestinatario();
		}

		[BeltaroAdmNfCartaCorrecaoSaidaControllerAuthorize]
		[Route("GetLookUpTbcPfjDestinatarioByEntitySearch")]
		[HttpGet]
		public IQueryable<Adm.NF.BV.CartaCorrecaoSaida.LookUpTbcPfjDestinatario> GetLookUpTbcPfjDestinatarioByEntitySearch(string propertyName, string jEntitySearch)
		{
			var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
			return repository.Context.GetLookUpTbcPfjDestinatarioByEntitySearch(propertyName, entitySearch);
		}
		#endregion
		#region OperacoesGerais
		/// <summary>
		///  Obtém as propriedades de própria classe {entityName}. Desta forma este método não retorna propriedades de entidades relacionadas da entidade informada. <br/>
		/// Por exemplo: Tbc_Cliente Rule.GetEntityProperties("Tbc_Cliente") retorna a lista de propriedade da classe Tbc_Cliente (sem pessoa).
		/// </summary>
		/// <param name="entityName">Nome da entidade que se deseja obter as propriedades</param>
		/// <param name="parentDataPath">Caminho da entidade pai, vazio quando se tratar da entidade principal</param> 
		/// <returns>Lista de propriedades de {entityName}</returns>
		[Route("GetBmEntityProperties")]
		[HttpGet]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}

		#endregion
		#region LnfNotaFiscalCc
		[BeltaroAdmNfCartaCorrecaoSaidaControllerAuthorize]
		[Route("GetLnfNotaFiscalCc")]
		[HttpGet]
		public IQueryable<Adm.NF.BV.CartaCorrecaoSaida.LnfNotaFiscalCc> GetLnfNotaFiscalCc()
		{
			// Returned as an IQueryable, so the query is not executed in this method.
			return repository.Context.GetLnfNotaFiscalCc();
		}

		[BeltaroAdmNfCartaCorrecaoSaidaControllerAuthorize]
		[Route("GetLnfNotaFiscalCcNoAssociations")]
		[HttpGet]
		public IQueryable<Adm.NF.BV.CartaCorrecaoSaida.LnfNotaFiscalCc> GetLnfNotaFiscalCcNoAssociations()
		{
			return repository.Context.GetLnfNotaFiscalCcNoAssociations();
		}

		[BeltaroAdmNfCartaCorrecaoSaidaControllerAuthorize]
		[Route("GetLnfNotaFiscalCcByEntitySearch")]
		[HttpGet]
		public IQueryable<Adm.NF.BV.CartaCorrecaoSaida.LnfNotaFiscalCc> GetLnfNotaFiscalCcByEntitySearch(string jEntitySearch)
		{
			// Unlike the lookups, this search is parsed against the LnfNotaFiscalCc type with
			// three false flags. The raw jEntitySearch string is passed along with the parsed
			// object.
			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Adm.NF.BV.CartaCorrecaoSaida.LnfNotaFiscalCc), jEntitySearch, false, false, false);
			return repository.Context.GetLnfNotaFiscalCcByEntitySearch(entitySearch, jEntitySearch);
		}

		[BeltaroAdmNfCartaCorrecaoSaidaControllerAuthorize]
		[Route("GetLnfNotaFiscalCcByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<Adm.NF.BV.CartaCorrecaoSaida.LnfNotaFiscalCc> GetLnfNotaFiscalCcByEntitySearchNoAssociations(string jEntitySearch)
		{
			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Adm.NF.BV.CartaCorrecaoSaida.LnfNotaFiscalCc), jEntitySearch, false, false, false);
			return repository.Context.GetLnfNotaFiscalCcByEntitySearchNoAssociations(entitySearch, jEntitySearch);
		}

		[Route("GetLnfNotaFiscalCcToExcel")]
		[HttpPost]
		[BeltaroAdmNfCartaCorrecaoSaidaControllerAuthorize]
		public string GetLnfNotaFiscalCcToExcel(string[] parameters)
		{
			// The array is positional: expression, translated expression, then column options. An
			// array with fewer than three elements throws IndexOutOfRangeException.
			string jsExpression = parameters[0];
			string translatedExpression = parameters[1];
			string jsOptionsExcel = parameters[2];
			// The options parse into name-to-caption pairs using the separators ",", "[", ":" and
			// "]". An empty result leaves the default metadata untouched.
			Dictionary<string, string> dicNewCaptionExcel = jsOptionsExcel.ConvertToDictionary(",", "[", ":", "]");

			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Adm.NF.BV.CartaCorrecaoSaida.LnfNotaFiscalCc), jsExpression, false, false, false);

			// Ordering by IdNotaFiscalCc ascending gives the exported rows a fixed order.
			var lnfNotaFiscalCcs = repository.Context.GetLnfNotaFiscalCcByEntitySearchNoAssociations(entitySearch, jsExpression)
                                               .OrderBy("IdNotaFiscalCc asc");

			var metaData = repository.Context.GetMetaDataObject(typeof(Adm.NF.BV.CartaCorrecaoSaida.LnfNotaFiscalCc).FullName, false, false);

			// With options present, a property is shown only if its name is a key, and a non-empty
			// value replaces its caption. Its Order is the key's position in the Keys sequence.
			// Example: keys A then B give A order 0 and B order 1, and every other property is
			// hidden with order -1.
			if (dicNewCaptionExcel.Count() > 0)
            {
				foreach (var p in metaData[0].Properties)
				{
					p.IsBrowsable = dicNewCaptionExcel.ContainsKey(p.Name);

					if (p.IsBrowsable && !dicNewCaptionExcel[p.Name].IsNullOrEmpty())
						p.Caption = dicNewCaptionExcel[p.Name];

					p.Order = p.IsBrowsable ? Array.IndexOf(dicNewCaptionExcel.Keys.ToArray<string>(), p.Name) : -1;
				}
			}

			// Count() runs the query once to size the export. Example: 10,000 rows with 20 visible
			// columns is 200,000, under the limit, so one document is built and base64-encoded
			// here. 200,000 rows with 20 columns is 4,000,000, so the paginated path is taken.
			if ((lnfNotaFiscalCcs.Count() * metaData[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
			{
				return Convert.ToBase64String(
					 ExcelExport.CreateExcelDocumentFile(new[] {
				            new ExcelExport.EntitiesToExport {
								Entities = lnfNotaFiscalCcs,
						        Metadata = metaData.First(),
								JExpressionTranslated = translatedExpression
				           }
					   })
				);
			}
			else
			{ // Devido a problemas do Syncfusion em largas tabelas faz-se a paginação para obter um melhor desempenho na emissão de arquivos Excel. 
				// The paginated builder produces its own string, which is returned as is with no
				// further encoding here.
				return ExcelExportPagination<Beltaro.Adm.NF.BV.CartaCorrecaoSaida.LnfNotaFiscalCc>.CreateExcelDocumentFileMapPath("LnfNotaFiscalCc",
					   new[] {
						    new ExcelExportPagination<Beltaro.Adm.NF.BV.CartaCorrecaoSaida.LnfNotaFiscalCc>.EntitiesToExport {
								Entities = lnfNotaFiscalCcs,
								Metadata = metaData.First(),
								JExpressionTranslated = translatedExpression
							}
				       }
				);
			}
		}

		[Route("GetLnfNotaFiscalCcToReportXml")]
		[HttpPost]
		[BeltaroAdmNfCartaCorrecaoSaidaControllerAuthorize]
		public string GetLnfNotaFiscalCcToReportXml(string[] parameters)
		{
			// There are six positional parameters. parameters[5] must be text that
			// Convert.ToBoolean accepts, such as "true" or "False", or the call throws
			// FormatException.
			string reportName = parameters[0];
			string jsExpression = parameters[1];
			string translatedExpression = parameters[2];
			string jsOptionsReport = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);
			Dictionary<string, string> dicNewCaptionReport = jsOptionsReport.ConvertToDictionary(",", "[", ":", "]");

			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Adm.NF.BV.CartaCorrecaoSaida.LnfNotaFiscalCc), jsExpression, false, false, false);
			var lnfNotaFiscalCcs = repository.Context.GetLnfNotaFiscalCcByEntitySearchNoAssociations(entitySearch, jsExpression);
			// Metadata is requested with the first flag true here, where the Excel export passes
			// false.
			var metaData = repository.Context.GetMetaDataObject(typeof(Adm.NF.BV.CartaCorrecaoSaida.LnfNotaFiscalCc).FullName, true, false);

			// The column options are applied exactly as in the Excel export.
			if (dicNewCaptionReport.Count() > 0)
            {
				foreach (var p in metaData[0].Properties)
				{
					p.IsBrowsable = dicNewCaptionReport.ContainsKey(p.Name);

					if (p.IsBrowsable && !dicNewCaptionReport[p.Name].IsNullOrEmpty())
						p.Caption = dicNewCaptionReport[p.Name];

					p.Order = p.IsBrowsable ? Array.IndexOf(dicNewCaptionReport.Keys.ToArray<string>(), p.Name) : -1;
				}
			}

			var z = new BeltaroZip();
			// The zip holds a generated report definition named reportName plus .trdx, bound to
			// the report data source type and its GetLnfNotaFiscalCc member, together with the two
			// assemblies. The whole zip is returned base64-encoded.
			z.AddStringContent(reportName + ".trdx",
				ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
				{
					ReportName = reportName,
					Metadata = metaData.First(),
					DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
					DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.CartaCorrecaoSaidaDataSource",
					DataSourceObject = "GetLnfNotaFiscalCc",
					JExpressionTranslated = translatedExpression,
					JQueryExpression = jsExpression,
					ServiceBusUrl = serviceBusUrl,
					HasMedia = hasMedia
				})
			);
			z.AddFile(HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Adm.NF.BV.Reports.dll"));
			z.AddFile(HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Adm.NF.BV.dll"));

			return Convert.ToBase64String(z.GetZipBytes());
		}

		[BeltaroAdmNfCartaCorrecaoSaidaControllerAuthorize]
		[Route("GetSampleLnfNotaFiscalCc")]
		[HttpGet]
		public IQueryable<Adm.NF.BV.CartaCorrecaoSaida.LnfNotaFiscalCc> GetSampleLnfNotaFiscalCc(string details)
		{
			// Takes at most the first 100 rows with no filter and materializes them, so the
			// returned queryable runs over that in-memory list.
			var lnfNotaFiscalCc = repository.Context.GetLnfNotaFiscalCcByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return lnfNotaFiscalCc.AsQueryable();
		}

		#endregion

		/// <summary>
		/// Atualiza o servidor de dados a partir das alterações realizadas no cliente.
		/// </summary>
		/// <param name="saveBundle">Pacote de dados a ser persistido</param>
		/// <returns>Os dados que foram persistidos no servidor</returns>
		[BeltaroAdmNfCartaCorrecaoSaidaControllerAuthorize]
		[Route("SaveChanges")]
		[HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
			// The bundle is saved through the repository, then its context is disposed before the
			// result is returned. The repository of this controller instance should not be used
			// again afterwards.
			var retorno = repository.SaveChanges(saveBundle);
			repository.Context.Dispose();
			return retorno;
		}
	}
}
