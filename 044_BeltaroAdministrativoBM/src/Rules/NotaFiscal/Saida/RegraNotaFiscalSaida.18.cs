/*
 * Spreads an invoice's header freight, insurance, other expenses, discount and surcharge across
 * its items, then recomputes the invoice total. CalculaValoresNotaFiscalSaida changes the passed
 * LNF_NOTA_FISCAL_SAIDA and its items in place. It rolls item discounts and surcharges up into the
 * header, gives each item a rounded share of each header amount, and pushes any rounding remainder
 * onto the last item. For one operation purpose it also adds tax values and related-invoice
 * references to the observations. The final total starts as a plain sum and is then passed item by
 * item through UtilsNotaFiscal.ValorTotalFiscal.
 */
using Beltaro.Adm.Proxy;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using Beltaro.Administrativo.BM.Rules.NotaFiscal;
using Beltaro.Business.Common;
using Beltaro.Framework.BV;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Saida
{
    public partial class RegraNotaFiscalSaida : IDisposable
    {
        #region Public Methods

        /// <summary>
        /// Returns the same instance it receives, after changing it. Every header and item field
        /// written here is recalculated from current values on each call, so callers can run it
        /// again after editing items.
        /// </summary>
        public LNF_NOTA_FISCAL_SAIDA CalculaValoresNotaFiscalSaida(LNF_NOTA_FISCAL_SAIDA notaFiscal)
        {
            // The rounded values below are formatted, have '.' replaced by ',', and are parsed
            // back with Convert.ToDecimal under the current culture. Setting pt-BR, where ',' is
            // the decimal separator, makes that parse read the digits after ',' as the fraction.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR", false);

            // A null or empty item list skips the apportioning, the observations and the remainder
            // adjustment. The header total further down is still computed.
            if (notaFiscal.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA != null)
            {
                #region Calculo valores totalizadores
                if (notaFiscal.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.Any())
                {
                    // Header item discount and surcharge are replaced by the sums of the item
                    // values, with null items counted as 0. Both then feed VALOR_TOTAL_NF.
                    notaFiscal.VALOR_DESCONTO_ITEM = notaFiscal.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.Sum(x => x.VALOR_DESCONTO_ITEM ?? 0);
                    notaFiscal.VALOR_ACRESCIMO_ITEM = notaFiscal.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.Sum(x => x.VALOR_ACRESCIMO_ITEM ?? 0);

                    // Merchandise sum built from the current VALOR_ITEM, not VALOR_ITEM_ORIGINAL.
                    // It is only the divisor for freight, insurance and expenses.
                    var valor_mercadoria = Convert.ToDecimal(notaFiscal.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.Sum(x => x.VALOR_ITEM.GetValueOrDefault()));

                    // Base for the invoice-level discount/surcharge shares:
                    // original item value plus positive expense and surcharges, minus positive
                    // discounts. It includes each item's previous expense and NF
                    // surcharge/discount, so repeated calls can shift the base.
                    var valor_total = Convert
                        .ToDecimal(notaFiscal.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA
                            .Sum(x =>
                                x.VALOR_ITEM_ORIGINAL + (x.VALOR_DESPESA != null && x.VALOR_DESPESA > 0 ? x.VALOR_DESPESA : 0) +
                                (x.VALOR_ACRESCIMO_ITEM != null && x.VALOR_ACRESCIMO_ITEM > 0 ? x.VALOR_ACRESCIMO_ITEM : 0) +
                                (x.VALOR_ACRESCIMO_NF != null && x.VALOR_ACRESCIMO_NF > 0 ? x.VALOR_ACRESCIMO_NF : 0) -
                                (x.VALOR_DESCONTO_ITEM != null && x.VALOR_DESCONTO_ITEM > 0 ? x.VALOR_DESCONTO_ITEM : 0) -
                                (x.VALOR_DESCONTO_NF != null && x.VALOR_DESCONTO_NF > 0 ? x.VALOR_DESCONTO_NF : 0)));

                    // Running sums of the rounded per-item shares. After the loop they are
                    // compared with the header amounts to find the rounding remainder.
                    decimal valorSegurosCalculado = 0;
                    decimal valorFreteCalculado = 0;
                    decimal valorDespesasCalculado = 0;
                    decimal valorDescontoNfCalculado = 0;
                    decimal valorAcrescimoNfCalculado = 0;
                    decimal valor_total_ipi = 0;
                    decimal porcentagem;

                    foreach (var item in notaFiscal.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA)
                    {
                        if (item.LCF_OPERACAO_FINALIDADE != null)
                        {
                            // Items whose operation is OperacaoRemessa are left out of the header
                            // item sum (INDICA_TOTAL_NF false) unless their ID_CFOP is 15949. The
                            // flag is only ever cleared here, never set back to true.
                            if (item.ID_CFOP.GetValueOrDefault() != 15949 && item.LCF_OPERACAO_FINALIDADE.ID_OPERACAO == (long)Operacoes.OperacaoRemessa)
                                item.INDICA_TOTAL_NF = false;
                        }

                        // A zero base would divide by zero at the percentage step. In that case
                        // every apportioned share for the item is zeroed instead.
                        if (valor_total != 0)
                        {
                            // These null-to-zero defaults are written back to the item and header,
                            // not just used locally.
                            if (item.VALOR_ITEM == null)
                                item.VALOR_ITEM = 0;
                            if (item.VALOR_DESCONTO_ITEM == null)
                                item.VALOR_DESCONTO_ITEM = 0;
                            if (notaFiscal.VALOR_FRETE == null)
                                notaFiscal.VALOR_FRETE = 0;

                            // Freight, insurance and expenses use the merchandise sum as divisor.
                            // Example: item 100 less 10 discount, freight 50, merchandise 300
                            // gives 90*50/300 = 15,00.
                            item.VALOR_FRETE = Convert.ToDecimal(Util.FormataValor(((((item.VALOR_ITEM ?? 0) - (item.VALOR_DESCONTO_ITEM ?? 0)) * (notaFiscal.VALOR_FRETE ?? 0)) / (valor_mercadoria > 0 ? valor_mercadoria : 1)), 2).Replace(".", ","));
                            // Insurance uses the same merchandise-based share as freight.
                            item.VALOR_SEGURO = Convert.ToDecimal(Util.FormataValor(((((item.VALOR_ITEM ?? 0) - (item.VALOR_DESCONTO_ITEM ?? 0)) * (notaFiscal.VALOR_SEGURO ?? 0)) / (valor_mercadoria > 0 ? valor_mercadoria : 1)), 2).Replace(".", ","));
                            // VALOR_DESPESA is overwritten here, before somatorioItens reads it.
                            // The item's share therefore uses the new expense, while valor_total
                            // used the previous one.
                            item.VALOR_DESPESA = Convert.ToDecimal(Util.FormataValor(((((item.VALOR_ITEM ?? 0) - (item.VALOR_DESCONTO_ITEM ?? 0)) * (notaFiscal.VALOR_DESPESA ?? 0)) / (valor_mercadoria > 0 ? valor_mercadoria : 1)), 2).Replace(".", ","));

                            // Same formula as valor_total, but for this item only.
                            // VALOR_ACRESCIMO_NF and VALOR_DESCONTO_NF still hold their previous
                            // values at this point, because they are reassigned only after the
                            // percentage is taken.
                            var somatorioItens = item.VALOR_ITEM_ORIGINAL + (item.VALOR_DESPESA != null && item.VALOR_DESPESA > 0 ? Convert.ToDecimal(item.VALOR_DESPESA) : 0) + (item.VALOR_ACRESCIMO_ITEM != null && item.VALOR_ACRESCIMO_ITEM > 0 ? Convert.ToDecimal(item.VALOR_ACRESCIMO_ITEM) : 0) + (item.VALOR_ACRESCIMO_NF != null && item.VALOR_ACRESCIMO_NF > 0 ? Convert.ToDecimal(item.VALOR_ACRESCIMO_NF) : 0) - (item.VALOR_DESCONTO_ITEM != null && item.VALOR_DESCONTO_ITEM > 0 ? Convert.ToDecimal(item.VALOR_DESCONTO_ITEM) : 0) - (item.VALOR_DESCONTO_NF != null && item.VALOR_DESCONTO_NF > 0 ? Convert.ToDecimal(item.VALOR_DESCONTO_NF) : 0);

                            // Example: item sum 200 against a base of 800 gives 25.
                            porcentagem = ((somatorioItens / valor_total) * 100);

                            // With porcentagem 25 and a header discount of 40, the item gets
                            // 40*25/100 = 10,00. Surcharge is split the same way.
                            item.VALOR_DESCONTO_NF = Convert.ToDecimal(Util.FormataValor((((notaFiscal.VALOR_DESCONTO_NF ?? 0) * porcentagem) / 100), 2).Replace(".", ","));
                            item.VALOR_ACRESCIMO_NF = Convert.ToDecimal(Util.FormataValor((((notaFiscal.VALOR_ACRESCIMO_NF ?? 0) * porcentagem) / 100), 2).Replace(".", ","));
                        }
                        else
                        {
                            item.VALOR_FRETE = 0;
                            item.VALOR_SEGURO = 0;
                            item.VALOR_DESPESA = 0;
                            item.VALOR_DESCONTO_NF = 0;
                            item.VALOR_ACRESCIMO_NF = 0;
                        }

                        // The accumulators add the rounded shares, so the totals match what the
                        // items actually hold, including the zeros from the else branch.
                        valorFreteCalculado += item.VALOR_FRETE != null ? Convert.ToDecimal(Util.FormataValor((decimal)item.VALOR_FRETE, 2).Replace(".", ",")) : 0;
                        valorSegurosCalculado += item.VALOR_SEGURO != null ? Convert.ToDecimal(Util.FormataValor((decimal)item.VALOR_SEGURO, 2).Replace(".", ",")) : 0;
                        valorDespesasCalculado += item.VALOR_DESPESA != null ? Convert.ToDecimal(Util.FormataValor((decimal)item.VALOR_DESPESA, 2).Replace(".", ",")) : 0;
                        valorDescontoNfCalculado += item.VALOR_DESCONTO_NF != null ? Convert.ToDecimal(Util.FormataValor((decimal)item.VALOR_DESCONTO_NF, 2).Replace(".", ",")) : 0;
                        valorAcrescimoNfCalculado += item.VALOR_ACRESCIMO_NF != null ? Convert.ToDecimal(Util.FormataValor((decimal)item.VALOR_ACRESCIMO_NF, 2).Replace(".", ",")) : 0;

                        if (notaFiscal.ID_OPERACAO_FINALIDADE == 2220990)
                        {
                        // Adiciona o valor de ipi na mensagem da nota fiscal se ela for de devolução e tiver o valor do ipi
                            if (item.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_LISTA.IsNullOrEmpty() == false && item.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_LISTA.Any())
                            {
                                // Only taxes with ID_IMPOSTO 21 are added into valor_total_ipi,
                                // across every item of the invoice.
                                if (item.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_LISTA.Where(x => x.ID_IMPOSTO == 21).Any())
                                {
                                    var listNotaFiscalImposto = item.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_LISTA.Where(x => x.ID_IMPOSTO == 21).ToList();

                                    foreach (var imposto in listNotaFiscalImposto)
                                    {
                                        valor_total_ipi += imposto.VALOR_IMPOSTO;
                                    }
                                }
                            }

                            if (notaFiscal.LX_ORIGEM_NF == 1)
                            {
                                // Checking for "NF Nro:" keeps the related-invoice reference from
                                // being appended a second time when the method runs again.
                                if (item.OBS_NOTA_FISCAL_ITEM == null || item.OBS_NOTA_FISCAL_ITEM?.Contains("NF Nro:") == false)
                                {
                                    // Takes the related invoice from the first NFS_LISTA entry
                                    // whose item id matches this item. Without a match, nroNota is
                                    // null and the observation is left as it is.
                                    var nroNota = item?.NFS_LISTA.Where(x => x.ID_NOTA_FISCAL_ITEM_SAIDA == item.ID_NOTA_FISCAL_ITEM_SAIDA).FirstOrDefault()?.LNF_NOTA_FISCAL_RELACIONADA;

                                    if (nroNota != null)
                                    {
                                        // This is the same item object, so the appended text lands
                                        // on the item itself. A null emission date adds nothing
                                        // between "Emissão: " and the final period.
                                        var item_obs_nota_fiscal = item;
                                        item_obs_nota_fiscal.OBS_NOTA_FISCAL_ITEM = item_obs_nota_fiscal.OBS_NOTA_FISCAL_ITEM + "NF Nro: " + nroNota.NUMERO_NF + " Série: " + nroNota.SERIE_NF + " Data de Emissão: " + nroNota.DATA_EMISSAO_NF?.ToString("dd/MM/yyyy") + ".";
                                    }
                                }
                            }
                        }
                    }

                    // When any of that tax was summed, it is appended to the invoice observation
                    // with '.' as decimal separator, in place of the one an earlier call appended,
                    // and OBS_SISTEMA is cleared.
                    if(valor_total_ipi > 0)
                    {
                        // Under pt-BR the value prints with ','. Replacing it with '.' keeps the
                        // appended number inside the [0-9.]* pattern, so a later call removes the
                        // whole old text before appending again.
                        notaFiscal.OBS_NOTA_FISCAL = System.Text.RegularExpressions.Regex.Replace(notaFiscal.OBS_NOTA_FISCAL ?? string.Empty, @" \.Valor do IPI devolvido: [0-9.]*", string.Empty) + " .Valor do IPI devolvido: " + valor_total_ipi.ToString().Replace(",", ".");
                        notaFiscal.OBS_SISTEMA = string.Empty;
                    }

                    #region Ajuste de frete, seguro, despesa e descontos gerados na divisão.

                    #region Frete

                    // Rounding each share to two places can leave the sum off by cents. For
                    // example, 100,00 split three ways gives 33,33 each, 99,99 in total, so the
                    // last item gets 0,01 more. The list is non-empty here, so LastOrDefault
                    // returns an item.
                    if (notaFiscal.VALOR_FRETE != null && notaFiscal.VALOR_FRETE != valorFreteCalculado)
                    {
                        var novovalor = notaFiscal.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.LastOrDefault();
                        novovalor.VALOR_FRETE += (notaFiscal.VALOR_FRETE - valorFreteCalculado);
                    }

                    #endregion

                    #region Seguro

                    // Same remainder correction for insurance, again applied to the last item.
                    if (notaFiscal.VALOR_SEGURO != null && notaFiscal.VALOR_SEGURO != valorSegurosCalculado)
                    {
                        var novovalor = notaFiscal.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.LastOrDefault();
                        novovalor.VALOR_SEGURO += (notaFiscal.VALOR_SEGURO - valorSegurosCalculado);
                    }

                    #endregion

                    #region Outras Despesas

                    // Same remainder correction for other expenses.
                    if (notaFiscal.VALOR_DESPESA != null && notaFiscal.VALOR_DESPESA != valorDespesasCalculado)
                    {
                        var novovalor = notaFiscal.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.LastOrDefault();
                        novovalor.VALOR_DESPESA += (notaFiscal.VALOR_DESPESA - valorDespesasCalculado);
                    }

                    #endregion

                    #region Desconto

                    // Same remainder correction for the invoice discount.
                    if (notaFiscal.VALOR_DESCONTO_NF != null && notaFiscal.VALOR_DESCONTO_NF != valorDescontoNfCalculado)
                    {
                        var novovalor = notaFiscal.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.LastOrDefault();
                        novovalor.VALOR_DESCONTO_NF += (notaFiscal.VALOR_DESCONTO_NF - valorDescontoNfCalculado);
                    }

                    #endregion

                    #region Acréscimo

                    // Same remainder correction for the invoice surcharge.
                    if (notaFiscal.VALOR_ACRESCIMO_NF != null && notaFiscal.VALOR_ACRESCIMO_NF != valorAcrescimoNfCalculado)
                    {
                        var novoValor = notaFiscal.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.LastOrDefault();
                        novoValor.VALOR_ACRESCIMO_NF += notaFiscal.VALOR_ACRESCIMO_NF - valorAcrescimoNfCalculado;
                    }

                    #endregion

                    #endregion
                }
            }

                #endregion

            #region Atribui valor total ao cabeçalho

            // Runs even when the item list is null; a null list then contributes no item value.
            notaFiscal.VALOR_TOTAL_NF =
                (Convert.ToDecimal(notaFiscal.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA?.Where(f => f.INDICA_TOTAL_NF).Sum(x => x.VALOR_ITEM.GetValueOrDefault()) ?? 0) +
                 Convert.ToDecimal(notaFiscal.VALOR_IMPOSTO_AGREGADO.GetValueOrDefault(0)) + Convert.ToDecimal(notaFiscal.VALOR_FRETE.GetValueOrDefault(0)) +
                 Convert.ToDecimal(notaFiscal.VALOR_SEGURO.GetValueOrDefault(0)) + Convert.ToDecimal(notaFiscal.VALOR_DESPESA.GetValueOrDefault(0)) +
                 Convert.ToDecimal(notaFiscal.VALOR_ACRESCIMO_ITEM.GetValueOrDefault(0)) + Convert.ToDecimal(notaFiscal.VALOR_ACRESCIMO_NF.GetValueOrDefault(0)) -
                 Convert.ToDecimal(notaFiscal.VALOR_DESCONTO_ITEM.GetValueOrDefault(0)) - Convert.ToDecimal(notaFiscal.VALOR_DESCONTO_NF.GetValueOrDefault(0)));

            // Each item passes the running total through UtilsNotaFiscal.ValorTotalFiscal, in list
            // order, together with repositorioNotaFiscal and the invoice's LX_ORIGEM_NF. The value
            // left after the last item is the one kept.
            if (notaFiscal.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA != null && notaFiscal.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.Any())
            {
                foreach (var item in notaFiscal.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA)
                    notaFiscal.VALOR_TOTAL_NF = UtilsNotaFiscal.ValorTotalFiscal(item, notaFiscal.VALOR_TOTAL_NF, repositorioNotaFiscal, notaFiscal.LX_ORIGEM_NF);
            }

            #endregion

            // The caller receives the changed invoice with its items. Thread.CurrentThread still
            // has the pt-BR culture set above.
            return notaFiscal;
        }

        #endregion
    }
}
