/*
 * Computes a tax base for one item. It builds an expression with CalculaOperacao.GetExpression
 * from the item, the formula items and the partial rule results, then evaluates it. The result is
 * divided by an optional incidence divisor. MVA increase, base reduction and deferral percentages
 * are then applied in that order, each only when no formula item names that field. Negative
 * results are clamped to zero for a few tax codes, and the value is rounded to two decimals. Any
 * failure along the way surfaces as BaseImpostoErroCalculandoException.
 */
using Beltaro.Administrativo.BM.Rules.Impostos.Exceptions;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;

namespace Beltaro.Administrativo.BM.Rules.Impostos
{
    public class BaseImposto : IBaseImposto
    {
        public decimal Calcula(ItemImposto imposto, IList<LCF_FORMULA_ITEM> lFormulasItem, IList<ItemImposto> lImpostoRegraParcial, decimal? divisorIncidencia = null)
        {
            decimal bvIcms;
            try
            {
                //determina o valor da base de ICMS com base nos cálculos parciais e na fórmula da operação, escolhida anteriormente
                bvIcms = 0;
                CalculaOperacao calculaOperacao = new CalculaOperacao();
                string expressao = calculaOperacao.GetExpression(imposto, lFormulasItem, lImpostoRegraParcial, false);

                bvIcms = Convert.ToDecimal(calculaOperacao.CalculaExpressao(expressao));

                // A null divisor makes this comparison false, and so does zero, so neither ever
                // divides.
                if (divisorIncidencia > 0)
                    bvIcms = bvIcms / (decimal)divisorIncidencia;

                // Each percentage applies to the already adjusted value, so order matters: base
                // 100 with PorcMva 40 gives 140, PorcReducaoBase 10 then gives 126, and
                // PorcDiferimento 50 gives 63.
                bvIcms = (lFormulasItem.Where(w => w.LX_CAMPO == "PorcMva").Count() == 0)
                    ? AplicaPercentualDeMvaSeNecessario(imposto, bvIcms)
                    : bvIcms;

                bvIcms = (lFormulasItem.Where(w => w.LX_CAMPO == "PorcReducaoBase").Count() == 0)
                    ? AplicaPercentualDeReducaoDaBaseSeNecessario(imposto, bvIcms)
                    : bvIcms;

                bvIcms = (lFormulasItem.Where(w => w.LX_CAMPO == "PorcDiferimento").Count() == 0)
                    ? AplicaPercentualDeDiferimentoSeNecessario(imposto, bvIcms)
                    : bvIcms;

                List<int> codigo060Ou065 = new List<int>() { 50, 55, 60, 65 };

                // Only CodImposto 50, 55, 60 or 65 has a negative base forced to zero; other codes
                // keep a negative result.
                bvIcms = (imposto.CodImposto.HasValue && codigo060Ou065.Contains(imposto.CodImposto.Value) && bvIcms < 0)
                     ? 0
                     : bvIcms;

                // The "0.00" format rounds to two places, so 63.456 becomes 63.46; formatting and
                // parsing both use the current culture.
                bvIcms = Convert.ToDecimal(string.Format("{0:0.00}", bvIcms));
            }
            catch
            {
                // Exceptions from building, evaluating, dividing or converting all become this
                // single exception type.
                throw new BaseImpostoErroCalculandoException("Erro calculando a base do Imposto: verifique a fórmula!");
            }
            return bvIcms;
        }

        /// <summary>
        /// A percentage of zero or less leaves the value unchanged; MVA adds the percentage of the
        /// value, while the next two helpers subtract it.
        /// </summary>
        private decimal AplicaPercentualDeMvaSeNecessario(ItemImposto imposto, decimal valorBaseImposto)
        {
            valorBaseImposto = imposto.PorcMva > 0
                ? valorBaseImposto + ((valorBaseImposto * Convert.ToDecimal(imposto.PorcMva)) / 100)
                : valorBaseImposto;
            return valorBaseImposto;
        }

        private decimal AplicaPercentualDeReducaoDaBaseSeNecessario(ItemImposto imposto, decimal valorBaseImposto)
        {
            valorBaseImposto = imposto.PorcReducaoBase > 0
                ? valorBaseImposto - ((valorBaseImposto * Convert.ToDecimal(imposto.PorcReducaoBase)) / 100)
                : valorBaseImposto;
            return valorBaseImposto;
        }

        private decimal AplicaPercentualDeDiferimentoSeNecessario(ItemImposto imposto, decimal valorBaseImposto)
        {
            valorBaseImposto = imposto.PorcDiferimento > 0
                ? valorBaseImposto - ((valorBaseImposto * Convert.ToDecimal(imposto.PorcDiferimento)) / 100)
                : valorBaseImposto;
            return valorBaseImposto;
        }
    }
}
