/*
 * Delivery kinds numbered 1 and 2, so zero matches no member.
 */
namespace Beltaro.Operacional.PedidoLoja.BV.Enums;

public enum LxTipoEntrega
{
    Pickup = 1,

    Shipment = 2
}
