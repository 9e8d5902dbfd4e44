/*
 * Computes the money values of an entry invoice and spreads its invoice-level charges across its
 * items. Items flagged INDICA_TOTAL_NF get shares of the invoice freight, insurance and expense in
 * proportion to their net value, and shares of the invoice discount and surcharge in proportion to
 * their full value. Rounding residue is then pushed onto the last item of the list. Next
 * VALOR_TOTAL_NF is built from the flagged items and the invoice charges, adjusted per item by
 * UtilsNotaFiscal.ValorTotalFiscal, and raised by flagged aggregated tax on third-party invoices.
 * The two rateio recalculations run last.
 */
using System;
using System.Linq;
using Beltaro.Business.Common;
using Beltaro.Framework.BV;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada
{
    public partial class RegraNotaFiscalEntrada
    {
        /// <summary>
        /// Changes the invoice and its items in place. A null or empty item list skips the sharing
        /// but still rebuilds VALOR_TOTAL_NF from the invoice fields.
        /// </summary>
        public LNF_NOTA_FISCAL_ENTRADA CalculaValoresNotaFiscalEntrada(LNF_NOTA_FISCAL_ENTRADA notaFiscal)
        {
            decimal totalItens = 0;
            decimal totalGeralItens = 0;
            // The five charge totals add up each item's share as rounded to two places, so that
            // the gap from the invoice value can be found after the loop.
            decimal totalFrete = 0;
            decimal totalSeguro = 0;
            decimal totalDespesa = 0;
            decimal totalDesconto = 0;
            decimal totalAcrescimo = 0;
            decimal percentual = 0;

            if ((notaFiscal.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA != null))
            {
                // On an empty list the invoice-level item discount and surcharge keep whatever
                // values they already had.
                if (notaFiscal.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Any())
                {
                    notaFiscal.VALOR_DESCONTO_ITEM = notaFiscal.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Sum(x => x.VALOR_DESCONTO_ITEM ?? 0);
                    notaFiscal.VALOR_ACRESCIMO_ITEM = notaFiscal.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Sum(x => x.VALOR_ACRESCIMO_ITEM ?? 0);

                    // This divisor covers every item, flagged or not. If unflagged items have
                    // value, the flagged shares add up to less than the invoice charge, and the
                    // gap lands on the last item below.
                    totalItens = Convert.ToDecimal(notaFiscal.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Sum(x => x.VALOR_ITEM ?? 0));
                    // Uses each item's despesa and NF discount and surcharge as they stand before
                    // the loop recomputes them, so values left by an earlier call feed these
                    // weights. Negative parts count as zero.
                    totalGeralItens = Convert.ToDecimal(notaFiscal.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Sum(
                        x => x.VALOR_ITEM_ORIGINAL + (x.VALOR_DESPESA > 0 ? x.VALOR_DESPESA : 0) +
                             (x.VALOR_ACRESCIMO_ITEM > 0 ? x.VALOR_ACRESCIMO_ITEM : 0) + (x.VALOR_ACRESCIMO_NF > 0 ? x.VALOR_ACRESCIMO_NF : 0) -
                             (x.VALOR_DESCONTO_ITEM > 0 ? x.VALOR_DESCONTO_ITEM : 0) - (x.VALOR_DESCONTO_NF > 0 ? x.VALOR_DESCONTO_NF : 0)));

                    // Set again to zero so the residue check below starts clean.
                    totalFrete = 0;
                    totalSeguro = 0;
                    totalDespesa = 0;
                    totalDesconto = 0;
                    totalAcrescimo = 0;

                    foreach (var itemNota in notaFiscal.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Where(f => f.INDICA_TOTAL_NF == true))
                    {
                        // A zero totalItens would divide by zero, so in that case every flagged
                        // item gets zero for all five shares instead.
                        if (totalItens != 0)
                        {
                            { if ((itemNota.VALOR_ITEM == null)) itemNota.VALOR_ITEM = 0; }
                            { if ((itemNota.VALOR_DESCONTO_ITEM == null)) itemNota.VALOR_DESCONTO_ITEM = 0; }

                            { if (notaFiscal.VALOR_FRETE == null) notaFiscal.VALOR_FRETE = 0; }
                            // Example: item value 100, discount 10, invoice freight 30, totalItens
                            // 300 gives 90 * 30 / 300 = 9. The share is stored unrounded.
                            itemNota.VALOR_FRETE = ((((itemNota.VALOR_ITEM - (itemNota.VALOR_DESCONTO_ITEM ?? 0))) * (notaFiscal.VALOR_FRETE ?? 0)) / totalItens);

                            itemNota.VALOR_SEGURO = ((((itemNota.VALOR_ITEM - (itemNota.VALOR_DESCONTO_ITEM ?? 0))) * (notaFiscal.VALOR_SEGURO ?? 0)) / totalItens);

                            itemNota.VALOR_DESPESA = ((((itemNota.VALOR_ITEM - (itemNota.VALOR_DESCONTO_ITEM ?? 0))) * (notaFiscal.VALOR_DESPESA ?? 0)) / totalItens);

                            // Mixes the despesa share just computed with the NF discount and
                            // surcharge still held from before, which are overwritten only after
                            // the percentage is taken.
                            var valorItem = itemNota.VALOR_ITEM_ORIGINAL + (itemNota.VALOR_DESPESA > 0 ? Convert.ToDecimal(itemNota.VALOR_DESPESA) : 0) +
                                            (itemNota.VALOR_ACRESCIMO_ITEM > 0 ? Convert.ToDecimal(itemNota.VALOR_ACRESCIMO_ITEM) : 0) +
                                            (itemNota.VALOR_ACRESCIMO_NF > 0 ? Convert.ToDecimal(itemNota.VALOR_ACRESCIMO_NF) : 0) -
                                            (itemNota.VALOR_DESCONTO_ITEM > 0 ? Convert.ToDecimal(itemNota.VALOR_DESCONTO_ITEM) : 0) -
                                            (itemNota.VALOR_DESCONTO_NF > 0 ? Convert.ToDecimal(itemNota.VALOR_DESCONTO_NF) : 0);
                            // Example: valorItem 50 and totalGeralItens 200 give 25, so an invoice
                            // NF discount of 8 becomes 2.00 on this item.
                            percentual = totalGeralItens != 0 ? (valorItem / totalGeralItens) * 100 : 0;

                            // The share passes through FormataValor(2) and is parsed back, so the
                            // stored value is in two-place form, unlike freight, insurance and
                            // expense.
                            itemNota.VALOR_DESCONTO_NF =
                                Convert.ToDecimal(
                                    ((notaFiscal.VALOR_DESCONTO_NF ?? 0) * percentual / 100).FormataValor(2)
                                        .Replace(".", ","));
                            itemNota.VALOR_ACRESCIMO_NF =
                                Convert.ToDecimal(
                                    ((notaFiscal.VALOR_ACRESCIMO_NF ?? 0) * percentual / 100).FormataValor(2).Replace(".", ","));
                        }
                        else
                        {
                            itemNota.VALOR_FRETE = 0;
                            itemNota.VALOR_SEGURO = 0;
                            itemNota.VALOR_DESPESA = 0;
                            itemNota.VALOR_DESCONTO_NF = 0;
                            itemNota.VALOR_ACRESCIMO_NF = 0;
                        }

                        // Each share is summed in its two-place form, so the total can miss the
                        // invoice value by the rounding of every item.
                        totalFrete = totalFrete + (itemNota.VALOR_FRETE.HasValue ? Convert.ToDecimal(itemNota.VALOR_FRETE.Value.FormataValor(2).Replace(".", ",")) : 0);
                        totalSeguro = totalSeguro + (itemNota.VALOR_SEGURO.HasValue ? Convert.ToDecimal(itemNota.VALOR_SEGURO.Value.FormataValor(2).Replace(".", ",")) : 0);
                        totalDespesa = totalDespesa + (itemNota.VALOR_DESPESA.HasValue ? Convert.ToDecimal(itemNota.VALOR_DESPESA.Value.FormataValor(2).Replace(".", ",")) : 0);
                        totalDesconto = totalDesconto + (itemNota.VALOR_DESCONTO_NF.HasValue ? Convert.ToDecimal(itemNota.VALOR_DESCONTO_NF.Value.FormataValor(2).Replace(".", ",")) : 0);
                        totalAcrescimo = totalAcrescimo + (itemNota.VALOR_ACRESCIMO_NF.HasValue ? Convert.ToDecimal(itemNota.VALOR_ACRESCIMO_NF.Value.FormataValor(2).Replace(".", ",")) : 0);
                    }

                    // When totalItens is nonzero and a flagged item exists, a null invoice freight
                    // was set to 0 above, so HasValue then holds.
                    if (notaFiscal.VALOR_FRETE.HasValue && notaFiscal.VALOR_FRETE != totalFrete)
                    {
                        // The last item of the whole list, flagged or not, takes the full
                        // difference. For example, freight 10 over three equal flagged items gives
                        // 3.33 each if FormataValor(2) yields that, a total of 9.99, and the last
                        // item gains 0.01 on its unrounded 3.333….
                        notaFiscal.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.LastOrDefault().VALOR_FRETE = (notaFiscal.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.LastOrDefault().VALOR_FRETE ?? 0) + (notaFiscal.VALOR_FRETE - totalFrete);
                    }

                    // The same residue rule applies to insurance, expense, NF discount and NF
                    // surcharge. With no flagged items, each whole invoice value goes to the last
                    // item.
                    if (notaFiscal.VALOR_SEGURO.HasValue && notaFiscal.VALOR_SEGURO != totalSeguro)
                    {
                        notaFiscal.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.LastOrDefault().VALOR_SEGURO = (notaFiscal.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.LastOrDefault().VALOR_SEGURO ?? 0) + (notaFiscal.VALOR_SEGURO - totalSeguro);
                    }

                    if (notaFiscal.VALOR_DESPESA.HasValue && notaFiscal.VALOR_DESPESA != totalDespesa)
                    {
                        notaFiscal.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.LastOrDefault().VALOR_DESPESA = (notaFiscal.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.LastOrDefault().VALOR_DESPESA ?? 0) + (notaFiscal.VALOR_DESPESA - totalDespesa);
                    }

                    if (notaFiscal.VALOR_DESCONTO_NF.HasValue && notaFiscal.VALOR_DESCONTO_NF != totalDesconto)
                    {
                        notaFiscal.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.LastOrDefault().VALOR_DESCONTO_NF = (notaFiscal.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.LastOrDefault().VALOR_DESCONTO_NF ?? 0) + (notaFiscal.VALOR_DESCONTO_NF - totalDesconto);
                    }

                    if (notaFiscal.VALOR_ACRESCIMO_NF.HasValue && notaFiscal.VALOR_ACRESCIMO_NF != totalAcrescimo)
                    {
                        notaFiscal.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.LastOrDefault().VALOR_ACRESCIMO_NF = (notaFiscal.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.LastOrDefault().VALOR_ACRESCIMO_NF ?? 0) + (notaFiscal.VALOR_ACRESCIMO_NF - totalAcrescimo);
                    }
                }
            }

            // Only flagged items count toward the invoice total, unlike the all-item divisor used
            // for the shares.
            totalItens = Convert.ToDecimal(notaFiscal.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA?.Where(f => f.INDICA_TOTAL_NF == true).Sum(x => x.VALOR_ITEM ?? 0) ?? 0);
            // On third-party invoices the aggregated tax is rebuilt on each call from the items, and
            // the loop below adds the flagged IPI of items that carry none.
            if (notaFiscal.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA?.Any() == true && !notaFiscal.INDICA_NF_PROPRIA) notaFiscal.VALOR_IMPOSTO_AGREGADO = notaFiscal.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Sum(x => x.VALOR_IMPOSTO_AGREGADO ?? 0);

            // Example: flagged items 300, freight 10, item surcharge 5 and NF discount 8 give 307.
            notaFiscal.VALOR_TOTAL_NF = totalItens
                                        + Convert.ToDecimal(notaFiscal.VALOR_IMPOSTO_AGREGADO ?? 0)
                                        + Convert.ToDecimal(notaFiscal.VALOR_FRETE ?? 0)
                                        + Convert.ToDecimal(notaFiscal.VALOR_SEGURO ?? 0)
                                        + Convert.ToDecimal(notaFiscal.VALOR_DESPESA ?? 0)
                                        + Convert.ToDecimal(notaFiscal.VALOR_ACRESCIMO_ITEM ?? 0)
                                        + Convert.ToDecimal(notaFiscal.VALOR_ACRESCIMO_NF ?? 0)
                                        - Convert.ToDecimal(notaFiscal.VALOR_DESCONTO_ITEM ?? 0)
                                        - Convert.ToDecimal(notaFiscal.VALOR_DESCONTO_NF ?? 0);

            if (notaFiscal.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA?.Any() == true)
            {
                // Holds the EX_ID_ITEM_FISCAL of the last item whose aggregated tax was added. It
                // starts at 0.
                int? itemFiscalCalculadoAgregado = 0;
                foreach (var itemNota in notaFiscal.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA)
                {
                    // The running total goes into ValorTotalFiscal and comes back for every item,
                    // before that item's aggregated tax check.
                    notaFiscal.VALOR_TOTAL_NF = UtilsNotaFiscal.ValorTotalFiscal(itemNota, notaFiscal.VALOR_TOTAL_NF, repositorioNotaFiscal, notaFiscal.LX_ORIGEM_NF);
                    // Applies only to third-party invoices, for items with a zero own
                    // VALOR_IMPOSTO_AGREGADO that carry an ID_IMPOSTO 20 entry.
                    if (itemNota?.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA != null && itemNota.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA.Where(x => x.ID_IMPOSTO == 20).Any() && !notaFiscal.INDICA_NF_PROPRIA && (itemNota.VALOR_IMPOSTO_AGREGADO ?? 0) == 0)
                    {
                        var impostoFiscalAgregado = itemNota?.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA?.Where(x => x.ID_IMPOSTO == 20)?.ToList();
                        if (impostoFiscalAgregado != null && notaFiscal != null)
                        {
                            foreach (var itemImpostoFiscal in impostoFiscalAgregado)
                            {
                                // At most one flagged entry per item is added, because the id is
                                // recorded after the first. A following item with the same
                                // EX_ID_ITEM_FISCAL is skipped as well.
                                if (itemImpostoFiscal.INDICA_IMPOSTO_AGREGADO == true && itemFiscalCalculadoAgregado != itemNota?.EX_ID_ITEM_FISCAL)
                                {
                                    notaFiscal.VALOR_TOTAL_NF = notaFiscal.VALOR_TOTAL_NF + itemImpostoFiscal.VALOR_IMPOSTO;
                                    // Keeps the aggregate built above in step with the amount
                                    // added to the total.
                                    notaFiscal.VALOR_IMPOSTO_AGREGADO = notaFiscal.VALOR_IMPOSTO_AGREGADO + itemImpostoFiscal.VALOR_IMPOSTO;
                                    itemFiscalCalculadoAgregado = itemNota?.EX_ID_ITEM_FISCAL;
                                }
                            }
                        }
                    }

                }
            }
            // Runs after the total and the item shares are set, on the invoice as updated above.
            RecalculaRateioManualNotaEntradaComBaseNosItens(notaFiscal);
            RecalculaRateioNotaEntrada(notaFiscal);

            // Returns the same instance that was passed in.
            return notaFiscal;
        }
    }
}
