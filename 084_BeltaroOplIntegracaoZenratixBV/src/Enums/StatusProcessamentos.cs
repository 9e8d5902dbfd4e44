/*
 * Processing states; values start at 1, so the default 0 matches no member.
 */
namespace Beltaro.Opl.Integracao.Zenratix.BV.Enums
{
    public enum StatusProcessamentos
    {
        ParametroNaoCadastrado = 1,
        EmAndamento = 2,
        Parado = 3
    }
}
