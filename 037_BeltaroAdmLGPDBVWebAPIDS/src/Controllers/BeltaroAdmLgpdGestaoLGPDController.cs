/*
 * Serves HTTP endpoints that look a person up across operational, administrative and financial
 * databases, list and create requests through the Solicitacao rules class, and export personal
 * data and consent history as Excel workbooks. Search actions create new data contexts on each
 * call and query them with raw SQL or LINQ. They gather the rows into response objects and either
 * return them for serialization or pass them to ObterRelatorio or
 * ObterRelatorioHistoricoConsentimento. DownloadRelatorio then turns the MemoryStream those
 * builders return into a file download. The batch action reads an uploaded spreadsheet laid out
 * like the template from DownloadPlanilhaAnonimizacao and sorts its rows into found and not-found
 * lists. The generated region forwards metadata, filter, export and save calls to a lazily built
 * repository that lives as long as the controller instance.
 */
namespace Beltaro.Adm.LGPD.BV.WebAPI.DS.Controllers
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Net;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Web;
    using System.Web.Http;
    using System.Web.Http.OData;
    
    using System.IO;
    using Breeze.ContextProvider;
    using Breeze.WebApi2;
    using Newtonsoft.Json.Linq;
    using Beltaro.DataService;
    using DomainServ = Beltaro.Adm.LGPD.BV.GestaoLGPD.GestaoLGPDDomainService;
    using Beltaro.Adm.LGPD.BV.GestaoLGPD;
    using Beltaro.Tools;
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.Adm.LGPD.BV.Domains;
    using DomainHelper = Beltaro.Adm.LGPD.BV.Domains.DomainHelper;
    using Beltaro.Adm.LGPD.BV.Contracts.Response;
    using OfficeOpenXml;
    using Beltaro.Adm.LGPD.BV.Contracts.Request;
    using static Beltaro.Adm.LGPD.BV.Contracts.Response.AnonimizacaoLoteResponse;
    using static Beltaro.Adm.LGPD.BV.Contracts.Response.DadosPrazoLegalResponse;
    using System.Transactions;

    using Beltaro.Business.Tools;
    /// <summary>
    /// Web API controller under the BeltaroAdmLgpdGestaoLGPD route prefix. The class-level Breeze
    /// and basic-authentication filters wrap every action, and most business actions add their own
    /// authorize attribute. Business actions open their own data contexts instead of using the
    /// repository, so the cached repository is the only state kept between calls on one instance.
    /// </summary>
    [RoutePrefix("BeltaroAdmLgpdGestaoLGPD")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmLgpdGestaoLGPDController : ApiController
    {
        /// <summary>
        /// Builds the repository on first access and caches it in _repository, so AssemblyInfo, the
        /// metadata calls, the filter queries and SaveChanges on one controller instance share a
        /// single context. IsSecure is set right after construction, before the property returns
        /// the repository to any caller.
        /// </summary>
        private DataServiceRepository<DomainServ> repository
        {
            get
            {
                // The null check runs on every read; once a repository exists it is handed back as
                // is, whatever state its context is in.
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<DomainServ>(new Type[] { typeof(EmptyFilter) });
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        /// <summary>
        /// Backing field for the repository property; it stays null until that property is first
        /// read. Web API creates one controller per request, so the cache lasts for one request.
        /// </summary>
        private DataServiceRepository<DomainServ> _repository = null;

        /// <summary>
        /// Upper bound on rows times visible columns for the in-memory path of
        /// GetEmptyFilterToExcel; a product at or above it goes to the paginated writer.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        [Route("PesquisarCadastro")]
        [HttpGet]
        [BeltaroAdmLgpdGestaoLGPDControllerAuthorize]
        public IHttpActionResult PesquisarCadastro(int tipoCampo, string valor)
        {
            // Strips every non-digit, so "123.456.789-01" becomes "12345678901" before it is
            // embedded in the queries below; a null valor makes Replace throw
            // ArgumentNullException.
            Regex reg = new Regex(@"\D", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
            valor = reg.Replace(valor, "");

            // Collects one label for each kind of source where the document was found; the labels
            // are joined with " / " at the end.
            List<string> cadatros = new List<string>();
            // Three separate contexts: the operational one covers the customer, store and address
            // tables, the administrative one the invoice tables, and the financial one the payment
            // tables used by the checks below.
            var bmFin = new Beltaro.Financeiro.BM.BeltaroFinanceiro();
            var bmAdm = new Beltaro.Administrativo.BM.BeltaroAdministrativo();
            var bm = new Beltaro.Operacional.BM.BeltaroOperacional();

            //Testa Cliente Atacado
            var cLiente = bm.Database.SqlQuery<PesquisaCadastro>($"SELECT TOP 1 Nome = case WHEN RTRIM(LTRIM(RAZAO_SOCIAL_NOME_COMPLETO)) = '' THEN NOME_FANTASIA_APELIDO  ELSE RAZAO_SOCIAL_NOME_COMPLETO END ,Cpf = CNPJ_CPF,Email = EMAIL "
                                                                                       + $" FROM LX_TBC.TBC_PFJ P WITH(NOLOCK) JOIN LX_TBC.TBC_CLIENTE_ATACADO C WITH(NOLOCK) ON P.ID_PFJ = C.ID_CLIENTE_ATACADO WHERE CNPJ_CPF = '{valor}'")
                                                                                      .FirstOrDefault();
            // The wholesale query takes NOME_FANTASIA_APELIDO as Nome when the legal name is blank
            // after trimming; a match adds the "Cliente Atacado" label.
            if (cLiente != null)
                cadatros.Add("Cliente Atacado");

            //Testa Cliente Varejo

            var varejo = bm.Database.SqlQuery<PesquisaCadastro>($"SELECT TOP 1 Nome = NOME_CLIENTE, "
                                                             + $"Cpf = CNPJ_CPF, "
                                                             + $"Email = ENDERECO_ELETRONICO FROM LX_CRM.CRM_PFJ WHERE CNPJ_CPF = '{valor}'")
                                                            .FirstOrDefault();
            // A match in the retail table adds "Cliente Varejo"; this is checked whether or not
            // the wholesale query found a row.
            if (varejo != null)
                cadatros.Add("Cliente Varejo");
            // When both queries match, the retail row supplies Nome, Cpf and Email, while the
            // labels still name both sources.
            cLiente = varejo ?? cLiente;

            // Each function runs a TOP 1 count cast to bit against one more table and returns true
            // when any row holds the document. The column compared differs from table to table, so
            // each function names its own column and picks the context that owns the table. List
            // order only decides how many queries run, because the loop below stops at the first
            // hit.
            var tests = new List<Func<string, bool>>()
            {
                //CRM_FID_CLIENTE
                (cpfCnpj) =>
                {
                    // Compares against the CPF column, not CNPJ_CPF.
                    return bm.Database.SqlQuery<bool>( $"SELECT TOP 1 cast(count(1) as bit) FOUND " +
                       $"FROM LX_CRM.CRM_FID_CLIENTE WITH(NOLOCK) " +
                       $"WHERE    CPF = '{cpfCnpj}'").FirstOrDefault();
                },
                //LJV_ATENDIMENTO
                (cpfCnpj) =>
                {
                    return bm.Database.SqlQuery<bool>( $"SELECT TOP 1 cast(count(1) as bit) FOUND " +
                       $"FROM LX_LJV.LJV_ATENDIMENTO WITH(NOLOCK) " +
                       $"WHERE    CPF_CNPJ = '{cpfCnpj}'").FirstOrDefault();
                },
                //LJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO
                (cpfCnpj) =>
                {
                    return bm.Database.SqlQuery<bool>( $"SELECT TOP 1 cast(count(1) as bit) FOUND " +
                       $"FROM LX_LJV.LJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO WITH(NOLOCK) WHERE CPF_CNPJ = '{cpfCnpj}'").FirstOrDefault();
                },
                //LJV_PEDIDO
                (cpfCnpj) =>
                {
                    return bm.Database.SqlQuery<bool>( $"SELECT TOP 1 cast(count(1) as bit) FOUND " +
                       $"FROM LX_LJV.LJV_PEDIDO WITH(NOLOCK) " +
                       $"WHERE   CPF_CNPJ = '{cpfCnpj}'").FirstOrDefault();
                },
                //TBC_PFJ_ENDERECO
                (cpfCnpj) =>
                {
                    // Compares against CNPJ_CPF_COLETA_ENTREGA of the address rows.
                    return bm.Database.SqlQuery<bool>( $"SELECT TOP 1 cast(count(1) as bit) FOUND " +
                       $"FROM LX_TBC.TBC_PFJ_ENDERECO WITH(NOLOCK) " +
                       $"WHERE   CNPJ_CPF_COLETA_ENTREGA = '{cpfCnpj}'").FirstOrDefault();
                },
                //LNF_NOTA_FISCAL_AUT_XML*
                 (cpfCnpj) =>
                {
                    // The administrative context serves the three invoice checks that start here.
                    return bmAdm.Database.SqlQuery<bool>( $"SELECT TOP 1 cast(count(1) as bit) FOUND " +
                       $"FROM LX_LNF.LNF_NOTA_FISCAL_AUT_XML WITH(NOLOCK) " +
                       $"WHERE     CNPJ_CPF = '{cpfCnpj}'").FirstOrDefault();
                },
                //LNF_NOTA_FISCAL_ENTRADA_ATENDIMENTO
                 (cpfCnpj) =>
                {
                    return bmAdm.Database.SqlQuery<bool>( $"SELECT TOP 1 cast(count(1) as bit) FOUND " +
                       $"FROM LX_LNF.LNF_NOTA_FISCAL_ENTRADA_ATENDIMENTO WITH(NOLOCK) " +
                       $"WHERE     CPF_CNPJ = '{cpfCnpj}'").FirstOrDefault();
                },
                //LNF_NOTA_FISCAL_SAIDA_ATENDIMENTO
                 (cpfCnpj) =>
                {
                    return bmAdm.Database.SqlQuery<bool>( $"SELECT TOP 1 cast(count(1) as bit) FOUND " +
                       $"FROM LX_LNF.LNF_NOTA_FISCAL_SAIDA_ATENDIMENTO WITH(NOLOCK) " +
                       $"WHERE CPF_CNPJ = '{cpfCnpj}'").FirstOrDefault();
                },
                 (cpfCnpj) =>
                {
                    // The financial context serves the remaining checks, starting with the payee
                    // document of account movements.
                    return bmFin.Database.SqlQuery<bool>( $"SELECT TOP 1 cast(count(1) as bit) FOUND " +
                       $"FROM LX_FIN.FIN_CONTA_MOV WITH(NOLOCK) " +
                       $"WHERE   CNPJ_CPF_FAVORECIDO = '{cpfCnpj}'").FirstOrDefault();
                },
                 (cpfCnpj) =>
                {
                    return bmFin.Database.SqlQuery<bool>( $"SELECT TOP 1 cast(count(1) as bit) FOUND " +
                       $"FROM LX_FIN.FIN_PAGAR_CHEQUE WITH(NOLOCK) " +
                       $"WHERE      FAVORECIDO_CNPJ_CPF = '{cpfCnpj}'").FirstOrDefault();
                },
                 (cpfCnpj) =>
                {
                    return bmFin.Database.SqlQuery<bool>( $"SELECT TOP 1 cast(count(1) as bit) FOUND " +
                       $"FROM LX_FIN.FIN_PAGAR_DOC WITH(NOLOCK) " +
                       $"WHERE   FAVORECIDO_CNPJ_CPF = '{cpfCnpj}'").FirstOrDefault();
                },

                 (cpfCnpj) =>
                {
                    return bmFin.Database.SqlQuery<bool>( $"SELECT TOP 1 cast(count(1) as bit) FOUND " +
                       $"FROM LX_FIN.FIN_PAGAR_DOC WITH(NOLOCK) " +
                       $"WHERE   FAVORECIDO_CNPJ_CPF = '{cpfCnpj}'").FirstOrDefault();
                },

                 (cpfCnpj) =>
                {
                    // This check and the next compare the digits-only document with ARQUIVO_ORIGEM
                    // and SCRIPT_BANCO, so a hit needs one of those columns to equal exactly that
                    // digit string.
                    return bmFin.Database.SqlQuery<bool>( $"SELECT TOP 1 cast(count(1) as bit) FOUND " +
                       $"FROM LX_FIN.FIN_IMPORTACAO_BOTICARIO WITH(NOLOCK) " +
                       $"WHERE    ARQUIVO_ORIGEM = '{cpfCnpj}'").FirstOrDefault();
                },
                 (cpfCnpj) =>
                {
                    return bmFin.Database.SqlQuery<bool>( $"SELECT TOP 1 cast(count(1) as bit) FOUND " +
                       $"FROM LX_FIN.FIN_IMPORTACAO_BOTICARIO WITH(NOLOCK) " +
                       $"WHERE    SCRIPT_BANCO = '{cpfCnpj}'").FirstOrDefault();
                },
            };

            // Runs the checks in list order and stops at the first true, so "OUTROS" is added at
            // most once and later tables are never queried. For example, a hit in LJV_ATENDIMENTO
            // means only the first two queries run.
            foreach (var item in tests)
            {
                if (item(valor))
                {
                    cadatros.Add("OUTROS");
                    break;
                }
            }

            // There are three outcomes. A customer row that was found gets the joined labels, such
            // as "Cliente Atacado / Cliente Varejo / OUTROS". When nothing is found anywhere, the
            // result is a placeholder named "Não Identificado" with the digits as Cpf and an empty
            // Cadastros. A hit only in the other tables leaves cLiente null, so the response
            // carries a null Cadastro.
            if (cLiente != null)
                cLiente.Cadastros = String.Join(" / ", cadatros);

            else if (!cadatros.Any())
                cLiente = new PesquisaCadastro
                {
                    Nome = "Não Identificado",
                    Cpf = valor,
                    Email = null,
                    Cadastros = String.Join(" / ", cadatros)
                };

            
            // The response always wraps cLiente, including the null case described above.
            return Ok(new PesquisaCadastroResponse { Cadastro = cLiente });
        }

        [Route("PesquisarCadastroCompleto")]
        [HttpGet]
        [BeltaroAdmLgpdGestaoLGPDControllerAuthorize]
        public IHttpActionResult PesquisarCadastroCompleto(int tipoCampo, string valor)
        {
            Regex reg = new Regex(@"\D", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
            valor = reg.Replace(valor, "");

            List<string> cadatros = new List<string>();
            var bmFin = new Beltaro.Financeiro.BM.BeltaroFinanceiro();
            var bmAdm = new Beltaro.Administrativo.BM.BeltaroAdministrativo();
            var bm = new Beltaro.Operacional.BM.BeltaroOperacional();
            //temporario alterar o contexto
            bm.TBC_PFJ.ClearFilters();

            //temporario alterar o contexto
            bm.CRM_PFJ.ClearFilters();
            bm.CRM_FID_CLIENTE.ClearFilters();
            bm.LJV_ATENDIMENTO.ClearFilters();
            bm.LJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO.ClearFilters();
            bm.LJV_PEDIDO.ClearFilters();
            bm.TBC_PFJ_ENDERECO.ClearFilters();
            bmAdm.LNF_NOTA_FISCAL_AUT_XML.ClearFilters();
            bmAdm.LNF_NOTA_FISCAL_ENTRADA_ATENDIMENTO.ClearFilters();
            bmAdm.LNF_NOTA_FISCAL_SAIDA_ATENDIMENTO.ClearFilters();
            bmFin.FIN_CONTA_MOV.ClearFilters();
            bmFin.FIN_PAGAR_CHEQUE.ClearFilters();
            bmFin.FIN_PAGAR_DOC.ClearFilters();
            bmFin.FIN_PAGAR_DOC.ClearFilters();
            bmFin.FIN_IMPORTACAO_BOTICARIO.ClearFilters();
            bmFin.FIN_IMPORTACAO_BOTICARIO.ClearFilters();

            return BadRequest("Not Implemented");
        }

        /// <summary>
        /// Returns LPD_SOLICITACAO rows that match every optional filter supplied; with no filter
        /// at all, every row is returned.
        /// </summary>
        [Route("PesquisarSolicitacao")]
        [BeltaroAdmLgpdGestaoLGPDControllerAuthorize]
        [HttpGet]
        public IEnumerable<Beltaro.LGPD.BM.LPD_SOLICITACAO> PesquisarSolicitacao(string identificador = null, int? statusSolicitacao = null, DateTime? dataInicio = null, DateTime? dataFim = null)
        {
            // Receives the parsed identificador; it is only read when TryParse succeeds.
            int identificadorId;

            var lpd = new Beltaro.LGPD.BM.BeltaroLGPD();
            var query = lpd.LPD_SOLICITACAO.AsQueryable();

            // A non-numeric identificador such as "abc" fails TryParse and is ignored rather than
            // rejected, so the search runs on the other filters alone.
            if (!string.IsNullOrEmpty(identificador) && int.TryParse(identificador, out identificadorId))
                query = query.Where(x => x.ID_SOLICITACAO == identificadorId);
            // Each filter narrows the same query with another Where, so the filters combine with
            // AND in one SQL statement.
            if (statusSolicitacao.HasValue) query = query.Where(x => x.STATUS == statusSolicitacao);
            // Both date bounds are inclusive and compare the full DATA_HORA_CRIACAO, time
            // included; a dataFim at midnight therefore leaves out rows created later that day.
            if (dataInicio.HasValue) query = query.Where(x => x.DATA_HORA_CRIACAO >= dataInicio.Value);
            if (dataFim.HasValue) query = query.Where(x => x.DATA_HORA_CRIACAO <= dataFim.Value);

            // Materializes the list while the context is still in scope, so serialization does not
            // need the database.
            return query.ToList();
        }

        /// <summary>
        /// Hands the five parameters unchanged to ObterTitulares. Solicitacao is built with three
        /// null arguments here, as in every other action that uses it.
        /// </summary>
        [Route("ListarTitulares")]
        [HttpGet]
        [BeltaroAdmLgpdGestaoLGPDControllerAuthorize]
        public IEnumerable<Beltaro.LGPD.BM.Model.TitularesResponse> ListarTitulares(int tipoIdentificador, string identificador, int idTipoCliente, int idCliente, int idBandeiraRede)
        {
            Beltaro.LGPD.BM.Rules.Solicitacao rule = new Beltaro.LGPD.BM.Rules.Solicitacao(null, null, null);

            return rule.ObterTitulares(
                    tipoIdentificador,
                    identificador,
                    idTipoCliente,
                    idCliente,
                    idBandeiraRede
                    );
        }

        /// <summary>
        /// Calls CriarSolicitacao once per item, in input order. A null body makes the foreach
        /// throw, and an exception on one item stops the loop after the earlier items have been
        /// processed. Being void, the action answers 204 No Content on success.
        /// </summary>
        [Route("AnonimizarPedidos")]
        [HttpPost]
        [BeltaroAdmLgpdGestaoLGPDControllerAuthorize]
        public void AnonimizarPedidos(IEnumerable<AnonimizarTitularRequest> request)
        {
            // One rules instance serves all the items.
            Beltaro.LGPD.BM.Rules.Solicitacao rule = new Beltaro.LGPD.BM.Rules.Solicitacao(null, null, null);
            foreach (var item in request)
            {
                rule.CriarSolicitacao(item.idEntidade, item.valorEntidade, item.idSolicitacaoExterna, item.idSistemaSolicitante);
            }
        }

        /// <summary>
        /// Returns the id and description of each bandeira row that belongs to the caller's scope.
        /// </summary>
        [Route("ListarBandeiraRede")]
        [HttpGet]
        [BeltaroAdmLgpdGestaoLGPDControllerAuthorize]
        public IEnumerable<BandeiraRedeResponse> ListarBandeiraRede()
        {
            var bm = new Beltaro.Operacional.BM.BeltaroOperacional();
            // The scope id comes from UserServiceHelper for the operational connection; only rows
            // whose ID_BELTARO equals it are returned.
            var idBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional");
            // The query is returned unexecuted and runs when Web API serializes the response,
            // after the method has returned. bm is never disposed, so its context is still usable
            // at that point.
            return bm.TBC_BANDEIRA_REDE
                .Where(x => x.ID_BELTARO == idBeltaro)
                .Select(x =>
                   new BandeiraRedeResponse
                   {
                       Id = x.ID_BANDEIRA_REDE,
                       Descricao = x.DESC_BANDEIRA_REDE
                   });
        }

        /// <summary>
        /// Builds the personal-data workbook for one exact CNPJ_CPF. No digit stripping happens
        /// here, so the value must be formatted the way it is stored. Retail rows are read first,
        /// then wholesale rows, each with their e-mails, addresses and phones.
        /// </summary>
        [Route("ListarRelatorio")]
        [HttpGet]
        [BeltaroAdmLgpdGestaoLGPDControllerAuthorize]
        public HttpResponseMessage ListarRelatorio(string cpfCnpj)
        {
            var bm = new Beltaro.Operacional.BM.BeltaroOperacional();
            // Lazy loading is switched on, and ClearFilters is run on each of the eight entity
            // sets read below, before the first query is built.
            bm.Configuration.LazyLoadingEnabled = true;
            //temporario alterar o contexto
            bm.CRM_PFJ.ClearFilters();
            bm.CRM_PFJ_END_ELETRONICO.ClearFilters();
            bm.CRM_PFJ_ENDERECO.ClearFilters();
            bm.CRM_PFJ_TELEFONE.ClearFilters();
            bm.TBC_PFJ.ClearFilters();
            bm.TBC_PFJ_END_ELETRONICO.ClearFilters();
            bm.TBC_PFJ_ENDERECO.ClearFilters();
            bm.TBC_PFJ_TELEFONE.ClearFilters();

            var dadosRelatorio = new List<RelatorioPessoalResponse>();
            var emails = new List<EmailResponse>();
            var enderecos = new List<EnderecoResponse>();
            var telefones = new List<TelefoneResponse>();

            // Deferred query over retail rows. The navigation to TBC_BANDEIRA_REDE and
            // CRM_ESCOLARIDADE and the Any() calls on related lists are translated into joins and
            // EXISTS subqueries of the same SQL. LX_ESTADO_CIVIL 1 to 5 map to labels, with any
            // other value as "Outros". LX_SEXO 1 and 2 map to Masculino and Feminino.
            // LX_TIPO_LOGRADOURO 1 prefixes "Rua " and any other value "Avenida ", so 2 with "X"
            // gives "Avenida X".
            IEnumerable<RelatorioPessoalResponse> ids = bm.CRM_PFJ
                .Where(a => a.CNPJ_CPF == cpfCnpj)
                .Select(a => new RelatorioPessoalResponse
                {
                    Id = a.ID_CRM_PFJ,
                    Bairro = a.BAIRRO,
                    BandeiraRede = a.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE,
                    Cargo = a.CARGO,
                    Celular = a.DDI_CELULAR + " " + a.DDD_CELULAR + " " + a.CELULAR,
                    Cep = a.CEP,
                    Cidade = a.CIDADE,
                    Complemento = a.COMPLEMENTO,
                    Cpf = a.CNPJ_CPF,
                    DataNascimento = a.DATA_NASCIMENTO ?? DateTime.MinValue,
                    Email = a.ENDERECO_ELETRONICO,
                    Escolaridade = a.CRM_ESCOLARIDADE.DESC_ESCOLARIDADE,
                    Estado = a.DESC_UF,
                    EstadoCivil = a.LX_ESTADO_CIVIL == 1 ? "Solteiro" :
                                  a.LX_ESTADO_CIVIL == 2 ? "Casado" :
                                  a.LX_ESTADO_CIVIL == 3 ? "Separado" :
                                  a.LX_ESTADO_CIVIL == 4 ? "Divorciado" :
                                  a.LX_ESTADO_CIVIL == 5 ? "Viuvo" : "Outros",
                    Genero = a.LX_SEXO == 1 ? "Masculino" :
                             a.LX_SEXO == 2 ? "Feminino" : "Não informado",
                    Nacionalidade = a.DESC_PAIS,
                    NomeCliente = a.NOME_CLIENTE,
                    NomeCompleto = a.RAZAO_SOCIAL_NOME_COMPLETO,
                    Numero = a.NUMERO,
                    Pais = a.DESC_PAIS,
                    PossuiFidelidade = a.INDICA_LOYALTY,
                    PossuiPromocoes = a.PRM_PROMOCAO_CUPOM_CODIGO_LISTA.Any(),
                    PossuiVendas = a.LJV_ATENDIMENTO_LISTA.Any(),
                    PrimeiroNome = a.PF_NOME,
                    RG = a.RG_IE,
                    Rua = (a.LX_TIPO_LOGRADOURO == 1 ? "Rua " : "Avenida ") + a.LOGRADOURO,
                    Sobrenome = a.PF_SOBRENOME,
                    Telefone = a.DDI + " " + a.DDD + " " + a.TELEFONE,
                    TipoEndereco = a.LX_TIPO_ENDERECO == 1 ? "Residencial" :
                                   a.LX_TIPO_ENDERECO == 2 ? "Comercial" :
                                   a.LX_TIPO_ENDERECO == 3 ? "Coleta" : "Entrega"
                }
                );

            // ids is typed IEnumerable, so ids2 is an in-memory projection. Any(), AddRange and
            // each of the three Contains filters below re-run the retail query, and EF turns the
            // ids it gets back into an IN list of constants.
            var ids2 = ids.Select(x => x.Id);
            if (ids2.Any())
            {
                // The main rows go into the report only when the query returned at least one
                // person.
                dadosRelatorio.AddRange(ids);

                // The e-mail, address and phone tables are matched on ID_CRM_PFJ, the same key
                // projected as Id above.
                emails.AddRange(
                    bm.CRM_PFJ_END_ELETRONICO.Where(x => ids2.Contains(x.ID_CRM_PFJ)).Select(b => new EmailResponse { Email = b.ENDERECO_ELETRONICO })
                );

                enderecos.AddRange(
                    bm.CRM_PFJ_ENDERECO.Where(x => ids2.Contains(x.ID_CRM_PFJ)).Select(c => new EnderecoResponse
                    {
                        Bairro = c.BAIRRO,
                        Cep = c.CEP,
                        Cidade = c.CIDADE,
                        Complemento = c.COMPLEMENTO,
                        Estado = c.DESC_UF,
                        Numero = c.NUMERO,
                        Pais = c.DESC_PAIS,
                        Rua = (c.LX_TIPO_LOGRADOURO == 1 ? "Rua " : "Avenida ") + c.LOGRADOURO
                    })
                );

                telefones.AddRange(
                    bm.CRM_PFJ_TELEFONE.Where(x => ids2.Contains(x.ID_CRM_PFJ)).Select(d => new TelefoneResponse
                    {
                        Telefone = d.DDI + " " + d.DDD + " " + d.TELEFONE
                    })
                );
            }

            // Reassigning ids does not change ids2, which still wraps the retail query; that is
            // why ids2 is rebuilt below. Wholesale rows leave the retail-only fields null or false
            // and take Telefone from the fixed-line fields.
            ids = bm.TBC_PFJ
                .Where(a => a.CNPJ_CPF == cpfCnpj)
                .Select(a => new RelatorioPessoalResponse
                {
                    Id = a.ID_PFJ,
                    Bairro = a.BAIRRO,
                    BandeiraRede = null,
                    Cargo = null,
                    Celular = a.DDI_CELULAR + " " + a.DDD_CELULAR + " " + a.FONE_CELULAR,
                    Cep = a.CEP,
                    Cidade = a.MUNICIPIO,
                    Complemento = a.COMPLEMENTO,
                    Cpf = a.CNPJ_CPF,
                    DataNascimento = null,
                    Email = a.EMAIL,
                    Escolaridade = null,
                    Estado = a.UF,
                    EstadoCivil = null,
                    Genero = null,
                    Nacionalidade = null,
                    NomeCliente = a.NOME_FANTASIA_APELIDO,
                    NomeCompleto = a.RAZAO_SOCIAL_NOME_COMPLETO,
                    Numero = a.NUMERO,
                    Pais = a.PAIS,
                    PossuiFidelidade = false,
                    PossuiPromocoes = false,
                    PossuiVendas = false,
                    PrimeiroNome = null,
                    RG = a.INSCR_ESTADUAL,
                    Rua = (a.LX_TIPO_LOGRADOURO == 1 ? "Rua " : "Avenida ") + a.LOGRADOURO,
                    Sobrenome = null,
                    Telefone = a.DDI_FIXO + " " + a.DDD_FIXO + " " + a.FONE_FIXO,
                    TipoEndereco = null
                }
               );

            // Rebuilt from the wholesale query, so the filters below match on ID_PFJ.
            ids2 = ids.Select(x => x.Id);
            if (ids2.Any())
            {
                // Retail rows come first in every list, then wholesale rows; nothing removes a
                // person or an address that appears in both sources.
                dadosRelatorio.AddRange(ids);

                emails.AddRange(
                    bm.TBC_PFJ_END_ELETRONICO.Where(x => ids2.Contains(x.ID_PFJ)).Select(b => new EmailResponse { Email = b.ENDERECO_ELETRONICO })
                );

                enderecos.AddRange(
                    bm.TBC_PFJ_ENDERECO.Where(x => ids2.Contains(x.ID_PFJ)).Select(c => new EnderecoResponse
                    {
                        Bairro = c.BAIRRO,
                        Cep = c.CEP,
                        Cidade = c.MUNICIPIO,
                        Complemento = c.COMPLEMENTO,
                        Estado = c.UF,
                        Numero = c.NUMERO,
                        Pais = c.PAIS,
                        Rua = (c.LX_TIPO_LOGRADOURO == 1 ? "Rua " : "Avenida ") + c.LOGRADOURO
                    })
                );

                telefones.AddRange(
                    bm.TBC_PFJ_TELEFONE.Where(x => ids2.Contains(x.ID_PFJ)).Select(d => new TelefoneResponse
                    {
                        Telefone = d.DDI + " " + d.DDD + " " + d.TELEFONE
                    })
                );
            }

            // All four lists are passed on, even when they are empty; an unknown document still
            // downloads a workbook with headers only.
            var arquivo = ObterRelatorio(dadosRelatorio, emails, enderecos, telefones);
            return DownloadRelatorio(arquivo, $"RelatorioCliente.xlsx");
        }

        /// <summary>
        /// Writes the four lists to the sheets "Dados Cliente", "Emails", "Enderecos" and
        /// "Telefones". Each sheet has a bold header in row 1 and one record per row from row 2 on.
        /// The sheets are independent, so an address row carries no link to the person it belongs
        /// to. The package is disposed on return, while the MemoryStream stays open for the caller.
        /// </summary>
        public MemoryStream ObterRelatorio(IEnumerable<RelatorioPessoalResponse> dadosRelatorio, IEnumerable<EmailResponse> emails, IEnumerable<EnderecoResponse> enderecos, IEnumerable<TelefoneResponse> telefones)
        {
            using (var excelPackage = new ExcelPackage())
            {
                var sheet = excelPackage.Workbook.Worksheets.Add("Dados Cliente");
                // Only row 1 is bolded; data rows keep the default style.
                sheet.Row(1).Style.Font.Bold = true;
                sheet.Cells[1, 1].Value = "Nome";
                sheet.Cells[1, 2].Value = "Nome Completo";
                sheet.Cells[1, 3].Value = "CPF";
                sheet.Cells[1, 4].Value = "RG";
                sheet.Cells[1, 5].Value = "Data de Nacimento";
                sheet.Cells[1, 6].Value = "Email";
                sheet.Cells[1, 7].Value = "Cargo";
                sheet.Cells[1, 8].Value = "Escolaridade";
                sheet.Cells[1, 9].Value = "Estado Civil";
                sheet.Cells[1, 10].Value = "Genero";
                sheet.Cells[1, 11].Value = "Nacionalidade";
                sheet.Cells[1, 12].Value = "Telefone";
                sheet.Cells[1, 13].Value = "Celular";
                sheet.Cells[1, 14].Value = "Rua";
                sheet.Cells[1, 15].Value = "Numero";
                sheet.Cells[1, 16].Value = "Complemento";
                sheet.Cells[1, 17].Value = "Bairro";
                sheet.Cells[1, 18].Value = "Cidade";
                sheet.Cells[1, 19].Value = "Estado";
                sheet.Cells[1, 20].Value = "Pais";
                sheet.Cells[1, 21].Value = "CEP";
                sheet.Cells[1, 22].Value = "Bandeira Rede";

                // rowCount holds the row number and row its text for A1-style addresses; both
                // advance together at the end of each pass, so the third record lands in A4 to V4.
                var rowCount = 2;
                var row = rowCount.ToString();
                foreach (var d in dadosRelatorio)
                {
                    // Columns A to V line up with header columns 1 to 22 written above.
                    sheet.Cells["A" + row].Value = d.NomeCliente;
                    sheet.Cells["B" + row].Value = d.NomeCompleto;
                    sheet.Cells["C" + row].Value = d.Cpf;
                    sheet.Cells["D" + row].Value = d.RG; ;
                    // A retail row with no birth date carries DateTime.MinValue and prints as
                    // 01/01/0001; wholesale rows carry null and print an empty cell.
                    sheet.Cells["E" + row].Value = d.DataNascimento?.ToString("dd/MM/yyyy") ?? "";
                    sheet.Cells["F" + row].Value = d.Email; ;
                    sheet.Cells["G" + row].Value = d.Cargo; ;
                    sheet.Cells["H" + row].Value = d.Escolaridade; ;
                    sheet.Cells["I" + row].Value = d.EstadoCivil;
                    sheet.Cells["J" + row].Value = d.Genero; ;
                    sheet.Cells["K" + row].Value = d.Nacionalidade; ;
                    sheet.Cells["L" + row].Value = d.Telefone; ;
                    sheet.Cells["M" + row].Value = d.Celular; ;
                    sheet.Cells["N" + row].Value = d.Rua;
                    sheet.Cells["O" + row].Value = d.Numero;
                    sheet.Cells["P" + row].Value = d.Complemento;
                    sheet.Cells["Q" + row].Value = d.Bairro;
                    sheet.Cells["R" + row].Value = d.Cidade;
                    sheet.Cells["S" + row].Value = d.Estado;
                    sheet.Cells["T" + row].Value = d.Pais;
                    sheet.Cells["U" + row].Value = d.Cep;
                    sheet.Cells["V" + row].Value = d.BandeiraRede;

                    rowCount++;
                    row = rowCount.ToString();
                }

                // Each new sheet resets rowCount to 2 so its data starts under its own header.
                sheet = excelPackage.Workbook.Worksheets.Add("Emails");
                sheet.Row(1).Style.Font.Bold = true;
                sheet.Cells[1, 1].Value = "Email";

                rowCount = 2;
                foreach (var d in emails)
                {
                    // The address text is built inline here, unlike the first sheet, which keeps
                    // it in row.
                    sheet.Cells["A" + rowCount.ToString()].Value = d.Email;
                    rowCount++;
                }

                // Address sheet with eight columns, A to H, in the same order as the header cells.
                sheet = excelPackage.Workbook.Worksheets.Add("Enderecos");
                sheet.Row(1).Style.Font.Bold = true;
                sheet.Cells[1, 1].Value = "Rua";
                sheet.Cells[1, 2].Value = "Numero";
                sheet.Cells[1, 3].Value = "Complemento";
                sheet.Cells[1, 4].Value = "Bairo";
                sheet.Cells[1, 5].Value = "Cidade";
                sheet.Cells[1, 6].Value = "Estado";
                sheet.Cells[1, 7].Value = "Pais";
                sheet.Cells[1, 8].Value = "CEP";

                rowCount = 2;
                row = rowCount.ToString();
                foreach (var d in enderecos)
                {
                    sheet.Cells["A" + row].Value = d.Rua;
                    sheet.Cells["B" + row].Value = d.Numero;
                    sheet.Cells["C" + row].Value = d.Complemento;
                    sheet.Cells["D" + row].Value = d.Bairro;
                    sheet.Cells["E" + row].Value = d.Cidade;
                    sheet.Cells["F" + row].Value = d.Estado;
                    sheet.Cells["G" + row].Value = d.Pais;
                    sheet.Cells["H" + row].Value = d.Cep;
                    rowCount++;
                    row = rowCount.ToString();
                }

                // Phone sheet; each entry is the DDI, DDD and number text joined with spaces by
                // the query.
                sheet = excelPackage.Workbook.Worksheets.Add("Telefones");
                sheet.Row(1).Style.Font.Bold = true;
                sheet.Cells[1, 1].Value = "Telefone";

                rowCount = 2;
                foreach (var d in telefones)
                {
                    sheet.Cells["A" + rowCount.ToString()].Value = d.Telefone;
                    rowCount++;
                }

                // SaveAs writes the whole package into ms and leaves Position at the end.
                // DownloadRelatorio does not depend on that, because ToArray copies the full
                // buffer whatever the position.
                var ms = new MemoryStream();
                excelPackage.SaveAs(ms);

                return ms;
            }
        }

        /// <summary>
        /// Copies the stream's bytes into a 200 response marked as an attachment with the given
        /// file name, so browsers save it instead of showing it. The content type is octet-stream
        /// for every file, whatever the extension in nome. The stream is not disposed here.
        /// </summary>
        public HttpResponseMessage DownloadRelatorio(MemoryStream dadosRelatorio, string nome)
        {
            MemoryStream ms = dadosRelatorio;
            HttpResponseMessage result = new HttpResponseMessage(HttpStatusCode.OK)
            {
                Content = new ByteArrayContent(ms.ToArray())
            };
            result.Content.Headers.ContentDisposition = new ContentDispositionHeaderValue("attachment")
            {
                FileName = nome
            };

            result.Content.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");

            return result;
        }

        /// <summary>
        /// Fixed options for the identifier dropdown; no database is touched.
        /// </summary>
        [Route("ListarIdentificadores")]
        [HttpGet]
        [BeltaroAdmLgpdGestaoLGPDControllerAuthorize]
        public IEnumerable<DropDownResponse> ListarIdentificadores()
        {
            return new List<DropDownResponse>
                {
                    new DropDownResponse
                    {
                        Id = 1,
                        Descricao = "CPF"
                    },
                    new DropDownResponse
                    {
                        Id = 2,
                        Descricao = "Email"
                    }
                };
        }

        /// <summary>
        /// Fixed options for the customer-type dropdown; no database is touched.
        /// </summary>
        [Route("ListarTiposCliente")]
        [HttpGet]
        [BeltaroAdmLgpdGestaoLGPDControllerAuthorize]
        public IEnumerable<DropDownResponse> ListarTiposCliente()
        {
            return new List<DropDownResponse>
                {
                    new DropDownResponse
                    {
                        Id = 1,
                        Descricao = "Cliente Varejo"
                    },
                    new DropDownResponse
                    {
                        Id = 2,
                        Descricao = "Cliente Atacado"
                    }
                };
        }

        /// <summary>
        /// Fixed list of four status options served to the client, with ids 1 to 4.
        /// </summary>
        [Route("ListarStatusSolicitacao")]
        [BeltaroAdmLgpdGestaoLGPDControllerAuthorize]
        [HttpGet]
        public IEnumerable<DropDownResponse> ListarStatusSolicitacao()
        {

            return new List<DropDownResponse>{
                
                new DropDownResponse
                {
                    Id = 1,
                    Descricao = "Não Iniciado"
                },
                new DropDownResponse
                {
                    Id = 2,
                    Descricao = "Aguardando Temporalidade"
                },
                new DropDownResponse
                {
                    Id = 3,
                    Descricao = "Finalizado"
                },
                new DropDownResponse
                {
                    Id = 4,
                    Descricao = "Erro"
                }
            };
        }

        /// <summary>
        /// Fixed list of three identifier kinds for searching requests.
        /// </summary>
        [Route("ListarIdentificadoresSolicitacao")]
        [BeltaroAdmLgpdGestaoLGPDControllerAuthorize]
        [HttpGet]
        public IEnumerable<DropDownResponse> ListarIdentificadoresSolicitacao()
        {

            return new List<DropDownResponse>{
                
                new DropDownResponse
                {
                    Id = 1,
                    Descricao = "Solicitação"
                },
                new DropDownResponse
                {
                    Id = 2,
                    Descricao = "CPF"
                },
                new DropDownResponse
                {
                    Id = 3,
                    Descricao = "E-mail"
                }
            };
        }

        /// <summary>
        /// The route is IncluirFinalidadeConsentimento while the method builds the consent history
        /// workbook; clients reach it by the route name.
        /// </summary>
        [Route("IncluirFinalidadeConsentimento")]
        [BeltaroAdmLgpdGestaoLGPDControllerAuthorize]
        [HttpGet]
        public HttpResponseMessage ExportarHistoricoConsentimento(string cpfCnpj)
        {
            try
            {
                // A null or empty document raises a plain Exception, which the catch rethrows, so
                // the caller gets an error response instead of an empty file.
                if (string.IsNullOrEmpty(cpfCnpj))
                    throw new Exception("Documento não informado.");

                var dsLJV = new Beltaro.Operacional.BM.BeltaroOperacional();
                dsLJV.Database.CommandTimeout = (int)TimeSpan.FromHours(12).Seconds;
                // Builds the query text in pieces; the document is bound only through the @cpfCnpj
                // parameter.
                var sqlQuery = new StringBuilder();
                sqlQuery.Append("select ");

                sqlQuery.Append("PFJ.NOME_CLIENTE nomeCliente, ");
                sqlQuery.Append("PFJ.CODIGO_PFJ codigoPFJ, ");
                // CONSENTIDO equal to 1 becomes 'Consentido'; any other value, NULL included,
                // falls to the ELSE branch, 'Não Consentido'.
                sqlQuery.Append("consentido = CASE FINCONHIST.CONSENTIDO when 1 then 'Consentido' else 'Não Consentido' end ");

                sqlQuery.Append(",FIN.DESCRICAO descricao ");

                sqlQuery.Append(",FINCONHIST.DATA_ATUALIZACAO dataAtualizacao ");
                sqlQuery.Append("from LX_CRM.CRM_PFJ as PFJ ");
                // Joins person to consent link on ID_CRM_PFJ, then to every history row of that
                // link, then to the purpose text. A person with two purposes, each changed three
                // times, therefore yields six rows.
                sqlQuery.Append("join LX_LPD.LPD_FINALIDADE_CONSENTIMENTO as FINCON on FINCON.ID_CRM_PFJ = PFJ.ID_CRM_PFJ ");
                sqlQuery.Append("join LX_LPD.LPD_FINALIDADE_CONSENTIMENTO_HISTORICO as FINCONHIST on FINCON.ID_FINALIDADE_CONSENTIMENTO = FINCONHIST.ID_FINALIDADE_CONSENTIMENTO ");
                sqlQuery.Append("join lx_lpd.LPD_FINALIDADE as FIN on FIN.ID_FINALIDADE = FINCON.ID_FINALIDADE ");
                // Only retail people are searched, by exact CNPJ_CPF, with no digit stripping.
                sqlQuery.Append("where PFJ.CNPJ_CPF = @cpfCnpj ");

                // The column aliases nomeCliente, codigoPFJ, consentido, descricao and
                // dataAtualizacao are what SqlQuery maps by name onto the response properties;
                // renaming one side alone leaves that property unset.
                var listaResultado = dsLJV.Database.SqlQuery<ConsentimentoHistoricoResponse>(sqlQuery.ToString(), new SqlParameter("@cpfCnpj", cpfCnpj)).ToList();

                // The workbook is built only after the whole result list is in memory.
                var arquivo = ObterRelatorioHistoricoConsentimento(listaResultado);
                return DownloadRelatorio(arquivo, $"RelatorioHistoricoConsentimento.xlsx");
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Writes one sheet, "Consentimento histórico", with a bold header and one history row per
        /// line from row 2. The MemoryStream is returned open for DownloadRelatorio.
        /// </summary>
        internal MemoryStream ObterRelatorioHistoricoConsentimento(List<ConsentimentoHistoricoResponse> LpdConsentimentoHistoricoExcelLista)
        {
            using (var excelPackage = new ExcelPackage())
            {
                var sheet = excelPackage.Workbook.Worksheets.Add("Consentimento histórico");
                sheet.Row(1).Style.Font.Bold = true;
                sheet.Cells[1, 1].Value = "Nome Cliente";
                sheet.Cells[1, 2].Value = "Documento";
                sheet.Cells[1, 3].Value = "Consentido";
                sheet.Cells[1, 4].Value = "Descrição";
                sheet.Cells[1, 5].Value = "Data de Atualização";

                var rowCount = 2;

                foreach (var d in LpdConsentimentoHistoricoExcelLista)
                {
                    var row = rowCount.ToString();
                    sheet.Cells["A" + row].Value = d.nomeCliente;
                    // The Documento column holds CODIGO_PFJ from the query, not the CPF/CNPJ that
                    // was searched.
                    sheet.Cells["B" + row].Value = d.codigoPFJ;
                    sheet.Cells["C" + row].Value = d.consentido;
                    sheet.Cells["D" + row].Value = d.descricao;
                    // Formats the update time as day/month/year with 24-hour time.
                    sheet.Cells["E" + row].Value = d.dataAtualizacao.ToString("dd/MM/yyyy HH:mm:ss") ?? "";
                    rowCount++;
                }

                var ms = new MemoryStream();
                excelPackage.SaveAs(ms);

                return ms;
            }
        }

        /// <summary>
        /// Uploads a spreadsheet and matches each row against retail and wholesale customers. The
        /// parsing phase collects and counts the rows. The lookup phase queries each row and fills
        /// registrosEncontrados or registrosNAOEncontrados. This action uses the GestaoSolicitacoes
        /// authorize attribute instead of the GestaoLGPD one.
        /// </summary>
        [Route("AnonimizarEmLote")]
        [BeltaroAdmLgpdGestaoSolicitacoesControllerAuthorize]
        [HttpPost]
        public AnonimizacaoLoteResponse AnonimizarEmLote()
        {
            try
            {
                HttpPostedFile file = null;
                Stream stream = null;
                // The action takes no parameters; the upload comes from the current request, and
                // only Files[0] is read.
                var request = HttpContext.Current.Request;

                var retorno = new AnonimizacaoLoteResponse();

                retorno.mensagem = "";
                retorno.registrosExcedidos = false;
                retorno.registrosEncontrados = new List<AnonimizacaoLoteConsultaResponse>();
                retorno.registrosNAOEncontrados = new List<AnonimizacaoLoteConsultaResponse>();

                var registrosCount = 0;
                var mensagem = "";

                var bmOperacional = new Beltaro.Operacional.BM.BeltaroOperacional();
                // The economic groups are loaded once, so each found row is labelled by a lookup
                // in memory instead of another query.
                var listaGrupoEconomico = bmOperacional.TBC_GRUPO_ECONOMICO.ToList();

                // Without a file the method skips straight to returning the empty response.
                if (request.Files.Count > 0)
                {
                    file = request.Files[0];
                    stream = file.InputStream;

                    if (file != null && stream != null)
                    {
                        ExcelPackage excelPackage = new ExcelPackage(stream);
                        // Only the worksheet at index 1 is read; other sheets in the workbook are
                        // ignored.
                        ExcelWorksheet worksheet = excelPackage.Workbook.Worksheets[1];

                        // Dimension spans the used range of the sheet; for a sheet with no cells
                        // it is null, and these lines throw.
                        int colCount = worksheet.Dimension.End.Column;
                        int rowCount = worksheet.Dimension.End.Row;

                        var query = new List<AnonimizacaoLoteConsultaResponse>();

                        // Row 1 is the header, as in the template from
                        // DownloadPlanilhaAnonimizacao. Column 1 is the document, column 2 the
                        // e-mail and column 3 the bandeira code; any further column is read past
                        // without use.
                        for (int row = 2; row <= rowCount; row++)
                        {
                            var cpfCnpjBase = "";
                            var cpfCnpjLimpo = false;
                            var cpfCnpjNumeros = "";
                            var email = "";
                            var bandeiraRede = "";

                            for (int col = 1; col <= colCount; col++)
                            {
                                // obtém o valor da célula (garanto que o valor é string)
                                if (col == 1)
                                {
                                    // The cell text is trimmed; an empty cell leaves null.
                                    cpfCnpjBase = worksheet.Cells[row, col].Value?.ToString().Trim();
                                    Regex reg = new Regex(@"[^\d]");
                                    if (string.IsNullOrEmpty(cpfCnpjBase))
                                        cpfCnpjNumeros = "";
                                    else
                                        cpfCnpjNumeros = reg.Replace(cpfCnpjBase, "");

                                    cpfCnpjLimpo = true;
                                }
                                if (col == 2)
                                    email = worksheet.Cells[row, col].Value?.ToString().Trim();

                                if (col == 3)
                                    bandeiraRede = worksheet.Cells[row, col].Value?.ToString().Trim();
                            }


                            // Rows with neither document nor e-mail are skipped and not counted
                            // toward the limit.
                            if (!string.IsNullOrEmpty(cpfCnpjBase) || !string.IsNullOrEmpty(email))
                            {
                                var anonimizacaoLoteConsultaResponse = new AnonimizacaoLoteConsultaResponse();

                                anonimizacaoLoteConsultaResponse.CpfCnpj = cpfCnpjBase;
                                anonimizacaoLoteConsultaResponse.Email = email;

                                anonimizacaoLoteConsultaResponse.COD_BANDEIRA_REDE = bandeiraRede;

                                // Rows are only collected here; no query runs until the whole
                                // sheet has been read and counted.
                                query.Add(anonimizacaoLoteConsultaResponse);

                                // The count is checked after each row is added. The 1001st
                                // non-blank row returns at once with just the message and
                                // registrosExcedidos, before any customer query, so both result
                                // lists come back empty.
                                if (VerificaQuantidadeRegistrosAnonimizacaoEmLote(ref registrosCount, ref mensagem))
                                {
                                    retorno.mensagem = mensagem;
                                    retorno.registrosExcedidos = true;
                                    return retorno;
                                }
                            }
                        }

                        // Lookup phase, run in the order the rows appear in the spreadsheet.
                        foreach (var item in query)
                        {
                            if (!string.IsNullOrEmpty(item.CpfCnpj) || !string.IsNullOrEmpty(item.Email))
                            {
                                // Nulls become empty strings so the length check and the SQL
                                // parameters below always get a string.
                                if (string.IsNullOrEmpty(item.CpfCnpj))
                                    item.CpfCnpj = "";

                                if (string.IsNullOrEmpty(item.Email))
                                    item.Email = "";

                                // The length is counted on the trimmed text as typed. Without an
                                // e-mail, anything other than exactly 11 characters goes straight
                                // to not-found without querying. Examples are a 14-character CNPJ
                                // such as "12345678000190", or "123.456.789-01".
                                if (item.CpfCnpj.Count() != 11 && string.IsNullOrEmpty(item.Email))
                                {
                                    var det = new AnonimizacaoLoteConsultaResponse();

                                    det.CpfCnpj = item.CpfCnpj;
                                    det.Email = item.Email;
                                    det.COD_BANDEIRA_REDE = item.COD_BANDEIRA_REDE;
                                    det.Identificador = !string.IsNullOrEmpty(item.CpfCnpj) ? item.CpfCnpj : item.Email;
                                    // TipoIdentificador is 1 for a document and 2 for an e-mail.
                                    // IdEntidade is 1 when a bandeira code was given and 2
                                    // otherwise, the same numbers used below for retail and
                                    // wholesale matches.
                                    det.TipoIdentificador = !string.IsNullOrEmpty(item.CpfCnpj) ? 1 : 2;
                                    det.IdEntidade = !string.IsNullOrEmpty(item.COD_BANDEIRA_REDE) ? 1 : 2;
                                    det.BandeiraRede = "";
                                    det.Nome = "";
                                    det.IdCliente = 0;

                                    retorno.registrosNAOEncontrados.Add(det);
                                }
                                else
                                {
                                    bmOperacional.Database.CommandTimeout = (int)TimeSpan.FromHours(12).Seconds;
                                    var b1 = new StringBuilder();

                                    // Retail query. The left join keeps customers without a
                                    // bandeira, whose BandeiraRede and COD_BANDEIRA_REDE come back
                                    // null.
                                    b1.Append(" select A.CNPJ_CPF CpfCnpj, B.DESC_BANDEIRA_REDE BandeiraRede, A.ENDERECO_ELETRONICO Email, A.NOME_CLIENTE Nome, A.ID_CRM_PFJ IdCliente, B.COD_BANDEIRA_REDE COD_BANDEIRA_REDE, A.ID_BELTARO ID_BELTARO  ");
                                    b1.Append(" from LX_CRM.CRM_PFJ as A ");
                                    b1.Append(" left join LX_TBC.TBC_BANDEIRA_REDE as B on A.ID_BANDEIRA_REDE = B.ID_BANDEIRA_REDE where ");

                                    // These three branches are mutually exclusive. With both
                                    // values the OR is parenthesized, so the bandeira filter
                                    // appended below applies to the whole match.
                                    if (!string.IsNullOrEmpty(item.CpfCnpj) && !string.IsNullOrEmpty(item.Email))
                                    {
                                        b1.Append(" (A.CNPJ_CPF = @cpfCnpj or ");
                                        b1.Append(" A.ENDERECO_ELETRONICO  = @email ) ");
                                    }
                                    if (!string.IsNullOrEmpty(item.CpfCnpj) && string.IsNullOrEmpty(item.Email))
                                    {
                                        b1.Append(" A.CNPJ_CPF = @cpfCnpj ");
                                    }
                                    if (string.IsNullOrEmpty(item.CpfCnpj) && !string.IsNullOrEmpty(item.Email))
                                    {
                                        b1.Append(" A.ENDERECO_ELETRONICO  = @email ");
                                    }
                                    // Only the retail query is narrowed by the bandeira code; the
                                    // wholesale query below ignores column 3.
                                    if (!string.IsNullOrEmpty(item.COD_BANDEIRA_REDE))
                                    {
                                        b1.Append(" and B.COD_BANDEIRA_REDE = @codBandeiraRede ");
                                    }

                                    // All three parameters are always supplied, used in the text
                                    // or not; a null bandeira code is bound as DBNull.
                                    List<AnonimizacaoLoteConsultaResponse> anonimizacaoLoteConsultaResponseVarejo =
                                    bmOperacional.Database.SqlQuery<AnonimizacaoLoteConsultaResponse>(b1.ToString(),
                                        new SqlParameter("@cpfCnpj", item.CpfCnpj),
                                        new SqlParameter("@email", item.Email),
                                        new SqlParameter("@codBandeiraRede", (object)item.COD_BANDEIRA_REDE ?? DBNull.Value)).ToList();

                                    var b2 = new StringBuilder();

                                    // Wholesale query. BandeiraRede and COD_BANDEIRA_REDE are
                                    // constant empty strings, and ID_PFJ is returned instead of
                                    // IdCliente and copied over later.
                                    b2.Append(" select A.CNPJ_CPF CpfCnpj, BandeiraRede = '', A.EMAIL Email, A.NOME_FANTASIA_APELIDO Nome, COD_BANDEIRA_REDE = '', A.ID_PFJ ID_PFJ, A.ID_BELTARO ID_BELTARO  ");
                                    b2.Append(" from LX_TBC.TBC_PFJ as A where ");

                                    if (!string.IsNullOrEmpty(item.CpfCnpj) && !string.IsNullOrEmpty(item.Email))
                                    {
                                        b2.Append(" (A.CNPJ_CPF = @cpfCnpj or ");
                                        b2.Append(" A.EMAIL = @email ) ");
                                    }
                                    if (!string.IsNullOrEmpty(item.CpfCnpj) && string.IsNullOrEmpty(item.Email))
                                    {
                                        b2.Append(" A.CNPJ_CPF = @cpfCnpj ");
                                    }
                                    if (string.IsNullOrEmpty(item.CpfCnpj) && !string.IsNullOrEmpty(item.Email))
                                    {
                                        b2.Append(" A.EMAIL = @email ");
                                    }

                                    List<AnonimizacaoLoteConsultaResponse> anonimizacaoLoteConsultaResponseAtacado =
                                    bmOperacional.Database.SqlQuery<AnonimizacaoLoteConsultaResponse>(b2.ToString(),
                                        new SqlParameter("@cpfCnpj", item.CpfCnpj),
                                        new SqlParameter("@email", item.Email)).ToList();

                                    // Every item that reaches this branch has an 11-character
                                    // document or a non-empty e-mail, so the condition holds for
                                    // each of them.
                                    if (
                                        !(string.IsNullOrEmpty(item.CpfCnpj) && string.IsNullOrEmpty(item.COD_BANDEIRA_REDE))
                                        || !string.IsNullOrEmpty(item.Email)
                                        )
                                    {
                                        foreach (var anonimizacaoLoteConsultaResponseVarejoItem in anonimizacaoLoteConsultaResponseVarejo)
                                        {
                                            if (anonimizacaoLoteConsultaResponseVarejoItem != null)
                                            {
                                                // Identificador is the found row's document when the
                                                // spreadsheet gave a document, and otherwise its
                                                // e-mail. This holds even when the row matched
                                                // through the other half of the OR.
                                                anonimizacaoLoteConsultaResponseVarejoItem.Identificador = !string.IsNullOrEmpty(item.CpfCnpj) ? anonimizacaoLoteConsultaResponseVarejoItem.CpfCnpj : anonimizacaoLoteConsultaResponseVarejoItem.Email;
                                                anonimizacaoLoteConsultaResponseVarejoItem.IdEntidade = 1;
                                                anonimizacaoLoteConsultaResponseVarejoItem.TipoIdentificador = !string.IsNullOrEmpty(item.CpfCnpj) ? 1 : 2;
                                                anonimizacaoLoteConsultaResponseVarejoItem.DescricaoEntidade = "";

                                                // The economic group is found by matching ID_BELTARO
                                                // to ID_GPECON; when there is no match the
                                                // description is empty.
                                                var grupoEconomicoItem = listaGrupoEconomico.Where(x => x.ID_GPECON == anonimizacaoLoteConsultaResponseVarejoItem.ID_BELTARO).FirstOrDefault();
                                                anonimizacaoLoteConsultaResponseVarejoItem.DescricaoGrupoEconomico = grupoEconomicoItem != null ? grupoEconomicoItem.DESC_GRUPO_ECONOMICO : "";

                                                // IdEntidade was set to 1 just above, so every
                                                // retail match is described as "Cliente Varejo".
                                                anonimizacaoLoteConsultaResponseVarejoItem.DescricaoEntidade = (
                                                   (anonimizacaoLoteConsultaResponseVarejoItem.IdEntidade == 1) == true ? "Cliente Varejo" : "Cliente Atacado"
                                                   );

                                                // A match is added only when no entry equal on all
                                                // nine fields is already in the list. Two
                                                // spreadsheet rows with the same document and
                                                // bandeira give one entry. A person found once by
                                                // document and once by e-mail differs in
                                                // Identificador and TipoIdentificador, so both
                                                // entries are kept.
                                                if (retorno.registrosEncontrados.Where(x => x.CpfCnpj == anonimizacaoLoteConsultaResponseVarejoItem.CpfCnpj
                                                                                            && x.BandeiraRede == anonimizacaoLoteConsultaResponseVarejoItem.BandeiraRede
                                                                                            && x.Email == anonimizacaoLoteConsultaResponseVarejoItem.Email
                                                                                            && x.Nome == anonimizacaoLoteConsultaResponseVarejoItem.Nome
                                                                                            && x.IdCliente == anonimizacaoLoteConsultaResponseVarejoItem.IdCliente
                                                                                            && x.COD_BANDEIRA_REDE == anonimizacaoLoteConsultaResponseVarejoItem.COD_BANDEIRA_REDE
                                                                                            && x.IdEntidade == anonimizacaoLoteConsultaResponseVarejoItem.IdEntidade
                                                                                            && x.Identificador == anonimizacaoLoteConsultaResponseVarejoItem.Identificador
                                                                                            && x.TipoIdentificador == anonimizacaoLoteConsultaResponseVarejoItem.TipoIdentificador
                                                                                      ).FirstOrDefault() == null)
                                                {
                                                    retorno.registrosEncontrados.Add(anonimizacaoLoteConsultaResponseVarejoItem);
                                                }
                                            }
                                        }

                                        foreach (var anonimizacaoLoteConsultaResponseAtacadoItem in anonimizacaoLoteConsultaResponseAtacado)
                                        {
                                            if (anonimizacaoLoteConsultaResponseAtacadoItem != null)
                                            {
                                                anonimizacaoLoteConsultaResponseAtacadoItem.Identificador = !string.IsNullOrEmpty(item.CpfCnpj) ? anonimizacaoLoteConsultaResponseAtacadoItem.CpfCnpj : anonimizacaoLoteConsultaResponseAtacadoItem.Email;
                                                // Wholesale matches get entity 2, empty bandeira
                                                // fields and IdCliente taken from ID_PFJ, so they
                                                // are compared on the same fields as retail matches.
                                                anonimizacaoLoteConsultaResponseAtacadoItem.IdEntidade = 2;
                                                anonimizacaoLoteConsultaResponseAtacadoItem.TipoIdentificador = !string.IsNullOrEmpty(item.CpfCnpj) ? 1 : 2;
                                                anonimizacaoLoteConsultaResponseAtacadoItem.BandeiraRede = "";
                                                anonimizacaoLoteConsultaResponseAtacadoItem.COD_BANDEIRA_REDE = "";
                                                anonimizacaoLoteConsultaResponseAtacadoItem.IdCliente = anonimizacaoLoteConsultaResponseAtacadoItem.ID_PFJ;

                                                var grupoEconomicoItem = listaGrupoEconomico.Where(x => x.ID_GPECON == anonimizacaoLoteConsultaResponseAtacadoItem.ID_BELTARO).FirstOrDefault();
                                                anonimizacaoLoteConsultaResponseAtacadoItem.DescricaoGrupoEconomico = grupoEconomicoItem != null ? grupoEconomicoItem.DESC_GRUPO_ECONOMICO : "";

                                                anonimizacaoLoteConsultaResponseAtacadoItem.DescricaoEntidade = (
                                                   (anonimizacaoLoteConsultaResponseAtacadoItem.IdEntidade == 1) == true ? "Cliente Varejo" : "Cliente Atacado"
                                                   );

                                                if (retorno.registrosEncontrados.Where(x => x.CpfCnpj == anonimizacaoLoteConsultaResponseAtacadoItem.CpfCnpj
                                                                                            && x.BandeiraRede == anonimizacaoLoteConsultaResponseAtacadoItem.BandeiraRede
                                                                                            && x.Email == anonimizacaoLoteConsultaResponseAtacadoItem.Email
                                                                                            && x.Nome == anonimizacaoLoteConsultaResponseAtacadoItem.Nome
                                                                                            && x.IdCliente == anonimizacaoLoteConsultaResponseAtacadoItem.IdCliente
                                                                                            && x.COD_BANDEIRA_REDE == anonimizacaoLoteConsultaResponseAtacadoItem.COD_BANDEIRA_REDE
                                                                                            && x.IdEntidade == anonimizacaoLoteConsultaResponseAtacadoItem.IdEntidade
                                                                                            && x.Identificador == anonimizacaoLoteConsultaResponseAtacadoItem.Identificador
                                                                                            && x.TipoIdentificador == anonimizacaoLoteConsultaResponseAtacadoItem.TipoIdentificador
                                                                                      ).FirstOrDefault() == null)
                                                {
                                                    retorno.registrosEncontrados.Add(anonimizacaoLoteConsultaResponseAtacadoItem);
                                                }
                                            }
                                        }

                                        // A not-found record is added only when neither query
                                        // returned a row. It has the same shape as the early
                                        // not-found record built for short documents.
                                        if (
                                            anonimizacaoLoteConsultaResponseVarejo.Count() == 0
                                            && anonimizacaoLoteConsultaResponseAtacado.Count() == 0
                                            )
                                        {
                                            var det = new AnonimizacaoLoteConsultaResponse();

                                            det.CpfCnpj = item.CpfCnpj;
                                            det.Email = item.Email;
                                            det.COD_BANDEIRA_REDE = item.COD_BANDEIRA_REDE;
                                            det.Identificador = !string.IsNullOrEmpty(item.CpfCnpj) ? item.CpfCnpj : item.Email;
                                            det.TipoIdentificador = !string.IsNullOrEmpty(item.CpfCnpj) ? 1 : 2;
                                            det.IdEntidade = !string.IsNullOrEmpty(item.COD_BANDEIRA_REDE) ? 1 : 2;
                                            det.BandeiraRede = "";
                                            det.Nome = "";
                                            det.IdCliente = 0;

                                            retorno.registrosNAOEncontrados.Add(det);
                                        }
                                    }
                                }
                            }
                        }

                        // True only when the not-found list is empty; one missing row out of ten
                        // gives false.
                        retorno.todosEncontrados = ((retorno.registrosNAOEncontrados.Count > 0) ? false : true);
                    }
                }

                return retorno;
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Counts the rows of the batch through the ref argument. When the counter already stands
        /// at 1000 it sets the message and returns true without incrementing; otherwise it adds one
        /// and returns false. Rows 1 to 1000 move the counter from 0 to 1000, and the 1001st row
        /// sees 1000 and stops the batch.
        /// </summary>
        private bool VerificaQuantidadeRegistrosAnonimizacaoEmLote(ref int registrosCount, ref string mensagem)
        {
            if (registrosCount == 1000)
            {
                mensagem = "O limite de 1000 registros pesquisados foi excedido.";
                return true;
            }
            else
            {
                registrosCount = registrosCount + 1;
                return false;
            }
        }

        /// <summary>
        /// Takes up to numClientes customers not yet flagged as checked. For each one it creates a
        /// request through CriarSolicitacao, then sets INDICA_LGPD_DOCUMENTO_VERIFICADO_PRAZO_LEGAL
        /// to 1, so a later call moves on to other rows.
        /// </summary>
        [Route("VerificarDadosForaPrazoLegal")]
        [HttpPut]
        [BeltaroAdmLgpdGestaoLGPDControllerAuthorize]
        public string VerificarDadosForaPrazoLegal(int numClientes)
        {
            try
            {
                var anonimizacaoAutomaticaAtivo = true;

                try
                {
                    // A failure while reading the parameter, a missing one included, is treated as
                    // enabled.
                    anonimizacaoAutomaticaAtivo = BeltaroParameters.GetParameter<bool>("ANONIMIZACAO_AUTOMATICA");
                }
                catch
                {
                    anonimizacaoAutomaticaAtivo = true;
                }

                if (anonimizacaoAutomaticaAtivo)
                {
                    var dsOperacional = new Beltaro.Operacional.BM.BeltaroOperacional();
                    dsOperacional.Database.CommandTimeout = (int)TimeSpan.FromHours(12).Seconds;
                    var dadosPrazoLegal = new List<DadosPrazoLegalResponse>();
                    // Retail rows whose flag is null or false, at most numClientes. No ordering is
                    // given, so the database decides which rows come first.
                    var resultCrmPfj = dsOperacional.CRM_PFJ.
                                            Where(a => (a.INDICA_LGPD_DOCUMENTO_VERIFICADO_PRAZO_LEGAL == null || a.INDICA_LGPD_DOCUMENTO_VERIFICADO_PRAZO_LEGAL == false)).
                                            Take(numClientes).
                                            ToList();

                    foreach (var item in resultCrmPfj)
                    {
                        var dadoPrazoLegal = new DadosPrazoLegalResponse();

                        // Entity 1 marks retail rows, and the value is ID_CRM_PFJ cast to int.
                        dadoPrazoLegal.ID_ENTIDADE = 1;
                        dadoPrazoLegal.VALOR_ENTIDADE = (int)item.ID_CRM_PFJ;
                        dadoPrazoLegal.ID_SOLICITACAO_EXTERNA = null;

                        dadosPrazoLegal.Add(dadoPrazoLegal);
                    }

                    // Wholesale rows make up any shortfall. With numClientes 100 and 60 retail
                    // rows, numParaBusca is 40, and the query takes TOP 40 wholesale rows with
                    // entity 2.
                    if (resultCrmPfj.Count < numClientes)
                    {
                        var numParaBusca = numClientes - resultCrmPfj.Count;

                        var sqlQuery = new StringBuilder();
                        // numParaBusca is an int formatted into the text. The aliases ID_ENTIDADE,
                        // VALOR_ENTIDADE and ID_SOLICITACAO_EXTERNA match the response properties
                        // that SqlQuery fills by name.
                        sqlQuery.Append(string.Format(" select top {0} 2 AS ID_ENTIDADE, A.ID_PFJ AS VALOR_ENTIDADE, NULL  AS ID_SOLICITACAO_EXTERNA ", numParaBusca));
                        sqlQuery.Append(" from LX_TBC.TBC_PFJ as A ");
                        sqlQuery.Append(" where (A.INDICA_LGPD_DOCUMENTO_VERIFICADO_PRAZO_LEGAL is null or A.INDICA_LGPD_DOCUMENTO_VERIFICADO_PRAZO_LEGAL = 0) ");

                        var resultTbcPfj = dsOperacional.Database.SqlQuery<DadosPrazoLegalResponse>(sqlQuery.ToString()).ToList();

                        foreach (var item in resultTbcPfj)
                        {
                            dadosPrazoLegal.Add(item);
                        }
                    }

                    // One rules instance creates all the requests in this run.
                    var lpdFacade = new Beltaro.LGPD.BM.Rules.Solicitacao(null, null, null);

                    // Each item first gets its request and then its flag. No transaction spans the
                    // pair, so an exception stops the loop: earlier rows stay flagged, and the
                    // current row stays unflagged for the next run.
                    foreach (var item in dadosPrazoLegal)
                    {
                        //Solicitar a anonimização
                        lpdFacade.CriarSolicitacao(item.ID_ENTIDADE, item.VALOR_ENTIDADE, item.ID_SOLICITACAO_EXTERNA);

                        var sqlUpdate = new StringBuilder();

                        // Entity 1 updates the retail table by ID_CRM_PFJ; any other entity
                        // updates the wholesale table by ID_PFJ.
                        if (item.ID_ENTIDADE == 1)
                        {
                            sqlUpdate.Append(string.Format(" UPDATE [LX_CRM].[CRM_PFJ] SET [INDICA_LGPD_DOCUMENTO_VERIFICADO_PRAZO_LEGAL] = 1 WHERE ID_CRM_PFJ = {0} ", item.VALOR_ENTIDADE));
                            dsOperacional.Database.ExecuteSqlCommand(sqlUpdate.ToString());
                        }
                        else
                        {
                            sqlUpdate.Append(string.Format(" UPDATE [LX_TBC].[TBC_PFJ] SET [INDICA_LGPD_DOCUMENTO_VERIFICADO_PRAZO_LEGAL] = 1 WHERE ID_PFJ = {0} ", item.VALOR_ENTIDADE));
                            dsOperacional.Database.ExecuteSqlCommand(sqlUpdate.ToString());
                        }
                    }

                    // The message is the same however many rows were processed, zero included.
                    return "Dados verificados com sucesso.";
                }
                else
                {
                    // When the parameter reads false, nothing is queried or changed.
                    return "Parâmetro ANONIMIZACAO_AUTOMATICA não está ativado.";
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Serves an empty workbook whose three headers are the columns AnonimizarEmLote reads by
        /// position: document, e-mail, bandeira.
        /// </summary>
        [Route("DownloadPlanilhaAnonimizacao")]
        [HttpGet]
        [BeltaroAdmLgpdGestaoLGPDControllerAuthorize]
        public HttpResponseMessage DownloadPlanilhaAnonimizacao()
        {
            var excelPackage = new ExcelPackage();
            var sheet = excelPackage.Workbook.Worksheets.Add("Dados");
            sheet.Row(1).Style.Font.Bold = true;
            sheet.Cells[1, 1].Value = "Documento (CPF/ CNPJ)";
            sheet.Cells[1, 2].Value = "E-mail";
            sheet.Cells[1, 3].Value = "Bandeira";

            var ms = new MemoryStream();
            excelPackage.SaveAs(ms);
            // The stream goes straight to DownloadRelatorio, which copies its bytes into the
            // response.
            return DownloadRelatorio(ms, $"template_anonimizacao.xlsx");
        }

        #region generated codes
        /// <summary>
        /// Quandl for testing porpouse and as to give soluction to previous apps
        /// </summary>
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Returns the assembly names of this controller and of the domain service, plus the
            // model assembly name that the repository context reports; reading repository builds
            // it if needed.
            return new { serviceAssemblyFullName = typeof(BeltaroAdmLgpdGestaoLGPDController).Assembly.FullName, domainServiceAssemblyFullName = typeof(DomainServ).Assembly.FullName, linqToEntitiesAssemblyFullName = repository.Context.GetModelAssemblyName() };
        }

        /// <summary>
        /// Support to namespace resolve of dynamics code.
        /// </summary>
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            // Passes the erp flag straight through to the repository context.
            var response = repository.Context.GetClientDomains(erp);
            return response;
        }

        /// <summary>
        /// Support to namespace resolve of dynamics code.
        /// </summary>
        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            // Same forwarding as GetClientDomains, for the service list.
            var response = repository.Context.GetClientService(erp);
            return response;
        }

        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            // Forwards the entity name and erp flag to the context's factory lookup.
            var response = repository.Context.GetClientFactory(entityName, erp);
            return response;
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            // Forwards the entity name and erp flag to the context's custom-event lookup.
            var response = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return response;
        }

        /// <summary>
        /// Method to returning the metadata of all entities that can be queried.
        /// </summary>
        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The entity name is appended to the GestaoLGPD namespace, so the default empty name
            // asks for "Beltaro.Adm.LGPD.BV.GestaoLGPD." itself.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.LGPD.BV.GestaoLGPD." + entityName, false, true);

            // With allComposition the whole metadata list is returned; otherwise only entries
            // whose ClassName equals entityName, which can be an empty list.
            return allComposition ? metaData : metaData.Where(e => e.ClassName == entityName).ToList();
        }

        /// <summary>
        /// Support to security check in client side.
        /// </summary>
        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // Fixed triple of assembly, controller and action-path names used by the client.
            return new string[] { "Beltaro.Adm.LGPD.BV", "BeltaroAdmLgpdGestaoLGPD", "BeltaroAdmLgpdGestaoLGPD/ActionName" };
        }

        /// <summary>
        /// We call this method just when we are developing the project with 'LocalServices'.
        /// </summary>
        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // Every call throws; there is no local entity list to return.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        /// <summary>
        /// This is a support to report export, every time when exporting a report, we are converting all source code of that report to string,
        /// then we are sending this string to generate and sent to user. This method convert all source code file to string.
        /// </summary>
        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Zips the report template resolved from reportPath together with the two report
            // assemblies from bin, and returns the archive as Base64 text.
            var zip = new BeltaroZip();

            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.LGPD.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.LGPD.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // Same archive as GetTemplateReport but without a template, only the two assemblies.
            var zip = new BeltaroZip();

            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.LGPD.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.LGPD.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        #region DomainHelper
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Delegates straight to DomainHelper with the names as given.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            // Delegates to DomainHelper for one domain's value map.
            return DomainHelper.GetDomainValues(domainName);
        }
        #endregion

        #region GetBmEntityProperties
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Forwards both arguments to the repository context unchanged.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }
        #endregion

        #region GetEmptyFilter
        [Route("GetEmptyFilter")]
        [HttpGet]
        [BeltaroAdmLgpdGestaoLGPDControllerAuthorize]
        public IQueryable<EmptyFilter> GetEmptyFilter()
        {
            // The context's result is wrapped with AsQueryable so the Breeze filter can apply
            // client query options to it.
            return repository.Context.GetEmptyFilter().AsQueryable();
        }
       	
        [Route("GetEmptyFilterNoAssociations")]
        [HttpGet]
        [BeltaroAdmLgpdGestaoLGPDControllerAuthorize]
        public IQueryable<EmptyFilter> GetEmptyFilterNoAssociations()
        {
            // Same as GetEmptyFilter, through the context method without associations.
            return repository.Context.GetEmptyFilterNoAssociations().AsQueryable();
        }

        [Route("GetEmptyFilterByEntitySearch")]
        [HttpGet]
        [BeltaroAdmLgpdGestaoLGPDControllerAuthorize]
        public IQueryable<EmptyFilter> GetEmptyFilterByEntitySearch(string jEntitySearch)
        {
            // The JSON search text is parsed into an EntitySearch for EmptyFilter, and both the
            // parsed object and the raw text go to the context.
            return repository.Context.GetEmptyFilterByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(EmptyFilter), jEntitySearch), jEntitySearch).AsQueryable();
        }

        [Route("GetEmptyFilterByEntitySearchNoAssociations")]
        [HttpGet]
        [BeltaroAdmLgpdGestaoLGPDControllerAuthorize]
        public IQueryable<EmptyFilter> GetEmptyFilterByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same parsing as the call above, sent to the variant without associations.
            return repository.Context.GetEmptyFilterByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(EmptyFilter), jEntitySearch), jEntitySearch).AsQueryable();
        }

        /// <summary>
        /// This method export the query expression data to Excel.
        /// </summary>
        [Route("GetEmptyFilterToExcel")]
        [HttpPost]
        [BeltaroAdmLgpdGestaoLGPDControllerAuthorize]
        public string GetEmptyFilterToExcel(string[] parameters)
        {
            // Reads three positional parameters; a shorter array throws IndexOutOfRangeException
            // before any query runs.
            var jQueryExpression = parameters[0];
            var jQueryExpressionTranslated = parameters[1];
            var columnsConfigToExport = parameters[2];

            // The column configuration is turned into a map from property name to caption.
            Dictionary<string, string> dictColumnsConfigToExport = columnsConfigToExport.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(EmptyFilter), jQueryExpression);

            // Sorted by Id so the rows come out in a stable order in the export.
            var query = repository.Context.GetEmptyFilterByEntitySearchNoAssociations(entitySearch, jQueryExpression).AsQueryable().OrderBy("Id asc");

            var md = repository.Context.GetMetaDataObject("Beltaro.Adm.LGPD.BV.GestaoLGPD.EmptyFilter");

            // The mapping runs only when a column configuration was sent. Properties missing from
            // the map are hidden, and a non-empty caption replaces the default one. Order is the
            // name's position among the map keys, or -1 when hidden.
            if (dictColumnsConfigToExport.Count > 0)
            {
                foreach (var p in md[0].Properties)
                {
                    p.IsBrowsable = dictColumnsConfigToExport.ContainsKey(p.Name);
                    if (p.IsBrowsable && !dictColumnsConfigToExport[p.Name].IsNullOrEmpty())
                        p.Caption = dictColumnsConfigToExport[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(dictColumnsConfigToExport.Keys.ToArray<string>(), p.Name) : -1;
                }
            }

            // where ExcelExport can support.
            if ((query.Count() * md[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
            {
                // Reached when rows times visible columns stays under maxObjectExcelReturned.
                // 100,000 rows times 20 columns is 2,000,000, which builds the workbook in memory
                // and returns it as Base64; 150,000 times 20 is 3,000,000, which takes the
                // paginated branch. Count() runs its own query before the export reads the rows.
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport {
                    Entities = query,
                    // First metadata it's used to translate each property
                    Metadata = md.First(),
                    JExpressionTranslated = jQueryExpressionTranslated
                }));
            }
            else
            {
                // The paginated writer's string result is returned as it comes, not as Base64 of a
                // file.
                return ExcelExportPagination<EmptyFilter>.CreateExcelDocumentFileMapPath("EmptyFilter", new ExcelExportPagination<EmptyFilter>.EntitiesToExport
                {
                    Entities = query,
                    // First metadata it's used to translate each property
                    Metadata = md.First(),
                    JExpressionTranslated = jQueryExpressionTranslated
                });
            }
        }

        /// <summary>
        /// This method export the query expression data to Excel.
        /// </summary>
        [Route("GetEmptyFilterToReportXml")]
        [HttpPost]
        [BeltaroAdmLgpdGestaoLGPDControllerAuthorize]
        public string GetEmptyFilterToReportXml(string[] parameters)
        {
            // Reads six positional parameters; hasMedia goes through Convert.ToBoolean, so the
            // text must be "true" or "false" in any case.
            var reportName = parameters[0];
            var jQueryExpression = parameters[1];
            var jQueryExpressionTranslated = parameters[2];
            var columnsConfigToExport = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);

            // Same name-to-caption mapping as in the Excel export.
            Dictionary<string, string> dictColumnsConfigToExport = columnsConfigToExport.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(EmptyFilter), jQueryExpression);

            var query = repository.Context.GetEmptyFilterByEntitySearchNoAssociations(entitySearch, jQueryExpression);

            // Metadata is requested with true as the second argument, unlike the Excel export.
            var md = repository.Context.GetMetaDataObject("Beltaro.Adm.LGPD.BV.GestaoLGPD.EmptyFilter", true);

            // Applies visibility, captions and order to the metadata exactly as the Excel export
            // does.
            if (dictColumnsConfigToExport.Count > 0)
            {
                foreach (var p in md[0].Properties)
                {
                    p.IsBrowsable = dictColumnsConfigToExport.ContainsKey(p.Name);
                    if (p.IsBrowsable && !dictColumnsConfigToExport[p.Name].IsNullOrEmpty())
                        p.Caption = dictColumnsConfigToExport[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(dictColumnsConfigToExport.Keys.ToArray<string>(), p.Name) : -1;
                }
            }

            var zip = new BeltaroZip();
            // Writes a .trdx report definition named after reportName. It points at the
            // GestaoLGPDDataSource class and its GetEmptyFilter member and carries the query, the
            // translated expression, the service bus address and the media flag.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = md.First(),
                DataSourceAssembly = "Beltaro.Adm.LGPD.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.LGPD.BV.Reports.GestaoLGPDDataSource",
                DataSourceObject = "GetEmptyFilter",
                JExpressionTranslated = jQueryExpressionTranslated,
                JQueryExpression = jQueryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));

            // The two assemblies go into the same archive as the report definition, so the
            // receiver gets everything it needs in one Base64 string.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.LGPD.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.LGPD.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetSampleEmptyFilter")]
        [HttpGet]
        [BeltaroAdmLgpdGestaoLGPDControllerAuthorize]
        public IQueryable<EmptyFilter> GetSampleEmptyFilter(string details)
        {
            // Takes the first 100 rows with no search and materializes them before wrapping them
            // as a queryable.
            var data = repository.Context.GetEmptyFilterByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return data.AsQueryable();
        }
        #endregion

        #region SaveChanges
        [Route("SaveChanges")]
        [HttpPost]
        [BeltaroAdmLgpdGestaoLGPDControllerAuthorize]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // Saves the Breeze bundle, then disposes the context. The repository field is left as
            // it is, so any later call on the same controller instance reaches a disposed context.
            SaveResult savedData = this.repository.SaveChanges(saveBundle);

            repository.Context.Dispose();

            return savedData;
        }
        #endregion
        #endregion
    }
}
