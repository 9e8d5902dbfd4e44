/*
 * Takes the same inputs as ICalcula but returns only the computed decimal amount, not an item.
 */
using System.Collections.Generic;
using Beltaro.Administrativo.BM.Rules.Impostos.Calculadora;

namespace Beltaro.Administrativo.BM.Rules.Impostos
{
    public interface IBaseImposto
    {
        decimal Calcula(ItemImposto imposto, IList<LCF_FORMULA_ITEM> lFormulasItem, IList<ItemImposto> lImpostoRegraParcial, decimal? divisorIncidencia = null);
    }
}
