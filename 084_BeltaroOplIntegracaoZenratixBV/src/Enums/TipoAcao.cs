namespace Beltaro.Opl.Integracao.Zenratix.BV.Enums
{
    /// <summary>
    /// Status of a load (Carga) in the integration log, numbered as STATUS_LOG_ZENRATIX: 1 error, 2 sent and
    /// waiting in the platform's queue.
    /// </summary>
    public enum TipoAcao
    {
        Erro = 1,
        Pendente = 2
    }
}
