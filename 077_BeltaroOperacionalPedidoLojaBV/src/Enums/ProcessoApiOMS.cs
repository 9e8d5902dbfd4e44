/*
 * Process identifiers; the second member implicitly takes the value 2.
 */
namespace Beltaro.Operacional.PedidoLoja.BV.Enums;

public enum ProcessoApiOMS
{
    AlteraStatusPedidoOMSEncerrado = 1,

    AlteraStatusPedidoProcessoErro
}
