/*
 * Sex enum where 0 is NaoCadastrado and 1–2 are set values.
 */
namespace Beltaro.CadastroBase.BV.Utils.IntegracaoZenratix.Contracts
{
    public enum Sexo
    {
        NaoCadastrado = 0,
        Masculino = 1,
        Feminino = 2
    }
}
