/*
 * Estimates the approximate embedded tax for each outgoing invoice item from the rates stored per
 * fiscal classification and the branch's state. It picks the rates that apply on the invoice issue
 * date and copies the IBPT key and source of the first chosen rate onto the header. It then
 * returns one item-id/value pair per classified item.
 */
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Saida
{
    public partial class RegraNotaFiscalSaida : IDisposable
    {
        /// <summary>
        /// Mutates novaHeaderNF (ChaveIBPT, FonteIBPT) as a side effect, besides returning the
        /// per-item values.
        /// </summary>
        private List<KeyValuePair<long, decimal>> BuscaTributosAproximados(HeaderNF novaHeaderNF, ICollection<LNF_NOTA_FISCAL_ITEM_SAIDA> listaItensLNF)
        {
            // Lista de Classif Fiscal retornado do NF Item
            List<short> lClassif = new List<short>();
            lClassif = listaItensLNF.Where(w => w.ID_CLASSIF_FISCAL.HasValue).Select(s => s.ID_CLASSIF_FISCAL.Value).Distinct().ToList();

            // Lista de Classif Fiscal retornado da LCF_IMPOSTO_EMBUTIDO
            List<LCF_IMPOSTO_EMBUTIDO> listaAliqEmbutidos = repositorioNotaFiscal.GetImpostoEmbutido(lClassif, (short)novaHeaderNF.ParamIdUfFilial.Value);

            // Keeps rates whose validity starts on the issue date. The loop below adds,
            // per classification, the latest rate starting on or before it, and the union merges
            // both sets.
            List<LCF_IMPOSTO_EMBUTIDO> listaAliqEmbutidosNaData = listaAliqEmbutidos.Where(w => lClassif.Contains(w.ID_CLASSIF_FISCAL.Value)
                       & w.DATA_INICIO_VIGENCIA == novaHeaderNF.DataEmissao).Distinct().ToList();

            List<LCF_IMPOSTO_EMBUTIDO> listaAliqEmbutidosAtual = new List<LCF_IMPOSTO_EMBUTIDO>();
            foreach (short classif in lClassif)
            {
                // Sorting ascending and taking the last element yields the most recent start date
                // not after the issue date; classifications with no such rate are skipped.
                LCF_IMPOSTO_EMBUTIDO aliq = listaAliqEmbutidos.Where(w => w.ID_CLASSIF_FISCAL == classif
                              & w.DATA_INICIO_VIGENCIA <= novaHeaderNF.DataEmissao).OrderBy(o => o.DATA_INICIO_VIGENCIA).ToList().LastOrDefault();
                if (aliq != null)
                    listaAliqEmbutidosAtual.Add(aliq);
            }
            // Rates starting exactly on the issue date stay ahead of the loop's results, so the
            // lookup further down prefers them.
            listaAliqEmbutidosNaData = listaAliqEmbutidosNaData.Union(listaAliqEmbutidosAtual).ToList();

            if (listaAliqEmbutidosNaData != null && listaAliqEmbutidosNaData.Count() > 0)
                novaHeaderNF.ChaveIBPT = listaAliqEmbutidosNaData.FirstOrDefault().CHAVE_IBPT;

            if (listaAliqEmbutidosNaData != null && listaAliqEmbutidosNaData.Count() > 0)
                novaHeaderNF.FonteIBPT = listaAliqEmbutidosNaData.FirstOrDefault().FONTE;

            // Lista retornada de KeyValuePair
            List<KeyValuePair<long, decimal>> listaVlrImposto = new List<KeyValuePair<long, decimal>>();
            decimal vlrImposto;

            foreach (var item in listaItensLNF)
            {
                // Items without a classification get no entry at all, while classified items
                // without a matching rate get an entry of 0.
                if (item.ID_CLASSIF_FISCAL != null)
                {
                    vlrImposto = 0;
                    LCF_IMPOSTO_EMBUTIDO aliqEmbutido = listaAliqEmbutidosNaData.Where(w => w.ID_CLASSIF_FISCAL == item.ID_CLASSIF_FISCAL).FirstOrDefault();
                    if (aliqEmbutido != null)
                    {
                        // The origin rate depends on whether the item's goods origin is flagged as
                        // national or imported.
                        decimal aliquotaOrigem = item.LCF_ORIGEM_MERCADORIA.INDICA_ORIGEM_NACIONAL ? aliqEmbutido.ALIQUOTA_ORIGEM_NACIONAL : aliqEmbutido.ALIQUOTA_ORIGEM_IMPORTADO;
                        decimal preco = (item.VALOR_ITEM ?? 0) + (item.VALOR_ACRESCIMO_ITEM ?? 0) + (item.VALOR_FRETE ?? 0) + (item.VALOR_SEGURO ?? 0) - (item.VALOR_DESCONTO_ITEM ?? 0);
                        // Only the sum is rounded. For example, price 100 with origin 10%, state
                        // 5% and municipal 2% gives 10 + 5 + 2 = 17.00.
                        vlrImposto += Math.Round((preco * (aliquotaOrigem / 100)) + (preco * (aliqEmbutido.ALIQUOTA_ESTADUAL / 100)) + (preco * (aliqEmbutido.ALIQUOTA_MUNICIPAL / 100)), 2);
                    }
                    KeyValuePair<long, decimal> itemValor = new KeyValuePair<long, decimal>(item.ID_NOTA_FISCAL_ITEM_SAIDA, vlrImposto);
                    listaVlrImposto.Add(itemValor);
                }
            }

            return listaVlrImposto;
        }

    }
}
