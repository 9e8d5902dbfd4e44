/*
 * Exposes the decimal value that an operation yields.
 */
using Beltaro.Administrativo.BM.Rules.Impostos.Calculadora;

namespace Beltaro.Administrativo.BM.Rules.Impostos
{
    public interface IOperacao
    {
        decimal Valor { get; }
    }
}
