/*
 * Declares an empty model type with no properties or behavior.
 */
namespace Beltaro.Operacional.PedidoLoja.BV.Rules.Models
{
    public class BeltaroUxFullfillments
    {
    }
}
