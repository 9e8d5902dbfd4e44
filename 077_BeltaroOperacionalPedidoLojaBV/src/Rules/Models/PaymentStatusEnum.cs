/*
 * Payment states numbered 1 to 3, leaving the default zero unnamed.
 */
namespace Beltaro.Operacional.PedidoLoja.BV.Rules.Models;

public enum PaymentStatusEnum
{
    Processing = 1,

    Processed = 2,

    Failed = 3
}
