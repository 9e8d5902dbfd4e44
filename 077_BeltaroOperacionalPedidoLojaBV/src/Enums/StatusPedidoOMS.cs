/*
 * Order statuses with explicit, non-sequential values; VazioNaoRepresentaNada is zero, the
 * default.
 */
namespace Beltaro.Operacional.PedidoLoja.BV.Enums;

public enum StatusPedidoOMS
{
    Pronto = 2,

    Encerrado = 5,

    Cancelado = 4,

    VazioNaoRepresentaNada = 0
}
