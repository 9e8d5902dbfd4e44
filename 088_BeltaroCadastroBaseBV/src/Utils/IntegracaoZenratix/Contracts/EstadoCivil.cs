/*
 * Marital-status enum with explicit values 0 through 4.
 */
namespace Beltaro.CadastroBase.BV.Utils.IntegracaoZenratix.Contracts
{
    public enum EstadoCivil
    {
        Cadastrado = 0,
        Solteiro = 1,
        Casado = 2,
        Divorciado = 3,
        Viúvo = 4
    }
}
