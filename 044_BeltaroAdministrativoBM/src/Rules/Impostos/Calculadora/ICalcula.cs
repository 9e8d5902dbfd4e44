/*
 * Contract for computing a tax item from formula items and already computed partial taxes, with an
 * optional incidence divisor.
 */
using System.Collections.Generic;

namespace Beltaro.Administrativo.BM.Rules.Impostos.Calculadora
{
    public interface ICalcula
    {
        ItemImposto Calcular(ItemImposto imposto, IList<LCF_FORMULA_ITEM> lFormulas, IList<ItemImposto> lImpostoRegraParcial, decimal? divisorIncidencia = null);


    }
}
