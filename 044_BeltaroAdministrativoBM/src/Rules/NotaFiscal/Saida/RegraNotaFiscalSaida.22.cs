/*
 * Keeps the financial apportionment shares of an outgoing invoice in line with its total, puts
 * stock balance back when an outgoing invoice is reversed, and builds tax lines for outgoing items
 * from given values. RecalculaRateioNotaSaida rescales existing shares to the invoice total. When
 * no shares exist, it calls GeraRateioPadraoNotaSaida and the per-item generator instead. Both
 * share the repositorioNotaFiscal field for reads and writes. EstornaSaldoMovimentacaoNotaSaida
 * opens its own BeltaroAdministrativo context rather than using the repository.
 */
using Beltaro.CadastroBase.BM;
using Beltaro.Financeiro.BM.Contracts;
using Beltaro.Adm.Configuracao.BM;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Exceptions;

using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada;
using Beltaro.Operacional.BM.Contracts;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.Transactions;
using Newtonsoft.Json;
using EntityFramework.Utilities;
using Beltaro.Administrativo.BM.Domains;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Saida
{
    public partial class RegraNotaFiscalSaida : IDisposable
    {
        public void RecalculaRateioNotaSaida(LNF_NOTA_FISCAL_SAIDA notaFiscal)
        {
            // Nothing happens unless the financial module is in use and the invoice's operation
            // purpose is flagged as financial. A null invoice or null purpose also skips the whole
            // method.
            if (RegraNotaFiscal.UtilizaFinanceiro() && notaFiscal != null && notaFiscal.LCF_OPERACAO_FINALIDADE != null && notaFiscal.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO)
            {
                if (notaFiscal.LNF_NOTA_FISCAL_RATEIO_LISTA == null)
                    notaFiscal.LNF_NOTA_FISCAL_RATEIO_LISTA = new List<LNF_NOTA_FISCAL_RATEIO>();

                // The shares are worked on through a local copy of the list. Rows fetched from the
                // repository when the copy is empty are not put back into the invoice's own list.
                var lstRateioAux = notaFiscal.LNF_NOTA_FISCAL_RATEIO_LISTA.ToList();
                if (lstRateioAux == null || lstRateioAux.Count == 0)
                    lstRateioAux = repositorioNotaFiscal.BuscaRateioSaida(notaFiscal.ID_NOTA_FISCAL_SAIDA);

                var valorTotalRateio = lstRateioAux.Sum(f => f.VALOR_RATEIO);
                var percentualTotalRateio = lstRateioAux.Sum(f => f.PERCENTUAL_RATEIO);

                // A null invoice total counts as 0. Shares 60 and 40 then keep 60% and 40% but
                // both values become 0.
                decimal valorTotalNota = notaFiscal.VALOR_TOTAL_NF ?? 0;

                if (lstRateioAux.Count > 0)
                {
                    #region Valor Total Rateio != Valor Total Nota

                    // Each share keeps its proportion of the old total and is rescaled to the
                    // invoice total. Shares 60 and 40 with a total of 150 become 60% = 90 and 40%
                    // = 60.
                    if (valorTotalRateio != valorTotalNota)
                    {
                        //Recalcula o rateio de cada item
                        foreach (var rateio in lstRateioAux)
                        {
                            // When the old total is zero or negative, the divisor falls back to 1,
                            // so the share's own value is used as the fraction. All-zero shares
                            // all end at 0, and the next step gives the first share the whole
                            // total.
                            decimal percRateio = rateio.VALOR_RATEIO / (valorTotalRateio > 0 ? valorTotalRateio : 1);
                            rateio.PERCENTUAL_RATEIO = (percRateio) * 100;
                            rateio.VALOR_RATEIO = (valorTotalNota * percRateio);
                            repositorioNotaFiscal.Alter(rateio);
                        }

                        valorTotalRateio = lstRateioAux.Sum(f => f.VALOR_RATEIO);
                        percentualTotalRateio = lstRateioAux.Sum(f => f.PERCENTUAL_RATEIO);

                        //Recalcula a diferença do valor do 1° item do rateio.
                        if (valorTotalRateio != valorTotalNota)
                        {
                            lstRateioAux[0].VALOR_RATEIO = lstRateioAux[0].VALOR_RATEIO + (valorTotalNota - valorTotalRateio);
                            lstRateioAux[0].PERCENTUAL_RATEIO = lstRateioAux[0].PERCENTUAL_RATEIO + (100 - percentualTotalRateio);
                        }
                    }

                    #endregion

                    #region Somatorio do Percentual diferente de 100.00
                    // This check also runs when the values already matched the total and the block
                    // above was skipped. Percentages 70 and 20 move the first share to 80 so the
                    // sum is 100.
                    if (lstRateioAux.Sum(s => s.PERCENTUAL_RATEIO) != 100.00M)
                    {
                        lstRateioAux[0].PERCENTUAL_RATEIO = lstRateioAux.Sum(s => s.PERCENTUAL_RATEIO) > 100.00M ? lstRateioAux[0].PERCENTUAL_RATEIO - ((lstRateioAux.Sum(s => s.PERCENTUAL_RATEIO)) - 100.00M) : lstRateioAux[0].PERCENTUAL_RATEIO + ((100.00M) - (lstRateioAux.Sum(s => s.PERCENTUAL_RATEIO)));
                    }
                    #endregion

                    if (lstRateioAux[0] != null)
                        repositorioNotaFiscal.Alter(lstRateioAux[0]);

                    // Rescaled shares were passed to Alter one by one above. This single save
                    // persists them together with the first-share adjustment.
                    repositorioNotaFiscal.SaveChanges();
                }
                else
                {
                    // When neither the invoice nor the repository has shares, one default share is
                    // created for the invoice. Each item without shares of its own then gets its
                    // default item share.
                    GeraRateioPadraoNotaSaida(notaFiscal);

                    foreach (var item in notaFiscal.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA)
                    {
                        if (item.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA == null || item.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA.Count == 0)
                            GeraRateioPadraoNotaSaidaItem(notaFiscal, item);
                    }
                }
            }
        }

        /// <summary>
        /// Builds a single share of 100% carrying the full invoice total, attaches it to the
        /// invoice and registers it with the repository. Any exception is caught and written to the
        /// invoice log rather than thrown, so callers carry on with no share created. This includes
        /// the business errors below and a null DATA_EMISSAO.
        /// </summary>
        private LNF_NOTA_FISCAL_SAIDA GeraRateioPadraoNotaSaida(LNF_NOTA_FISCAL_SAIDA nota)
        {
            var rateios = new List<LNF_NOTA_FISCAL_RATEIO>();

            try
            {
                var rateio = new LNF_NOTA_FISCAL_RATEIO
                {
                    DATA_COMPETENCIA = nota.DATA_EMISSAO.Value,
                    ID_FILIAL_PFJ = nota.ID_FILIAL_PFJ,
                    PERCENTUAL_RATEIO = 100,
                    ID_NOTA_FISCAL_SAIDA = nota.ID_NOTA_FISCAL_SAIDA,
                    ID_BELTARO = nota.ID_BELTARO
                };

                #region Conta

                var iFinan = Beltaro.Tools.ImplementationHelper<IFinanceiro>.GetInstance("ImplementacoesFinanceiro", "*.Implementations*");

                if (iFinan == null)
                    throw new Exception("Não foi possível instanciar o contrato para buscar a conta.");

                if (nota.TBC_FILIAL != null && nota.TBC_FILIAL.TBC_PFJ != null)
                {
                    // Each item contributes EX_ID_ITEM_FISCAL when present, otherwise
                    // ID_ITEM_FISCAL.
                    List<int?> itensFiscais = new List<int?>();
                    foreach (var itemSaida in nota.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA)
                    {
                        if (!itemSaida.EX_ID_ITEM_FISCAL.IsNullOrEmpty())
                            itensFiscais.Add(itemSaida.EX_ID_ITEM_FISCAL);
                        else if (!itemSaida.ID_ITEM_FISCAL.IsNullOrEmpty())
                            itensFiscais.Add(itemSaida.ID_ITEM_FISCAL);
                    }

                    PRD_ITEM_FISCAL_ADM contaItemFiscal = new PRD_ITEM_FISCAL_ADM();
                    if (itensFiscais.Any())
                    {
                        // The first four characters of the operation-purpose ID, converted to an
                        // int, are passed as the first argument. An ID shorter than four
                        // characters makes Substring throw, which ends in the log entry.
                        contaItemFiscal = repositorioNotaFiscal.GetContaItemFiscalSaidaPorLista(Convert.ToInt32(nota.ID_OPERACAO_FINALIDADE.ToString().Substring(0, 4)), itensFiscais);
                    }

                    var buscaContaDespesaReceita = iFinan.BuscaSugestaoContaReceitaDespesa(
                        Convert.ToInt32(nota.ID_OPERACAO_FINALIDADE.ToString().Substring(0, 4)),
                        nota.ID_OPERACAO_FINALIDADE,
                        nota.TBC_FILIAL.TBC_PFJ.CNPJ_CPF,
                        nota.EMISSOR != null ? nota.EMISSOR.CNPJ_CPF : null
                        );

                    // The item-fiscal account takes priority: revenue account first, then the
                    // return revenue account. The suggestion from the financial contract is used
                    // only when no item-fiscal account is found.
                    if (!contaItemFiscal.IsNullOrEmpty()) // Quando a busca de contaItemFiscal não retornou nada ele gera erro!
                        rateio.ID_CONTA_FINANCEIRA = contaItemFiscal.EX_ID_CONTA_RECEITA ?? contaItemFiscal.EX_ID_CONTA_RECEITA_DEV ?? 0;
                    else if (!buscaContaDespesaReceita.IsNullOrEmpty())
                        rateio.ID_CONTA_FINANCEIRA = buscaContaDespesaReceita.ID_CONTA_FINANCEIRA;
                    else
                        throw new BusinessModelException("Conta financeira não encontrada ou conta inativa.");

                    // A found item-fiscal configuration with both account fields null yields 0 and
                    // is rejected here.
                    if (rateio.ID_CONTA_FINANCEIRA == 0)
                        throw new BusinessModelException("Conta financeira por item fiscal não encontrada ou configurada indevidamente.");
                }
                else
                    throw new BusinessModelException("Falta informação de Filial/Pfj");
                #endregion

                if (nota.TBC_FILIAL != null)
                {
                    if (nota.TBC_FILIAL.ID_CENTRO_RESULTADO != null)
                        rateio.ID_CENTRO_RESULTADO = (int)nota.TBC_FILIAL.ID_CENTRO_RESULTADO;
                    else
                        throw new BusinessModelException("Centro de custo da filial não encontrado!");

                    if (nota.VALOR_TOTAL_NF != null)
                        rateio.VALOR_RATEIO = nota.VALOR_TOTAL_NF.Value;
                    else
                        throw new BusinessModelException("Nota sem o valor total!");
                }
                else
                    throw new BusinessModelException("Filial inválida!");

                rateios.Add(rateio);

                // Any shares already on the invoice are replaced by the new single-share list.
                nota.LNF_NOTA_FISCAL_RATEIO_LISTA = rateios;

                nota.LNF_NOTA_FISCAL_RATEIO_LISTA.Foreach(f => repositorioNotaFiscal.Add(f));

                // An invoice without an ID yet is not saved here. The added share waits for a
                // later save.
                if (nota.ID_NOTA_FISCAL_SAIDA > 0)
                    repositorioNotaFiscal.SaveChanges();
            }
            catch (Exception e)
            {

                repositorioNotaFiscal.AddLog(new LNF_NOTA_FISCAL_LOG
                {
                    LNF_NOTA_FISCAL_SAIDA = nota,
                    LOG = "Ocorreu um erro ao gerar o rateio padrão da nota: " + e.Message,
                    DATA_LOG = DateTime.Now
                });
            }

            return nota;
        }

        /// <summary>
        /// Forwards to the overload with false as its first argument and every other argument
        /// unchanged.
        /// </summary>
        public string ImportaNotaSaida(XmlNF nota, string cnpjFilial, long nfNumero, string nfSerie, bool desconsiderarNotasJaExistem = true, short? lxorigemnf = null)
        {
            return ImportaNotaSaida(false, nota, cnpjFilial, nfNumero, nfSerie, desconsiderarNotasJaExistem, lxorigemnf);
        }

        public void MovimentaSaldoNotaFiscalComBaseNoAtendimento(List<ItemAtendimentoMovimentacaoSaldoST> movs)
        {
        }

        public void MovimentaSaldoNotaFiscalSaida(HeaderNF nf, byte lxTipoMetodo, byte lxTipoMovimentacaoSaldo)
        {
        }

        public void EstornaSaldoMovimentacaoNotaSaida(LNF_NOTA_FISCAL_SAIDA nfSaida)
        {
            BeltaroAdministrativo vContext = new BeltaroAdministrativo();
            short lxTipoMetodoMedio = Convert.ToInt16(LX_TIPO_METODO.Medio.Value);
            short lxOrigemSemCalc = Convert.ToInt16(LX_ORIGEM_ENTRADA.ImpSemCalcMedio.Value);
            var lstIdImposto = new List<short> { 15, 16, 100, 101, 103 };
            var lstCST = new List<string> { "60", "500" };

            if (nfSaida != null)
            {
                // Each item is handled and saved on its own, so shares of an earlier item stay
                // saved even if a later item fails.
                foreach (var item in nfSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA)
                {
                    // Only tax rows for this item count: tax 16 whose rule's tax situation code is
                    // "60" or "500", or any tax 101. If there are none, the item's balance is left
                    // untouched.
                    var itensImpostos = vContext.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.Where(w => w.ID_NOTA_FISCAL_ITEM_SAIDA == item.ID_NOTA_FISCAL_ITEM_SAIDA && ((w.ID_IMPOSTO == 16 && w.LCF_IMPOSTO_REGRA != null && w.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST != null && lstCST.Contains(w.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA)) || w.ID_IMPOSTO == 101)).ToList();
                    // This lookup prefers ID_ITEM_FISCAL and falls back to EX_ID_ITEM_FISCAL. It
                    // takes the first balance for the same branch that uses the average method and
                    // whose origin is not ImpSemCalcMedio.
                    var saldo = vContext.LNF_NOTA_FISCAL_ST_SALDO.Where(w => w.ID_ITEM_FISCAL == (item.ID_ITEM_FISCAL == null ? item.EX_ID_ITEM_FISCAL : item.ID_ITEM_FISCAL) && w.ID_FILIAL_PFJ == nfSaida.ID_FILIAL_PFJ && (int?)w.LX_ORIGEM_ENTRADA != lxOrigemSemCalc && w.LX_TIPO_METODO == lxTipoMetodoMedio).FirstOrDefault();

                    if (saldo != null && item.QTDE_ITEM > 0 && itensImpostos.Any())
                    {
                        // The sold quantity is added back. A balance of 10 with an item quantity
                        // of 3 becomes 13.
                        saldo.QTDE_SALDO = saldo.QTDE_SALDO + item.QTDE_ITEM;
                        vContext.Entry(saldo).State = System.Data.Entity.EntityState.Modified;
                        vContext.SaveChanges();
                    }
                }
            }
        }

        private void ExcluiMovimentacaoItemNotaSaida(LNF_NOTA_FISCAL_ST_MOV mov, byte lxTipoMovimentacaoSaldo, ItemAtendimentoMovimentacaoSaldoST itemAtend = null)
        {
        }

        private void EstornaSaldoMovimentacaoItemNotaSaida(LNF_NOTA_FISCAL_ST_MOV mov, ItemAtendimentoMovimentacaoSaldoST itemAtend = null)
        {
        }

        private List<LNF_NOTA_FISCAL_ST_SALDO> VerificaDisponibilidadeDoSaldoItemNotaSaida(ItemNF item)
        {
            return null;
        }

        #region Atualiza Impostos da Nota Fiscal de Saída de acordo com a Nota Fiscal de Entrada
        /// <summary>
        /// Stores the given tax situation code, base, rate, value and classification on an origin
        /// record. A new tax line for the item copies its base, rate and value from that record,
        /// and the line is added to the given collection.
        /// </summary>
        private void AdicionaItemImposto(ICollection<LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO> lista, LNF_NOTA_FISCAL_ITEM_SAIDA itemSaida, short idImposto, string cstCode, string cClassTrib, decimal valorBase, decimal aliquota, decimal valorImposto)
        {
            var origemImposto = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG()
            {
                COD_SITUACAO_TRIBUTARIA = cstCode,
                VALOR_BASE_IMPOSTO_DEV_ORIG = valorBase,
                ALIQUOTA_IMPOSTO_DEV_ORIG = aliquota,
                VALOR_IMPOSTO_DEV_ORIG = valorImposto,
                COD_CLASS_TRIB = cClassTrib
            };


            // The classification code is kept only on the origin record, not on the tax line
            // itself.
            var itemImposto = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO()
            {
                LNF_NOTA_FISCAL_ITEM_SAIDA = itemSaida,
                ID_IMPOSTO = idImposto,
                LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA = origemImposto,
                COD_SITUACAO_TRIBUTARIA = cstCode,
                VALOR_BASE_IMPOSTO = origemImposto.VALOR_BASE_IMPOSTO_DEV_ORIG ?? 0,
                ALIQUOTA_IMPOSTO = origemImposto.ALIQUOTA_IMPOSTO_DEV_ORIG ?? 0,
                VALOR_IMPOSTO = origemImposto.VALOR_IMPOSTO_DEV_ORIG ?? 0
            };

            lista.Add(itemImposto);
        }

        #endregion
    }
}
