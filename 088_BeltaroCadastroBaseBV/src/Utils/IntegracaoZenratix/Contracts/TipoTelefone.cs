/*
 * Phone types numbered 1 to 5, so the default value 0 matches no member.
 */
namespace Beltaro.CadastroBase.BV.Utils.IntegracaoZenratix.Contracts
{
    public enum TipoTelefone
    {
        Residencial = 1,
        Celular = 2,
        Comercial = 3,
        Outros = 4,
        SMS = 5
    }
}
