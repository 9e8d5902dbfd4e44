/*
 * Order statuses numbered 1 to 6, so zero matches no member.
 */
namespace Beltaro.Operacional.PedidoLoja.BV.Rules.Models;

public enum OrderStatusEnum
{
    Submitted = 1,

    AwaitingValidation = 2,

    StockConfirmed = 3,

    Paid = 4,

    Shipped = 5,

    Cancelled = 6
}
