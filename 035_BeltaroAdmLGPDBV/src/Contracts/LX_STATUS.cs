/*
 * Enumerates processing states, numbered from 1, so the default value 0 matches no named member.
 */
namespace Beltaro.Adm.LGPD.BV.Contracts
{
    public enum LX_STATUS
    {
        NaoIniciado = 1,
        EmProcessamento = 2,
        Erro = 3,
        ProcessadoParcial = 4,
        ProcessadoSucesso = 5
    }
}
