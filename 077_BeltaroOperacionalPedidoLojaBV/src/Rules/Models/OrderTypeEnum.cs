/*
 * Order types; Pickup implicitly takes 2, following Shipping's 1.
 */
namespace Beltaro.Operacional.PedidoLoja.BV.Rules.Models;

public enum OrderTypeEnum
{
    Shipping = 1,

    Pickup
}
