/*
 * Holds a list of ItemCreditoPresumido items; the list starts null.
 */
using System.Collections.Generic;

namespace Beltaro.Administrativo.BM.DomainApp
{
    public class AuxItemCredPresumido
    {
        public List<ItemCreditoPresumido> ItemCreditoPresumidoList { get; set; }
    }
}
