/*
 * Contact network kinds numbered from 1, so the default value 0 matches no member.
 */
namespace Beltaro.CadastroBase.BV.Utils.IntegracaoZenratix.Contracts
{
    public enum TipoRede
    {
        Email = 1,
        Facebook = 2,
        Instagram = 3,
        Twitter = 4,
        Outros = 5
    }
}
