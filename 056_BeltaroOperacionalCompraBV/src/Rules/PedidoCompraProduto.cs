/*
 * Declares a public class that holds no state and has only an empty parameterless constructor.
 */
using System.Data.Entity;
using Beltaro.Tools;
using System.Runtime.CompilerServices;

namespace Beltaro.Operacional.Compra.BV.Rules
{
    public class PedidoCompraProduto
    {
        public PedidoCompraProduto()
        {
        }
    }
}
