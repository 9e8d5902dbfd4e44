/*
 * Sync states; values start at 1, so the default 0 matches no member.
 */
namespace Beltaro.Opl.Integracao.Zenratix.BV.Enums
{
    public enum StatusSyncZenratix
    {
        ComErro = 1,
        AguardandoNaFila = 2
    }
}
