/*
 * An empty class teste with only a do-nothing parameterless constructor.
 */
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.Domains
{
    public class teste
    {
        public teste()
        {
        }
    }
}
