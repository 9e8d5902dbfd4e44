/*
 * Two fiscal document models whose numeric values are 59 and 65.
 */
namespace Beltaro.Operacional.PedidoLoja.BV.Enums;

public enum ModeloDocFiscal
{
    Sat = 59,

    NFCe = 65
}
