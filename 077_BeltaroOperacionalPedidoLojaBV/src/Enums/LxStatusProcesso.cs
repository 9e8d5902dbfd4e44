/*
 * Process states numbered implicitly 0 to 3, with Processar as the default.
 */
namespace Beltaro.Operacional.PedidoLoja.BV.Enums;

public enum LxStatusProcesso
{
    Processar,

    Processando,

    Processado,

    Erro
}
