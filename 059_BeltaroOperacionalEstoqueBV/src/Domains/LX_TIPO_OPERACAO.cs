namespace Beltaro.Operacional.Estoque.BV.Domains
{
    /// <summary>The operation type domain the slip screen's operation purpose lookup reads (LxTipoOperacaoName); the administrative model holds its values.</summary>
    public class LX_TIPO_OPERACAO : Beltaro.Administrativo.BM.Domains.LX_TIPO_OPERACAO { }
}
