using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Http;
using Breeze.WebApi2;
using Beltaro.Adm.NF.BV.NotaFiscalEntrada;
using Beltaro.Adm.NF.BV.NotaFiscalSaida;
using Beltaro.Adm.NF.BV.NotaFiscalXml;
using Beltaro.Adm.NF.BV.Processos;
using Beltaro.Adm.NF.BV.UseCase;
using Beltaro.Adm.NF.BV.UseCase.Contracts;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Rules.Produto;
using Beltaro.Business.Tools;
using Beltaro.Financeiro.BM.Contracts;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("BeltaroAdmNfNotaFiscalSaida")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]

    public partial class BeltaroAdmNfNotaFiscalSaidaController : ApiController
    {
        /// <summary>
        /// Instancia de Use Case de ParametroUseCase
        /// </summary>
        private IParametroUseCase _parametroUseCase;

        /// <summary>
        /// Instancia de Use Case de ImpostoRegra
        /// </summary>
        private IImpostoRegraUseCase _ImpostoRegraUseCase;

        /// <summary>
        /// Unlike the other two backing fields, this one is public, so it can be assigned from
        /// outside before ImpostoUseCase is first read.
        /// </summary>
        public IImpostoUseCase _impostoUseCase;
        /// <summary>
        /// A limit on how many objects an Excel export may return.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Gets the instance of the ParametroUseCase.
        /// </summary>
        /// <value>The instance of the ParametroUseCase.</value>
        public IParametroUseCase ParametroUseCase
        {
            // The getter creates the use case lazily on first access and then reuses it for the
            // life of this controller instance. Web API creates one controller per request, so the
            // instance is not shared between requests.
            get
            {
                if (_parametroUseCase == null)
                    _parametroUseCase = new ParametroUseCase();
                return _parametroUseCase;
            }
        }

        /// <summary>
        /// Gets the instance of the ImpostoRegraUseCase.
        /// </summary>
        /// <value>The instance of the ImpostoRegraUseCase.</value>
        public IImpostoRegraUseCase ImpostoRegraUseCase
        {
            get
            {
                if (_ImpostoRegraUseCase == null)
                    _ImpostoRegraUseCase = new ImpostoRegraUseCase();
                return _ImpostoRegraUseCase;
            }
        }

        /// <summary>
        /// Gets the instance of the ImpostoUseCase.
        /// </summary>
        /// <value>The instance of the ImpostoUseCase.</value>
        public IImpostoUseCase ImpostoUseCase
        {
            get
            {
                if (_impostoUseCase == null)
                    _impostoUseCase = new ImpostoUseCase();
                return _impostoUseCase;
            }
        }


        /// <summary>
        /// Metodo publico para baixar o danfe de Saida
        /// </summary>
        /// <param name="idNota">ID da nota fiscal de Saida que deve ser baixada</param>
        /// <param name="indicaSaida"></param>
        /// <returns>Danfe de Saida em base 64</returns>
        [Route("DownloadDanfe")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string DownloadDanfe(long idNota, [FromBody] bool indicaSaida)
        {
            //Inicia processo de Saida de Nota
            SaidaDeNota processosSaidaNota = new SaidaDeNota();
            //Preenche retorno de Processo Saida de Nota
            byte[] danfeNF = processosSaidaNota.GetDanfeNFe(idNota, indicaSaida);
            //Converte o array de bytes para string
            return Convert.ToBase64String(danfeNF);
        }

        /// <summary>
        /// Metodo publico para enviar a nota de Saida para autorização
        /// </summary>
        /// <param name="idNota">ID da nota fiscal de Saida que deve ser Baixada a autorização</param>
        /// <param name="indicaSaida"></param>
        /// <param name="preencheItensEImpostos"></param>
        /// <returns>XML da nota fiscal de Saida</returns>
        [Route("EnviaAutorizacaoNota")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public LnfNotaFiscalXml EnviaAutorizacaoNota(long idNota, [FromBody] bool indicaSaida, bool preencheItensEImpostos = false)
        {
            //Inicia processo de Saida de Nota
            SaidaDeNota processosSaidaNota = new SaidaDeNota();

            //Preenche retorno de Processo Saida de Nota
            var xmlNF = processosSaidaNota.EnviaNotaPendenteAutorizacao(idNota, indicaSaida, preencheItensEImpostos);

            return xmlNF;
        }


        /// <summary>
        /// Metodo publico para enviar a consulta da nota de Saida
        /// </summary>
        /// <param name="idNota">ID da nota fiscal de Saida que deve ser consultada</param>
        /// <param name="indicaSaida"></param>
        /// <param name="preencheItensEImpostos"></param>
        /// <returns>XML da nota fiscal de Saida</returns>
        [Route("EnviaConsultaNota")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public LnfNotaFiscalXml EnviaConsultaNota(long idNota, [FromBody] bool indicaSaida, bool preencheItensEImpostos = false)
        {
            //Inicia processo de Saida de Nota
            SaidaDeNota processosSaidaNota = new SaidaDeNota();

            //Preenche retorno de Processo Saida de Nota
            var xmlNF = processosSaidaNota.EnviaNotaPendenteConsulta(idNota, indicaSaida, preencheItensEImpostos);

            return xmlNF;
        }


        /// <summary>
        /// Metodo publico para consultar a situação da nota de Saida
        /// </summary>
        /// <param name="idNota">ID da nota fiscal de Saida que deve ser consultada</param>
        /// <param name="indicaSaida"></param>
        /// <param name="preencheItensEImpostos"></param>
        /// <returns>XML da nota fiscal de Saida</returns>
        [Route("ConsultaSituacaoNota")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public LnfNotaFiscalXml ConsultaSituacaoNota(long idNota, [FromBody] bool indicaSaida, bool preencheItensEImpostos = false)
        {
            //Inicia processo de Saida de Nota
            SaidaDeNota processosSaidaNota = new SaidaDeNota();

            //Preenche retorno de Processo Saida de Nota
            var xmlNF = processosSaidaNota.ConsultaSituacaoNota(idNota, indicaSaida, preencheItensEImpostos);

            return xmlNF;
        }

        /// <summary>
        /// Metodo publico para gerar o XML da Saida sem assinatura
        /// </summary>
        /// <param name="idNota">ID da nota fiscal que deve ser Gerado o XML</param>
        /// <param name="indicaSaida">identifica se é nota de saida ou indica entrada</param>
        /// <returns>XML da nota fiscal</returns>
        [Route("GerarXml")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public LnfNotaFiscalXml GerarXml(long idNota, [FromBody] bool indicaSaida)
        {
            //Inicia processo de Saida de Nota
            SaidaDeNota processosSaidaNota = new SaidaDeNota();

            // The XML is generated without a signature, so the result is not the authorized
            // document.
            LnfNotaFiscalXml xmlNF = processosSaidaNota.GeraXmlNotaPendenteXml(idNota, indicaSaida);

            return xmlNF;
        }

        /// <summary>
        /// Busca o código de barras no banco de dados
        /// </summary>
        /// <returns></returns>
        [Route("BuscaEAN")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string BuscaEAN(string codBarras)
        {
            try
            {
                // Whatever string RegraProduto.ValidaEAN returns is passed through unchanged as
                // the response.
                var eanEncontrado = RegraProduto.ValidaEAN(codBarras);
                return eanEncontrado;
            }
            catch (Exception ex)
            {
                // This throws a plain Exception, so the caller sees a server error. The message
                // keeps only the innermost message when there is one, and the original stack trace
                // is not carried over.
                throw new Exception($"Erro no meteodo BuscaEAN: {(ex.InnerException != null ? ex.InnerException.Message : ex.Message)}");
            }
        }

        /// <summary>
        /// Metodo publico para cancelar a nota de saida
        /// </summary>
        /// <param name="idNota">ID da nota fiscal que deve ser Cancelada</param>
        ///  <param name="indicaSaida">identifica se é nota de saida ou indica entrada</param>
        /// <param name="justificativa">Justificativa do cancelamento da nota</param>
        /// <param name="origemPDV">indica se foi, ou não, chamada pelo PDV</param>
        /// <returns>Retorno do cancelamento</returns>
        [Route("CancelaNota")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public LnfNotaFiscalXml CancelaNota(long idNota, [FromBody] bool indicaSaida, string justificativa, bool origemPDV = false, bool preencheItensEImpostos = false)
        {
            // The same idNota is looked up in both the outgoing and the incoming invoice tables,
            // and indicaSaida picks the row whose certificate flag decides, as it picks the
            // invoice that SaidaDeNota.CancelaNota cancels. A missing row is refused as not found.
            LNF_NOTA_FISCAL_ENTRADA notaFiscalEntrada = null;
            LNF_NOTA_FISCAL_SAIDA notaFiscalSaida = null;

            var lx = new BeltaroAdministrativo();

            var certA3 = true;

            // The {0} placeholder is passed to SqlQuery as a parameter rather than formatted into
            // the text, so idNota never becomes part of the SQL string.
            var queryC = @"SELECT * FROM LX_LNF.LNF_NOTA_FISCAL_SAIDA NF                                    
                                    WHERE ID_NOTA_FISCAL_SAIDA = {0}";

            notaFiscalSaida = lx.Database.SqlQuery<LNF_NOTA_FISCAL_SAIDA>(queryC, idNota).FirstOrDefault();

            var queryV = @"SELECT * FROM LX_LNF.LNF_NOTA_FISCAL_ENTRADA NF                                    
                                    WHERE ID_NOTA_FISCAL_ENTRADA = {0}";
            notaFiscalEntrada = lx.Database.SqlQuery<LNF_NOTA_FISCAL_ENTRADA>(queryV, idNota).FirstOrDefault();
            if ((indicaSaida ? (object)notaFiscalSaida : notaFiscalEntrada) == null)
                throw new Exception("Nota não encontrada!");

            if (indicaSaida)
                certA3 = notaFiscalSaida.INDICA_CERTIFICADO_A3;
            else
                certA3 = notaFiscalEntrada.INDICA_CERTIFICADO_A3;

            // Invoices signed with an A3 certificate are refused here and must go through the A3
            // sending process. Only A1 invoices reach SaidaDeNota.CancelaNota.
            if (certA3)
                throw new Exception("Nota Fiscal deve ser enviada para o Cancelamento, pelo processo de envio do Certificado A3.");
            else
            {
                //Inicia processo de Saida de Nota
                SaidaDeNota processosSaidaNota = new SaidaDeNota();

                LnfNotaFiscalXml xmlNF = processosSaidaNota.CancelaNota(idNota, indicaSaida, justificativa, origemPDV, preencheItensEImpostos);

                return xmlNF;

            }
        }

        /// <summary>
        /// Metodo publico para inutilizar a nota de saida
        /// </summary>
        /// <param name="idNota">ID da nota fiscal que deve ser Inutilizada</param>
        ///  <param name="indicaSaida">identifica se é nota de saida ou indica entrada</param>
        /// <param name="justificativa">Justificativa da inutilização da nota</param>
        /// <returns>Retorno da inutilização</returns>
        [Route("InutilizaNota")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public LnfNotaFiscalXml InutilizaNota(long idNota, [FromBody] bool indicaSaida, string justificativa)
        {
            LNF_NOTA_FISCAL_ENTRADA notaFiscalEntrada = null;
            LNF_NOTA_FISCAL_SAIDA notaFiscalSaida = null;

            var lx = new BeltaroAdministrativo();

            var certA3 = true;

            // This repeats the lookup used by CancelaNota through LINQ instead of raw SQL:
            // indicaSaida picks the table, and a missing row is refused as not found.
            notaFiscalSaida = lx.LNF_NOTA_FISCAL_SAIDA.Where(n => n.ID_NOTA_FISCAL_SAIDA == idNota)
                              .FirstOrDefault();
            notaFiscalEntrada = lx.LNF_NOTA_FISCAL_ENTRADA.Where(n => n.ID_NOTA_FISCAL_ENTRADA == idNota)
                              .FirstOrDefault();
            if ((indicaSaida ? (object)notaFiscalSaida : notaFiscalEntrada) == null)
                throw new Exception("Nota não encontrada!");

            if (indicaSaida)
                certA3 = notaFiscalSaida.INDICA_CERTIFICADO_A3;
            else
                certA3 = notaFiscalEntrada.INDICA_CERTIFICADO_A3;

            // A3 invoices cannot have their number voided here; only non-A3 ones reach
            // SaidaDeNota.InutilizaNota.
            if (certA3)
                throw new Exception("Nota Fiscal deve ser enviada para a Inutilização, pelo processo de envio do Certificado A3.");
            else
            {
                //Inicia processo de Saida de Nota
                SaidaDeNota processosSaidaNota = new SaidaDeNota();

                LnfNotaFiscalXml xmlNF = processosSaidaNota.InutilizaNota(idNota, indicaSaida, justificativa);

                return xmlNF;

            }
        }

        /// <summary>
        /// Método responsável por atualizar nota fiscal.
        /// </summary>
        /// <param name="idNota">ID da nota fiscal.</param>
        /// <param name="indicaSaida">Indica se a nota é de saída.</param>
        /// <returns>Retorna true caso atualize a nota.</returns>
        [Route("AtualizaNFRomaneio")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public bool AtualizaNFRomaneio(long idNota, bool indicaSaida)
        {
            SaidaDeNota processosSaidaNota = new SaidaDeNota();

            var result = processosSaidaNota.AtualizaNFRomaneio(idNota, indicaSaida);
            return result;
        }

        /// <summary>
        /// Metodo que retorna as operações finalidade que possuem operações relacionadas
        /// </summary>
        /// <returns>Lista de operações</returns>
        [Route("GetOperacoesRelacionadas")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public List<int> GetOperacoesRelacionadas()
        {
            BeltaroAdministrativo lx = new BeltaroAdministrativo();
            // Grouping by ID_OPERACAO_FINALIDADE and keeping only the key yields each id once. For
            // example, rows with ids 5, 5 and 9 give [5, 9]. An empty table gives an empty list.
            var d = (from f in lx.LCF_OPERACAO_RELACIONADA
                     group f by f.ID_OPERACAO_FINALIDADE into g
                     select g.Key).ToList();
            return d;
        }

        /// <summary>
        /// Authorizes the invoice. emiteDanfe defaults to true, so the printable invoice is emitted
        /// unless the caller turns it off.
        /// </summary>
        [Route("AutorizaNota")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public LnfNotaFiscalXml AutorizaNota(long idNota, [FromBody] bool indicaSaida, bool emiteDanfe = true)
        {
            SaidaDeNota processosSaidaNota = new SaidaDeNota();
            LnfNotaFiscalXml xmlNF = processosSaidaNota.AutorizaNota(idNota, indicaSaida, emiteDanfe, false);

            return xmlNF;
        }

        /// <summary>
        /// Busca os itens da nota fiscal de entrada
        /// </summary>
        /// <param name="IdNotaEntrada">Id da nota de entrada</param>
        /// <returns>Lista de itens da nota fical de entrada</returns>
        [Route("GetItensNFEntrada")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public List<LnfNotaFiscalItemSaida> GetItensNFEntrada(int IdNotaEntrada)
        {
            // With IsSecure set, the context comes from the domain service instead of being
            // created directly, unlike the other actions.
            NotaFiscalEntradaDomainService domainservice = new NotaFiscalEntradaDomainService();
            domainservice.IsSecure = true;
            var lx = domainservice.GetEDM();

            // This is an inner join, so an id with no items gives an empty list rather than an
            // error. IdNotaEntrada is an int compared against the entity key.
            var result = lx.LNF_NOTA_FISCAL_ENTRADA.Join(lx.LNF_NOTA_FISCAL_ITEM_ENTRADA, r => r.ID_NOTA_FISCAL_ENTRADA, a => a.ID_NOTA_FISCAL_ENTRADA, (r, a) => new { r, a })
                  .Where(h => h.r.ID_NOTA_FISCAL_ENTRADA == IdNotaEntrada)
                  .Select(h => new LnfNotaFiscalItemSaida
                  {
                      DescItemFiscal = h.a.DESC_ITEM_FISCAL,
                      CodItemFiscal = h.a.COD_ITEM_FISCAL,
                      QtdeItem = h.a.QTDE_ITEM,
                      CodOrigemMercadoria = h.a.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA,
                      DescOrigemMercadoria = h.a.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA,
                      DescFinalidade = h.a.LCF_FINALIDADE.DESC_FINALIDADE,
                      NomeUnidade = h.a.TBC_UNIDADE_MEDIDA.NOME_UNIDADE,
                      IdClassifFiscal = h.a.ID_CLASSIF_FISCAL,
                      IdFinalidade = h.a.LCF_FINALIDADE.ID_FINALIDADE,
                      IdOrigemMercadoria = h.a.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA,
                      IdUnidadeMedida = h.a.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA,
                      IdOperacaoFinalidade = h.a.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE,
                      DescOperacaoFinalidade = h.a.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
                      CodClassifFiscal = h.a.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL,
                      DescClassifFiscal = h.a.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL,
                      CodClassifFiscalServ = h.a.LCF_CLASSIFICACAO_SERVICO.COD_SERVICO,
                      SimboloUnidade = h.a.TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE
                  }).ToList();

            return result;
        }

        /// <summary>
        /// Método responsável por atualizar nota fiscal.
        /// </summary>
        /// <returns>Retorna true caso atualize a nota.</returns>
        [Route("AtualizaNFRomaneios")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public bool AtualizaNFRomaneios()
        {
            // This overload takes no id and acts on whatever SaidaDeNota.AtualizaNFRomaneio
            // selects itself.
            SaidaDeNota processosSaidaNota = new SaidaDeNota();

            var result = processosSaidaNota.AtualizaNFRomaneio();
            return result;
        }

        /// <summary>
        /// Método responsável por consultar a nota fiscal saida ate cenbtener o número do lote da nota ou o número de protocolo do lote, ou ultrapassar o tempo limite.
        /// </summary>
        /// <returns></returns>
        [Route("ConsultaNotaByIdAtendimento")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public LnfNotaFiscalXml ConsultaNotaByIdAtendimento(string idAtendimento, bool indicaSaida)
        {
            SaidaDeNota processosSaidaNota = new SaidaDeNota();

            var result = processosSaidaNota.ConsultaNotaByIdAtendimento(idAtendimento, indicaSaida);
            return result;
        }

        /// <summary>
        /// Corrige a Nota Fiscal Eletrônica emitida com CFOP inválido pela SEFAZ através da MITRA
        /// </summary>
        /// <param name="idNota"></param>
        /// <param name="indicaSaida"></param>
        /// <param name="preencheItensEImpostos"></param>
        [Route("AtualizaNFeConformeMIDe")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public LnfNotaFiscalXml AtualizaNFeConformeMIDe(long idNota, [FromBody] bool indicaSaida, bool preencheItensEImpostos = false)
        {
            SaidaDeNota processosSaidaNota = new SaidaDeNota();

            LnfNotaFiscalXml xmlNF = processosSaidaNota.AtualizaNFeConformeMIDe(idNota, indicaSaida, preencheItensEImpostos);

            return xmlNF;
        }


        /// <summary>
        /// Método responsável por consultar o parametro na ConfiguraçãoNotaFiscal para carregar as informações do veiculo
        /// </summary>
        /// <returns></returns>
        [Route("BuscaParametroVeiculo")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public bool BuscaParametroVeiculo()
        {
            //Variável que será retornada
            bool carregaDadosVeiculo = false;

            // Only this one parameter title is requested, but the result is still filtered by
            // title below before its value is read.
            List<ParameterRequestValue> parameters = BeltaroParameters.GetParameterbyList(new List<ParameterRequestInfo>()
            {
                new ParameterRequestInfo()
                {
                    Title = "NOTA_FISCAL_VISUALIZA_DADO_VEICULO"
                }
            });

            // A null result from GetParameterbyList leaves the answer at false.
            if (parameters != null)
            {
                var parameter = parameters.Where(w => w.Title == "NOTA_FISCAL_VISUALIZA_DADO_VEICULO");

                //Valida se existe um parametro vinculado com o titulo do parametro
                if (parameter.Count() == 0 || parameter.First().Value.IsNullOrEmpty())
                {
                    carregaDadosVeiculo = false;
                }
                else
                {
                    string valorParameter = parameter.First().Value;

                    // The match ignores case and uses Contains, so "true", "TRUE" and any value
                    // containing it, such as "untrue", all turn the flag on. Any other value
                    // leaves it false.
                    if (valorParameter.ToUpper().Contains("TRUE"))
                        carregaDadosVeiculo = true;
                }
            }

            return carregaDadosVeiculo;
        }


        /// <summary>
        /// Retorna a sugestão de conta de receita
        /// </summary>
        /// <param name="idOperacao">Identificador da operação</param>
        /// <param name="cnpjFilial">CNPJ da filial</param>
        /// <param name="cnpjPFJ">CNPJ da PFJ</param>
        /// <param name="idOperacaoFinalidade">Identificador da finalidade</param>
        /// <returns>Registro que contém os dados da conta sugerida</returns>
        [Route("RetornaSugestaoContaReceita")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public Conta RetornaSugestaoContaReceita(int idOperacao, string cnpjFilial, string cnpjPFJ, int? idOperacaoFinalidade)
        {
            // The IFinanceiro implementation is located at run time by the given name and assembly
            // pattern. A null result means none was found and is reported as an exception.
            var financeiro = ImplementationHelper<IFinanceiro>.GetInstance("ImplementacoesFinanceiro", "*.Implementations*");
            var conta = new Conta();

            if (financeiro == null)
                throw new Exception("Não foi possível instanciar o contrato.");

            // idOperacaoFinalidade is passed through as null when the caller leaves it out.
            var contaFinanceira = financeiro.BuscaSugestaoContaReceitaDespesa(idOperacao, idOperacaoFinalidade, cnpjFilial, cnpjPFJ);

            // When there is no suggestion, an empty Conta is returned rather than null, so callers
            // must check its fields instead of checking for null.
            if (contaFinanceira != null)
            {
                conta.ID_CONTA_FINANCEIRA = contaFinanceira.ID_CONTA_FINANCEIRA;
                conta.CONTA_FINANCEIRA = contaFinanceira.CONTA_FINANCEIRA;
                conta.DESC_CONTA_FINANCEIRA = contaFinanceira.DESC_CONTA_FINANCEIRA;
            }

            return conta;
        }
    }
}
