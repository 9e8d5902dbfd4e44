/*
 * Supplies ICalcula instances for the tax calculator.
 */
using Beltaro.Administrativo.BM.Rules.Impostos.Calculadora.Calculos;

namespace Beltaro.Administrativo.BM.Rules.Impostos.Calculadora
{
    public class FactoryCalculadora
    {
        /// <summary>
        /// Always returns a new Imposto, so callers never get null.
        /// </summary>
        public static ICalcula GerarCalculo()
        {
            ICalcula calculo = null;

            //Cálculo de Imposto.
            calculo = new Beltaro.Administrativo.BM.Rules.Impostos.Calculadora.Calculos.Imposto();
            return calculo;
        }
    }

}
