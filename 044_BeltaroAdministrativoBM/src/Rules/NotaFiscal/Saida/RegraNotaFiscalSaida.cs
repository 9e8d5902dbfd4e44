/*
 * Cancels an outgoing fiscal note that was integrated from outside, and maps a stored outgoing
 * note into a HeaderNF. Cancellation finds the note by issuer, recipient, number, series and
 * document series, and marks the note and its XML record as cancelled. It then reverses entry
 * balances and saves, cancels the linked financial entries, reopens any romaneio tied to the same
 * DANFE key and, when a parameter allows it, runs the attendance procedure. The mapping fills the
 * header first and then its item, transport, volume, invoice, reference and payment lists, in a
 * fixed order. Note work goes through repositorioNotaFiscal, while romaneio updates use a separate
 * operational context.
 */
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Transactions;
using Beltaro.Business.Tools;
using System.Data.Entity;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Saida
{
    public partial class RegraNotaFiscalSaida : IDisposable
    {
        /// <summary>
        /// Main data gateway of this class: lookups, logging, the attendance procedure and
        /// SaveChanges all go through this repository.
        /// </summary>
        private RepositorioNotaFiscal repositorioNotaFiscal = null;
        /// <summary>
        /// Depending on the constructor, this repository either works over the note repository's
        /// context or is supplied by the caller.
        /// </summary>
        private RepositorioPFJ repositorioPFJ = null;

        /// <summary>
        /// Every constructor creates this operational context, but the cancellation path builds its
        /// own local context instead of using this field.
        /// </summary>
        BeltaroOperacional contextoOperacional = null;
        List<PRD_ITEM_FISCAL_CACHE> lstItemFiscal = new List<PRD_ITEM_FISCAL_CACHE>();

        private readonly object deleteLock = new object();

        CacheSku cacheSku = null;

        TBC_PFJ filial = null;
        Decimal pesoBrutoNF = 0;
        Decimal pesoLiquidoNF = 0;
        /// <summary>
        /// ToHeaderNFSaida sets this to the header being built, so it always holds the most recent
        /// header mapped by this instance.
        /// </summary>
        HeaderNF headerNF = null;

        #region Construtores da Classe

        public RegraNotaFiscalSaida()
        {
            // A single administrative context is created here and given to both repositories, so
            // both work over the same context instance.
            BeltaroAdministrativo contextoAdministrativo = new BeltaroAdministrativo();
            this.contextoOperacional = new BeltaroOperacional();
            repositorioNotaFiscal = new RepositorioNotaFiscal(contextoAdministrativo);
            repositorioPFJ = new RepositorioPFJ(contextoAdministrativo);
        }

        /// <summary>
        /// Construtor da classe.
        /// </summary>
        /// <param name="repositorio">Repositório de nota fiscal.</param>
        public RegraNotaFiscalSaida(RepositorioNotaFiscal repositorio)
        {
            repositorioNotaFiscal = repositorio;
            // The PFJ repository is built over the given repository's context, so both share one
            // context, as in the parameterless constructor.
            repositorioPFJ = new RepositorioPFJ(repositorio.GetContexto());
            this.contextoOperacional = new BeltaroOperacional();
        }

        public RegraNotaFiscalSaida(RepositorioNotaFiscal repositorio, RepositorioPFJ repositorioPFJ)
        {
            repositorioNotaFiscal = repositorio;
            this.repositorioPFJ = repositorioPFJ;
            this.contextoOperacional = new BeltaroOperacional();
        }

        #endregion

        #region Geração de Nota Fiscal de saida

        /// <summary>
        /// Método responsável pelo cancelamento de uma NF de Saida que foi integrada por fora do GLx.
        /// </summary>
        /// <returns>Booleano indicando se NF de Saída foi cancelada com sucesso.</returns>
        public Boolean CancelaNFSaidaIntegrada(string cnpjEmissor, string cnpjDestinatario, long nfNumero, string nfSerie, int idDocSerie)
        {
            // The note is matched on all five identifying values; an ID of 0 below is treated as
            // "not found".
            LNF_NOTA_FISCAL_SAIDA nota = repositorioNotaFiscal.GetLNF_NOTA_FISCAL_SAIDAIntegrada(cnpjEmissor, cnpjDestinatario, nfNumero, nfSerie, idDocSerie);

            // When no stored note is found, the method throws before anything changes. Otherwise
            // the XML record, if there is one, is marked cancelled in memory and saved by the
            // SaveChanges further down.
            if (nota.ID_NOTA_FISCAL_SAIDA != 0)
            {
                var nfeXml = repositorioNotaFiscal.GetLNF_NOTA_FISCAL_XML(nota.ID_NOTA_FISCAL_SAIDA, true);
                if (nfeXml != null) nfeXml.LX_STATUS_NFE = Convert.ToByte(LX_STATUS_NFE.Cancelado.Value);
            }
            else
            {
                // Se não achar nota de saída não é possível cancelar a nota de saída com integração via XML,
                // pois este fluxo ainda irá inserir os dados na tabela de LNF_NOTA_FISCAL_SAIDA como de uma importação.
                throw new Exception("Falha ao Cancelar a nota fiscal. Não foi possível recuperar o ID da Nota Fiscal de Saída.");
            }

            if (nota != null)
            {
                // Alterar status da NF para Cancelado
                nota.LX_STATUS_NFE = Convert.ToByte(LX_STATUS_NFE.Cancelado.Value);

                // Estorna os saldos das NF´s de entrada
                this.EstornaSaldoMovimentacaoNotaSaida(nota);

                // Salva NF
                repositorioNotaFiscal.SaveChanges();

                // Estorna o financeiro da NF de saída.
                if (nota.LNF_NOTA_FISCAL_SAIDA_FATURA_LISTA.Any())
                {
                    // The financial implementation is resolved at runtime by name. This runs after
                    // SaveChanges, so if it cannot be created, the exception leaves the note
                    // already stored as cancelled with its balances reversed.
                    Beltaro.Financeiro.BM.Contracts.IFinanceiro objImplementacaoFinanceiro = ImplementationHelper<Financeiro.BM.Contracts.IFinanceiro>.GetInstance("ImplementacoesFinanceiro", "*.Implementations*");
                    if (objImplementacaoFinanceiro == null) { throw new Exception("Não foi possível instanciar o contrato para cancelar o financeiro da NF."); }
                    objImplementacaoFinanceiro.CancelaFinanceiroNFSaida(nota.ID_NOTA_FISCAL_SAIDA);
                }

                // If que atualiza o status do Romaneio.
                BeltaroOperacional contextoOperacional = new BeltaroOperacional();
                // The romaneio is matched through STK_ROMANEIO_NF by the note's DANFE key, and the
                // first link found decides which romaneio is updated. The same filter is queried
                // twice, once to test existence and once to read the ID.
                if (contextoOperacional.STK_ROMANEIO_NF.Where(w => w.NF_DANFE_CHAVE == nota.NF_DANFE_CHAVE).FirstOrDefault() != null)
                {
                    var idStkRomaneio = contextoOperacional.STK_ROMANEIO_NF.Where(w => w.NF_DANFE_CHAVE == nota.NF_DANFE_CHAVE).Select(s => s.ID_STK_ROMANEIO).FirstOrDefault();
                    var romaneio = contextoOperacional.STK_ROMANEIO.Where(w => w.ID_STK_ROMANEIO == idStkRomaneio).FirstOrDefault();

                    if (romaneio != null)
                    {
                        // Documento Cancelado.
                        romaneio.LX_STATUS_DOCUMENTO = 9;
                        // Romaneio Aberto.
                        romaneio.LX_STATUS_ROMANEIO = 1;
                        // Marking the entity Modified makes this context write the romaneio on its
                        // own SaveChanges, separate from the note repository's save.
                        contextoOperacional.Entry(romaneio).State = EntityState.Modified;
                        contextoOperacional.SaveChanges();
                    }
                }

                Boolean geraAtendimentoAutomatico = false;

                // Reads only the GERA_ATENDIMENTO_NOTA parameter, from the ParametroPonto origin
                // table.
                List<ParameterRequestValue> atributos = BeltaroParameters.GetParameterbyList(new List<ParameterRequestInfo>()
                {
                    new ParameterRequestInfo() { Title = "GERA_ATENDIMENTO_NOTA" }
                },
                                                   (int)TabelaOrigemInfo.ParametroPonto);

                string parametroValor = string.Empty;

                if (atributos != null)
                {
                    var parametro = atributos.Where((w) => w.Title == "GERA_ATENDIMENTO_NOTA");

                    if (parametro.Count() == 0 || parametro.First().Value.IsNullOrEmpty()) { geraAtendimentoAutomatico = false; }
                    else
                    {
                        parametroValor = parametro.First().Value;
                        // The value is upper-cased before the check, so "true", "True" and "TRUE"
                        // all enable generation, while values such as "1" or "S" leave it false. A
                        // null parameter list or an empty value also leaves it false.
                        if (parametroValor.ToUpper().Contains("TRUE")) { geraAtendimentoAutomatico = true; }
                    }
                }

                // Se o parâmetro geraAtendimentoAutomatico estiver como true então executa a procedure para gerar o atendimento.
                if (geraAtendimentoAutomatico)
                {
                    try
                    {
                        // These casts throw if ID_BELTARO or DATA_EMISSAO is null. The catch below
                        // logs that error the same way.
                        repositorioNotaFiscal.ExecProcGeraAtendimentoNota((int)nota.ID_BELTARO, nota.ID_FILIAL_PFJ, (int)nota.NF_NUMERO, nota.NF_SERIE, (DateTime)nota.DATA_EMISSAO);
                    }
                    catch (Exception ex)
                    {
                        // A failure in the procedure does not stop the cancellation: its message
                        // is stored as a log row linked to the note, and the method still returns
                        // true.
                        LNF_NOTA_FISCAL_LOG log = new LNF_NOTA_FISCAL_LOG()
                        {
                            DATA_LOG = DateTime.Now,
                            LOG = string.Format("Não foi possível cancelar o atendimento. Erro: {0}. ", ex.Message.ToString()),
                            ID_NOTA_FISCAL_SAIDA = nota.ID_NOTA_FISCAL_SAIDA
                        };

                        repositorioNotaFiscal.AddLog(log);
                        repositorioNotaFiscal.SaveChanges();
                    }
                }

                // True means the note, its balances, the financial step and the romaneio step
                // finished, even if the attendance procedure failed and was only logged.
                return true;
            }
            else
            {
                throw new Exception("NF não encontrada para realizar o cancelamento.");
            }
        }
        #endregion

        /// <summary>
        /// Metodo responsável por montar um objeto HeaderNF a partir da nota fiscal de saida.
        /// </summary>
        /// <param name="nota">Nota fiscal de saida</param>
        /// <returns>Objeto HeaderNF populado com os dados de uma Nota Fiscal de Saida</returns>
        public HeaderNF ToHeaderNFSaida(LNF_NOTA_FISCAL_SAIDA nota, HeaderNF novaHeaderNF = null)
        {
            // Callers may pass an existing header to fill in; otherwise a new one is created.
            if (novaHeaderNF == null)
            {
                novaHeaderNF = new HeaderNF();
            }
            headerNF = novaHeaderNF;


            // Header fields must be filled before the list steps, because each of them receives
            // the header. For example, the payments step reads _ruleNotaTecnica and
            // FilialEndSiglaUf from it. The conditional always passes novaHeaderNF, which is
            // non-null at this point.
            novaHeaderNF = PopulaHeaderNFSaida(nota, novaHeaderNF != null ? novaHeaderNF : null);
            novaHeaderNF.ItemNF_LISTA = PopulaListaDeItensSaida(novaHeaderNF, nota.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA);
            novaHeaderNF.Transporte_LISTA = PopulaListaDeTransportadoras(novaHeaderNF, nota);
            // The volumes step returns the header itself rather than a list, so its result
            // replaces novaHeaderNF.
            novaHeaderNF = PopulaListaVolumes(novaHeaderNF, nota);
            novaHeaderNF.Fatura_LISTA = PopulaListaDeFaturas(novaHeaderNF, nota);
            novaHeaderNF.Referenciado_LISTA = PopulaListaDeNotasReferenciadas(novaHeaderNF, nota);
            novaHeaderNF.Pagamento_LISTA = PopulaListaDePagamentos(novaHeaderNF, nota);

            return novaHeaderNF;
        }

        /// <summary>
        /// Popula a mensagem de devolução
        /// </summary>
        private Referenciado PopulaMensagemDevolucao(HeaderNF nf, LNF_NOTA_FISCAL_SAIDA nota, Referenciado refer)
        {
            // Adds up FCP amounts from the entry notes that the outgoing items refer back to,
            // scales each amount to the outgoing quantity and writes the non-zero totals into
            // refer.MensagemDevolucao.
            StringBuilder builder = new StringBuilder();
            string MSGFCP = " Valor Total do FCP (Fundo de Combate à Pobreza): {0}. ";
            string MSGFCPST = " Valor Total do FCP (Fundo de Combate à Pobreza) retido por substituição tributária: {0}. ";
            string MSGFCPSTRET = " Valor Total do FCP retido anteriormente por Substituição Tributária: {0}. ";

            decimal VFCP = 0;
            decimal VFCPST = 0;
            decimal VFCPSTRET = 0;

            decimal qtdRef;

            #region "Percorre os itens da nota"

            foreach (var item in nota.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA)
            {
                // The outgoing item's quantity is the base for scaling each matching entry amount.
                qtdRef = item.QTDE_ITEM;

                #region "Percorre os itens da nota referenciada"

                foreach (var itemReferenciado in item.NFS_LISTA)
                {
                    // References without a loaded entry item are skipped, and so are those whose
                    // entry note cannot be loaded.
                    if (itemReferenciado.LNF_NOTA_FISCAL_ITEM_ENTRADA1 != null)
                    {
                        long idRefNFE = itemReferenciado.LNF_NOTA_FISCAL_ITEM_ENTRADA1.ID_NOTA_FISCAL_ENTRADA;
                        LNF_NOTA_FISCAL_ENTRADA nfRef = repositorioNotaFiscal.GetNotaFiscalEntrada(idRefNFE, false);
                        if (nfRef != null)
                        {
                            #region "Percorre os itens da entrada"

                            // Only entry items with the same fiscal item code as the outgoing item
                            // contribute to the totals.
                            foreach (var itemEntrada in nfRef.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Where((w) => w.COD_ITEM_FISCAL == item.COD_ITEM_FISCAL).ToList())
                            {
                                decimal qtdItemEntrada = itemEntrada.QTDE_ITEM;
                                decimal multiplicador;
                                #region "Percorre os impostos do item da entrada"

                                // Only taxes with ID_IMPOSTO 9 or 100 are read, and only when
                                // their original-value record exists.
                                foreach (var impostoItemEntrada in itemEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA.Where((w) => (new List<int> { 9, 100 }).Contains(w.ID_IMPOSTO)))
                                {
                                    if (impostoItemEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA != null)
                                    {
                                        // Example: outgoing quantity 2 against entry quantity 10
                                        // gives 0.2, so an original value of 50 adds 10. Equal
                                        // quantities give 1, and an entry quantity of zero or less
                                        // divides by 1.
                                        multiplicador = qtdItemEntrada != qtdRef ? (qtdRef / (qtdItemEntrada > 0 ? qtdItemEntrada : 1)) : 1;

                                        // VFCP takes the original value only for the FCP tax when
                                        // that value is positive; any other tax adds 0.
                                        VFCP += (impostoItemEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA != null && impostoItemEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA.VALOR_IMPOSTO_ORIG > 0
                                            && impostoItemEntrada.ID_IMPOSTO == (int)Beltaro.Administrativo.BM.Rules.Calculo.IMPOSTO.FCP ? impostoItemEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA.VALOR_IMPOSTO_ORIG.Value : 0) * multiplicador;
                                        // VFCPST takes a positive FCPST original value only when
                                        // the same entry item also has an ICMSST tax.
                                        VFCPST += (impostoItemEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA != null && impostoItemEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA.VALOR_IMPOSTO_ORIG > 0 &&
                                                   impostoItemEntrada.ID_IMPOSTO == (int)Beltaro.Administrativo.BM.Rules.Calculo.IMPOSTO.FCPST ? (
                                                        impostoItemEntrada.ID_IMPOSTO == (int)Beltaro.Administrativo.BM.Rules.Calculo.IMPOSTO.FCPST && itemEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA.Count(x => x.ID_IMPOSTO == (int)Beltaro.Administrativo.BM.Rules.Calculo.IMPOSTO.ICMSST) > 0 ? impostoItemEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA.VALOR_IMPOSTO_ORIG.Value : 0
                                                   ) : 0) * multiplicador;
                                        // VFCPSTRET takes the same FCPST original value when the
                                        // entry item has an FCPSTRET tax. An item with both ICMSST
                                        // and FCPSTRET adds its FCPST value to both totals.
                                        VFCPSTRET += (impostoItemEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA != null && impostoItemEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA.VALOR_IMPOSTO_ORIG > 0
                                            && impostoItemEntrada.ID_IMPOSTO == (int)Beltaro.Administrativo.BM.Rules.Calculo.IMPOSTO.FCPST ? (
                                                impostoItemEntrada.ID_IMPOSTO == (int)Beltaro.Administrativo.BM.Rules.Calculo.IMPOSTO.FCPST && itemEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA.Count(x => x.ID_IMPOSTO == (int)Beltaro.Administrativo.BM.Rules.Calculo.IMPOSTO.FCPSTRET) > 0 ? impostoItemEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA.VALOR_IMPOSTO_ORIG.Value : 0
                                            ) : 0) * multiplicador;
                                    }

                                }
                                #endregion

                            }

                            #endregion

                        }
                    }
                }

                #endregion

            }

            #endregion

            // Each total is added to the text only when positive, formatted with N2 in the current
            // culture, so a zero total never shows up.
            if (VFCP > 0) builder.Append(string.Format(MSGFCP, VFCP.ToString("N2")));
            if (VFCPST > 0) builder.Append(string.Format(MSGFCPST, VFCPST.ToString("N2")));
            if (VFCPSTRET > 0) builder.Append(string.Format(MSGFCPSTRET, VFCPSTRET.ToString("N2")));

            // When all totals are zero, MensagemDevolucao keeps its previous value. The same refer
            // instance is returned either way.
            if (!string.IsNullOrEmpty(builder.ToString()))
                refer.MensagemDevolucao = builder.ToString();

            return refer;
        }


        /// <summary>
        /// Método privado responsável por popular a lista de pagamentos
        /// </summary>
        private IList<Pagamento> PopulaListaDePagamentos(HeaderNF novaHeaderNF, LNF_NOTA_FISCAL_SAIDA nota)
        {
            IList<Pagamento> result = null;
            Pagamento pagamento = null;
            // Starts from the switch for the payment fields of NT 2023.004.
            bool ntPgtoHab = novaHeaderNF._ruleNotaTecnica.habilita_NT_2023_004;
            
            // Example: with the switch on but a branch UF that is not in the participating list,
            // the extra payment fields are left out for this note.
            if(!novaHeaderNF._ruleNotaTecnica.ufs_participantes_NT_2023_004.Contains(novaHeaderNF.FilialEndSiglaUf) 
                    && novaHeaderNF._ruleNotaTecnica.habilita_NT_2023_004)
            {
                ntPgtoHab = false;
            }
            
            // With no payment rows the method returns null, not an empty list.
            if (nota.LNF_NOTA_FISCAL_PAGAMENTO_LISTA != null && nota.LNF_NOTA_FISCAL_PAGAMENTO_LISTA.Count > 0)
            {
                result ??= new List<Pagamento>();

                foreach (LNF_NOTA_FISCAL_PAGAMENTO lnfPagamento in nota.LNF_NOTA_FISCAL_PAGAMENTO_LISTA)
                {
                    // A missing card brand becomes NaoSeAplica and a missing note ID becomes 0.
                    // When the switch is off, DataPagamento gets its default and the beneficiary
                    // CNPJ, payment CNPJ, terminal and UF are null.
                    pagamento = new()
                    {
                        CnpjCredenciadoraCartao = lnfPagamento.CNPJ_CREDENCIADORA_CARTAO,
                        LxBandeiraOperadoraCartao = lnfPagamento.LX_BANDEIRA_OPERADORA_CARTAO ?? LX_BANDEIRA_OPERADORA_CARTAO.NaoSeAplica.Value,
                        LxFormaPagamentoNFE = lnfPagamento.LX_FORMA_PAGAMENTO_NFE,
                        LxTipoIntegracaoPagamentoCartao = lnfPagamento.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO,
                        NumeroAutorizacaoCartao = lnfPagamento.NUMERO_AUTORIZACAO_CARTAO,
                        ValorTroco = lnfPagamento.VALOR_TROCO,
                        ValorPagamento = lnfPagamento.VALOR_PAGAMENTO,
                        IdPagamento = lnfPagamento.ID_LNF_NOTA_FISCAL_PAGAMENTO,
                        IdNf = lnfPagamento.ID_NOTA_FISCAL_SAIDA ?? 0,
                        DescMeioPagamento = lnfPagamento.DESC_MEIO_PAGAMENTO,
                        DataPagamento = !ntPgtoHab ? default : lnfPagamento.DATA_PAGAMENTO,
                        CnpjBeneficiarioPgto = ntPgtoHab ?  lnfPagamento.CNPJ_BENEFICIARIO_PGTO : null,
                        CnpjPagamento = ntPgtoHab ? lnfPagamento.CNPJ_PAGAMENTO : null,
                        IdTerminalPgto = ntPgtoHab ? lnfPagamento.ID_TERMINAL_PGTO : null,
                        UfPagamento = ntPgtoHab ? lnfPagamento.UF_PAGAMENTO : null
                    };

                    result.Add(pagamento);
                }
            }

            return result;
        }
    }
}
