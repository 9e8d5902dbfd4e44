/*
 * Card brands numbered 1 to 6, with Uknown as the last.
 */
namespace Beltaro.Operacional.PedidoLoja.BV.Rules.Models;

public enum CardBrandEnum
{
    Visa = 1,

    Mastercard = 2,

    AmericanExpress = 3,

    Jcb = 4,

    Discover = 5,

    Uknown = 6
}
