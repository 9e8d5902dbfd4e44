/*
 * Computes one tax item's amount from its percentage rate and a base produced by BaseImposto.
 * CalculaOperacao can add an extra formula term to that amount. The item is updated in place and
 * returned, and every failure is reported as a single calculation exception.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.Administrativo.BM.Rules.Impostos.Calculadora.Calculos
{
    public class Imposto : ICalcula
    {
        public ItemImposto Calcular(ItemImposto imposto,
            IList<LCF_FORMULA_ITEM> lFormulas,
            IList<ItemImposto> lImpostoRegraParcial,
            decimal? divisorIncidencia = null)
        {
            // Rates are percentages: a base of 1000 at rate 18 gives 1000 * 18 / 100 = 180.
            int indice = 100;
            int multiplicador = -1;
            try
            {

                decimal? aliquota = 0;
                IBaseImposto baseImposto = new BaseImposto();
                decimal? valorBase = baseImposto.Calcula(imposto, lFormulas, lImpostoRegraParcial, divisorIncidencia);


                CalculaOperacao calculaOperacao = new CalculaOperacao();
                // An empty or null expression means no extra term is added, and the else branch is
                // taken.
                string expression = calculaOperacao.GetExpression(imposto, lFormulas, lImpostoRegraParcial,true);

                if (!string.IsNullOrEmpty(expression))
                {
                    // With a rate of zero or less, the result is 0 and the expression is ignored,
                    // even if it is not empty.
                    aliquota = imposto.Aliquota > 0 ?
                    ((valorBase * imposto.Aliquota) / indice) +
                    Convert.ToDecimal(calculaOperacao.CalculaExpressao(expression)) :
                    0;

                    //Ajustando o valor do imposto quando o cálculo resultar em valor negativo.
                    if ((expression.Trim().StartsWith("( -") || expression.Trim().StartsWith("-"))
                        && aliquota < 0)
                    {
                        // A negative result is flipped to positive only when the expression itself
                        // starts with a minus, so 180 plus an expression term of -200 gives -20,
                        // which becomes 20.
                        aliquota *= multiplicador;
                    }
                }
                else
                {
                    aliquota = imposto.Aliquota > 0 ? ((valorBase * imposto.Aliquota) / indice) : 0;

                }

                // Rounds to two decimals through a text round trip: 12.345 becomes 12.35. A null
                // result formats as an empty string, and parsing that throws, which the catch
                // below turns into the calculation exception.
                imposto.ValorImposto = Convert.ToDecimal(string.Format("{0:0.00}", aliquota));
                imposto.BaseImposto = valorBase;

            }
            catch
            {
                // The original exception is not kept, so a failure in the base calculation and a
                // failure in the expression both surface with this same message.
                throw new Exceptions.ImpostoErroCalculandoException("Erro calculando a base do Imposto: verifique a fórmula!");
            }
            return imposto;
        }

    }
}
