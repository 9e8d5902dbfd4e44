/*
 * Computes gross totals for entry invoices and their items, and keeps the invoice's financial
 * apportionment (rateio) in step with the invoice total. RecalculaRateioNotaEntrada either
 * rescales the invoice's existing apportionments to VALOR_TOTAL_NF, or, when there are none,
 * generates a default invoice apportionment and calls GeraRateioPadraoNotaEntradaItem for each
 * item that has none. RecalculaRateioManualNotaEntradaComBaseNosItens instead rebuilds the
 * invoice-level entries from the item-level ones. Both recalculations do nothing unless
 * RegraNotaFiscal.UtilizaFinanceiro() is true and the invoice's operation purpose has
 * INDICA_FINANCEIRO set. All persistence goes through the shared repositorioNotaFiscal, with
 * SaveChanges called after each group of changes.
 */
using Beltaro.Financeiro.BM.Contracts;
using Beltaro.Administrativo.BM.Exceptions;
using Beltaro.Administrativo.BM.Rules;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada
{
    public partial class RegraNotaFiscalEntrada
    {

        /// <summary>
        /// Starts from VALOR_ITEM, adds aggregated tax, freight, insurance, expenses and item and
        /// invoice surcharges, then subtracts item and invoice discounts; missing optional values
        /// count as zero. VALOR_ITEM itself must be set, since .Value throws on null. Example: item
        /// 100, freight 10, invoice discount 5 gives 105.
        /// </summary>
        public decimal BuscaValorTotalItemNf(LNF_NOTA_FISCAL_ITEM_ENTRADA item)
        {
            return item.VALOR_ITEM.Value + Convert.ToDecimal(item.VALOR_IMPOSTO_AGREGADO.GetValueOrDefault(0)) +
                Convert.ToDecimal(item.VALOR_FRETE.GetValueOrDefault(0)) + Convert.ToDecimal(item.VALOR_SEGURO.GetValueOrDefault(0)) +
                Convert.ToDecimal(item.VALOR_DESPESA.GetValueOrDefault(0)) + Convert.ToDecimal(item.VALOR_ACRESCIMO_ITEM.GetValueOrDefault(0)) +
                Convert.ToDecimal(item.VALOR_ACRESCIMO_NF.GetValueOrDefault(0)) - Convert.ToDecimal(item.VALOR_DESCONTO_ITEM.GetValueOrDefault(0)) -
                Convert.ToDecimal(item.VALOR_DESCONTO_NF.GetValueOrDefault(0));
        }
        /// <summary>
        /// Same formula as BuscaValorTotalItemNf, applied at invoice level with VALOR_TOTAL_NF as
        /// the base, which must not be null.
        /// </summary>
        public decimal BuscaValorTotalNf(LNF_NOTA_FISCAL_ENTRADA nota)
        {
            return nota.VALOR_TOTAL_NF.Value + Convert.ToDecimal(nota.VALOR_IMPOSTO_AGREGADO.GetValueOrDefault(0)) +
                Convert.ToDecimal(nota.VALOR_FRETE.GetValueOrDefault(0)) + Convert.ToDecimal(nota.VALOR_SEGURO.GetValueOrDefault(0)) +
                Convert.ToDecimal(nota.VALOR_DESPESA.GetValueOrDefault(0)) + Convert.ToDecimal(nota.VALOR_ACRESCIMO_ITEM.GetValueOrDefault(0)) +
                Convert.ToDecimal(nota.VALOR_ACRESCIMO_NF.GetValueOrDefault(0)) - Convert.ToDecimal(nota.VALOR_DESCONTO_ITEM.GetValueOrDefault(0)) -
                Convert.ToDecimal(nota.VALOR_DESCONTO_NF.GetValueOrDefault(0));
        }

        /// <summary>
        /// Replaces the invoice's apportionment with one entry per distinct branch, cost center and
        /// account combination found in the item apportionments. Each entry's value is the rounded
        /// sum of the matching item values, and its percentage is based on the invoice total.
        /// Rounding residue in value and percentage is pushed into the entry with the latest
        /// competence date.
        /// </summary>
        public void RecalculaRateioManualNotaEntradaComBaseNosItens(LNF_NOTA_FISCAL_ENTRADA nota)
        {
            if (RegraNotaFiscal.UtilizaFinanceiro())
            {
                if (nota != null && nota.LCF_OPERACAO_FINALIDADE != null && nota.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO) {
                    // Runs only when at least one item apportionment is not 100%; if every item is
                    // fully apportioned, nothing is changed.
                    if (
                        nota.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Where(w => w.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA != null)
                        .SelectMany(s => s.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA).Where(w => w.PERCENTUAL_RATEIO_ITEM != 100).Count()
                        > 0)
                    {
                        // A null total counts as 0 here, but the percentage calculation further
                        // down reads VALOR_TOTAL_NF.Value directly.
                        var valorTotal = nota.VALOR_TOTAL_NF ?? 0;
                        decimal somaRateio = 0;
                        decimal somaPercentual = 0;
                        // Existing invoice apportionments are deleted before the new ones are
                        // built, and each deletion is saved separately.
                        var ratColl = repositorioNotaFiscal.BuscaRateioEntrada(nota.ID_NOTA_FISCAL_ENTRADA);
                        if (ratColl != null && ratColl.Count() > 0)
                        {
                            foreach (var rat in ratColl)
                            {
                                repositorioNotaFiscal.Delete(rat);
                                repositorioNotaFiscal.SaveChanges();
                            }
                        }

                        // Groups only to get the distinct key combinations; the values are summed
                        // per key inside the loop below.
                        var ratItensAgrupados = nota.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Where(w => w.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA != null).SelectMany(s => s.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA)
                            .GroupBy(g => new
                            {
                                g.ID_FILIAL_PFJ,
                                g.ID_CENTRO_RESULTADO,
                                g.ID_CONTA_FINANCEIRA,
                            }).Select(s => new
                            {
                                s.Key.ID_FILIAL_PFJ,
                                s.Key.ID_CENTRO_RESULTADO,
                                s.Key.ID_CONTA_FINANCEIRA,
                            }).ToList();

                        foreach (var ratItem in ratItensAgrupados)
                        {
                            var novoRateio = new LNF_NOTA_FISCAL_RATEIO
                            {
                                ID_NOTA_FISCAL_ENTRADA = nota.ID_NOTA_FISCAL_ENTRADA,
                                ID_FILIAL_PFJ = ratItem.ID_FILIAL_PFJ,
                                ID_BELTARO = nota.ID_BELTARO,
                                ID_CONTA_FINANCEIRA = ratItem.ID_CONTA_FINANCEIRA,
                                ID_CENTRO_RESULTADO = ratItem.ID_CENTRO_RESULTADO,
                                VALOR_RATEIO = 0
                            };
                            // The query is re-run on each pass; when no item has an apportionment,
                            // the entry stays at value 0 with no percentage or date set.
                            var itensRateio = nota.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Where(w => w.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA != null).SelectMany(x => x.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA);
                            if (itensRateio != null && itensRateio.Any())
                            {
                                novoRateio.VALOR_RATEIO = Math.Round(itensRateio.Where(r => r.ID_FILIAL_PFJ == ratItem.ID_FILIAL_PFJ && r.ID_CENTRO_RESULTADO == ratItem.ID_CENTRO_RESULTADO
                                && r.ID_CONTA_FINANCEIRA == ratItem.ID_CONTA_FINANCEIRA).Sum(s => s.VALOR_RATEIO_ITEM), 2);
                                // The competence date is the earliest among item apportionments
                                // with the same cost center and account, matched without regard to
                                // branch.
                                novoRateio.DATA_COMPETENCIA = itensRateio.Where(c => c.ID_CENTRO_RESULTADO == ratItem.ID_CENTRO_RESULTADO
                                && c.ID_CONTA_FINANCEIRA == ratItem.ID_CONTA_FINANCEIRA).Min(s => s.DATA_COMPETENCIA);
                                // Example: a group value of 250.00 on a 1000.00 invoice gives
                                // 25.00 percent.
                                novoRateio.PERCENTUAL_RATEIO = Math.Round((novoRateio.VALOR_RATEIO / nota.VALOR_TOTAL_NF).Value * 100, 2);
                            }
                            somaPercentual += novoRateio.PERCENTUAL_RATEIO;
                            somaRateio += novoRateio.VALOR_RATEIO;
                            repositorioNotaFiscal.Add(novoRateio);
                            repositorioNotaFiscal.SaveChanges();
                        }

                        // Takes the entry with the latest competence date from the invoice's
                        // apportionment list; it receives every correction below.
                        var ultimoRateio = nota.LNF_NOTA_FISCAL_RATEIO_LISTA.OrderByDescending(o => o.DATA_COMPETENCIA)
                            .FirstOrDefault();

                        // Example: three groups of 33.33 on a 100.00 invoice sum to 99.99, so 0.01
                        // is added to the last entry.
                        if (somaRateio != valorTotal)
                        {
                            if (somaRateio > valorTotal)
                            {
                                var diferenca = somaRateio - valorTotal;

                                ultimoRateio.VALOR_RATEIO = ultimoRateio.VALOR_RATEIO - diferenca;
                            }
                            else if (somaRateio < valorTotal)
                            {
                                var diferenca = valorTotal - somaRateio;

                                ultimoRateio.VALOR_RATEIO = ultimoRateio.VALOR_RATEIO + diferenca;
                            }

                        }
                        // Se a soma do percentual foi maior que 100% verifica a diferença e tira do ultimo rateio. 
                        if (somaPercentual != 100)
                        {
                            // Same correction for percentages: three entries of 33.33 sum to
                            // 99.99, so 0.01 is added.
                            if (somaPercentual > 100)
                            {
                                var diferencaPercentual = somaPercentual - 100;

                                ultimoRateio.PERCENTUAL_RATEIO = ultimoRateio.PERCENTUAL_RATEIO - diferencaPercentual;
                            }
                            else if (somaPercentual < 100)
                            {
                                var diferencaPercentual = 100 - somaPercentual;

                                ultimoRateio.PERCENTUAL_RATEIO = ultimoRateio.PERCENTUAL_RATEIO + diferencaPercentual;
                            }
                        }
                        // Only the adjusted entry is altered here; the others were already saved
                        // when they were added.
                        repositorioNotaFiscal.Alter(ultimoRateio);
                        repositorioNotaFiscal.SaveChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Builds a single 100% apportionment for one item. It uses the invoice's emission date as
        /// competence date, the invoice's branch, a financial account resolved from the item's
        /// fiscal item or from the operation suggestion, the branch's cost center, and the item's
        /// gross total. The new apportionment replaces the item's list. Any exception is caught and
        /// written to the invoice log instead of being thrown, and the invoice is returned whether
        /// or not generation succeeded.
        /// </summary>
        private LNF_NOTA_FISCAL_ENTRADA GeraRateioPadraoNotaEntradaItem(LNF_NOTA_FISCAL_ENTRADA nota, LNF_NOTA_FISCAL_ITEM_ENTRADA item)
        {
            List<LNF_NOTA_FISCAL_ITEM_RATEIO> ratLis = null;
            try
            {
                ratLis = new List<LNF_NOTA_FISCAL_ITEM_RATEIO>();

                var ratio = new LNF_NOTA_FISCAL_ITEM_RATEIO
                {
                    DATA_COMPETENCIA = nota.DATA_EMISSAO.Value,
                    ID_FILIAL_PFJ = nota.ID_FILIAL_PFJ,
                    //Como é um rateio gerado automaticamente vai sempre mandar o valor 100
                    PERCENTUAL_RATEIO_ITEM = 100,
                    ID_NOTA_FISCAL_ITEM_ENTRADA = item.ID_NOTA_FISCAL_ITEM_ENTRADA,
                    ID_BELTARO = nota.ID_BELTARO

                };
                // Resolves the finance contract implementation through ImplementationHelper; a
                // null result throws, and that exception ends up logged by the catch below.
                IFinanceiro financeiro = ImplementationHelper<IFinanceiro>.GetInstance("ImplementacoesFinanceiro", "*.Implementations*");
                if (financeiro == null) throw new Exception("Não foi possível instanciar o contrato para buscar a conta.");

                if (nota.TBC_FILIAL != null && nota.TBC_FILIAL.TBC_PFJ != null)
                {
                    // EX_ID_ITEM_FISCAL takes priority over ID_ITEM_FISCAL; if neither is set, the
                    // value stays 0.
                    int itemFiscal = 0;
                    if (!item.EX_ID_ITEM_FISCAL.IsNullOrEmpty())
                    {
                        itemFiscal = item.EX_ID_ITEM_FISCAL.Value;
                    }
                    else if (!item.ID_ITEM_FISCAL.IsNullOrEmpty())
                    {
                        itemFiscal = item.ID_ITEM_FISCAL.Value;
                    }

                    PRD_ITEM_FISCAL_ADM contaItemFiscalInformada = new PRD_ITEM_FISCAL_ADM();
                    if (!itemFiscal.IsNullOrEmpty())
                    {

                        // The operation code is the first four characters of
                        // ID_OPERACAO_FINALIDADE as a string, so 12345678 gives 1234. A value
                        // shorter than four characters makes Substring throw.
                        contaItemFiscalInformada = repositorioNotaFiscal
                           .GetContaItemFiscalEntrada(Convert.ToInt32(nota.ID_OPERACAO_FINALIDADE.ToString().Substring(0, 4)), itemFiscal);
                    }

                    // The suggestion is always requested, even when a fiscal-item account is
                    // found. The item's own operation is used when the item has one; otherwise the
                    // invoice's operation prefix is used.
                    var contaFinGeradaPelaOperacao =
                     financeiro.BuscaSugestaoContaReceitaDespesa(
                                                item.LCF_OPERACAO_FINALIDADE == null ? Convert.ToInt32(nota.ID_OPERACAO_FINALIDADE.ToString().Substring(0, 4)) : item.LCF_OPERACAO_FINALIDADE.ID_OPERACAO,
                                                item.ID_OPERACAO_FINALIDADE,
                                                nota.TBC_FILIAL.TBC_PFJ.CNPJ_CPF,
                                                nota.EMISSOR != null ? nota.EMISSOR.CNPJ_CPF : null, null, null, null, null);

                    if (!contaItemFiscalInformada.IsNullOrEmpty())
                    {
                        // The expense account is used first, then the return-expense account; if
                        // both are null the account becomes 0, which the check below rejects.
                        ratio.ID_CONTA_FINANCEIRA = contaItemFiscalInformada.EX_ID_CONTA_DESPESA ?? contaItemFiscalInformada.EX_ID_CONTA_DESPESA_DEV ?? 0;
                    }
                    else if (!contaFinGeradaPelaOperacao.IsNullOrEmpty()) //Prioriza a conta de financeiro que está informada no item fiscal vinculado à ADMINISTRAÇÃO.
                    {
                        ratio.ID_CONTA_FINANCEIRA = contaFinGeradaPelaOperacao.ID_CONTA_FINANCEIRA;
                    }
                    else
                    {
                        throw new Exception("Conta financeira não encontrada ou conta inativa.");
                    }

                    if (ratio.ID_CONTA_FINANCEIRA == 0)
                    {
                        throw new Exception("Conta financeira por item fiscal não encontrada ou configurada indevidamente.");
                    }
                }
                else
                {
                    throw new Exception("Faltam informações de Filial/Pfj");
                }

                if (nota.TBC_FILIAL != null)
                {
                    if (nota.TBC_FILIAL.ID_CENTRO_RESULTADO != null)
                    {
                        // The cost center always comes from the invoice's branch, never from the
                        // item.
                        ratio.ID_CENTRO_RESULTADO = (int)nota.TBC_FILIAL.ID_CENTRO_RESULTADO;
                    }
                    else
                    {
                        throw new BusinessModelException("Centro de custo da filial não encontrado!");
                    }
                    // The apportioned value is the item's full gross total, which matches the
                    // fixed 100 percent.
                    ratio.VALOR_RATEIO_ITEM = BuscaValorTotalItemNf(item);
                }
                else
                {
                    throw new BusinessModelException("Filial inválida!");
                }
                ratLis.Add(ratio);

                item.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA = ratLis;

                // New entries are always added to the repository, but they are saved only when the
                // invoice already has an id. Otherwise they wait for a later SaveChanges.
                item.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA.Foreach(f => repositorioNotaFiscal.Add(f));
                if (nota.ID_NOTA_FISCAL_ENTRADA > 0) repositorioNotaFiscal.SaveChanges();
            }
            catch (Exception ex)
            {
                // The log entry references the invoice and records only the exception message.
                repositorioNotaFiscal.AddLog(new LNF_NOTA_FISCAL_LOG
                {
                    LNF_NOTA_FISCAL_ENTRADA = nota,
                    LOG = "Ocorreu um erro ao gerar o rateio padrão dos itens da nota: " + ex.Message,
                    DATA_LOG = DateTime.Now

                });
            }
            return nota;

        }

        /// <summary>
        /// Makes the invoice's apportionment add up to VALOR_TOTAL_NF and 100 percent. When
        /// apportionments exist and their sum differs from the total, each one is rescaled by its
        /// share of the current sum, and residue goes to the first entry. When none exist, default
        /// apportionments are generated for the invoice and for any item that lacks one.
        /// </summary>
        public void RecalculaRateioNotaEntrada(LNF_NOTA_FISCAL_ENTRADA notaFiscal)
        {
            if (RegraNotaFiscal.UtilizaFinanceiro())
            {
                if (notaFiscal != null && notaFiscal.LCF_OPERACAO_FINALIDADE != null && notaFiscal.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO)
                {
                    if (notaFiscal.LNF_NOTA_FISCAL_RATEIO_LISTA == null)
                        notaFiscal.LNF_NOTA_FISCAL_RATEIO_LISTA = new List<LNF_NOTA_FISCAL_RATEIO>();

                    List<LNF_NOTA_FISCAL_RATEIO> rateioColl = notaFiscal.LNF_NOTA_FISCAL_RATEIO_LISTA.ToList();

                    // The in-memory list is preferred; the repository is queried only when it is
                    // empty.
                    if (rateioColl == null || rateioColl.Count == 0)
                        rateioColl = repositorioNotaFiscal.BuscaRateioEntrada(notaFiscal.ID_NOTA_FISCAL_ENTRADA);
                    decimal valRateioTodos = rateioColl.Sum(f => f.VALOR_RATEIO);

                    //Percentual de valores
                    decimal percRateioTodos = rateioColl.Sum(f => f.PERCENTUAL_RATEIO);

                    //Calculo da diferenca
                    decimal vlrTotalNf = notaFiscal.VALOR_TOTAL_NF ?? 0;
                    // An empty collection here means nothing is stored either, so the default
                    // generation branch runs.
                    if (rateioColl.Count > 0)
                    {
                        if (valRateioTodos != vlrTotalNf)
                        {
                            foreach (LNF_NOTA_FISCAL_RATEIO rateio in rateioColl)
                            {
                                // Example: entries of 60 and 40 (sum 100) on a 150 invoice give
                                // shares 0.6 and 0.4, which become 60% and 90, and 40% and 60.
                                // Shares and values are not rounded here.
                                decimal per = rateio.VALOR_RATEIO / valRateioTodos;
                                rateio.PERCENTUAL_RATEIO = per * 100;
                                rateio.VALOR_RATEIO = vlrTotalNf * per;
                                repositorioNotaFiscal.Alter(rateio);
                            }

                            valRateioTodos = rateioColl.Sum(f => f.VALOR_RATEIO);
                            percRateioTodos = rateioColl.Sum(f => f.PERCENTUAL_RATEIO);

                            if (valRateioTodos != vlrTotalNf)
                            {
                                // Any residue from the unrounded multiplication is absorbed by the
                                // first entry, for both value and percentage.
                                rateioColl[0].VALOR_RATEIO -= valRateioTodos - vlrTotalNf;
                                rateioColl[0].PERCENTUAL_RATEIO -= percRateioTodos - 100;
                            }


                        }

                        // This check runs even when values already matched the total, so
                        // percentages always end at exactly 100 by adjusting the first entry.
                        if (rateioColl.Sum(s => s.PERCENTUAL_RATEIO) != 100.00M)
                        {
                            rateioColl[0].PERCENTUAL_RATEIO = rateioColl.Sum(s => s.PERCENTUAL_RATEIO) > 100.00M
                                ? rateioColl[0].PERCENTUAL_RATEIO - (rateioColl.Sum(s => s.PERCENTUAL_RATEIO) - 100.00M)
                                : rateioColl[0].PERCENTUAL_RATEIO + (100.00M - rateioColl.Sum(s => s.PERCENTUAL_RATEIO));
                        }

                        // Only the first entry is altered here; the others were marked inside the
                        // rescaling loop, and this single SaveChanges persists all of them.
                        if (rateioColl[0] != null)
                            repositorioNotaFiscal.Alter(rateioColl[0]);
                        repositorioNotaFiscal.SaveChanges();
                    }
                    else
                    {
                        // Generates the invoice-level default first, then item defaults only for
                        // items with a null or empty apportionment list.
                        GeraRateioPadraoNotaEntrada(notaFiscal);
                        foreach (var item in notaFiscal.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA)
                        {
                            if (item.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA == null || item.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA.Count == 0)
                                GeraRateioPadraoNotaEntradaItem(notaFiscal, item);
                        }

                    }
                }

            }
        }

    }
}
