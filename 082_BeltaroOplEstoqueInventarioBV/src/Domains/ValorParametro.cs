/*
 * Holds a single parameter value as text and nothing else.
 */
using Beltaro.Business.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.Domains
{
    public class ValorParametro
    {
        public string VALOR_PARAMETRO { get; set; }
    }
}
