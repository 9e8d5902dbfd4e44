// The value domains the outbound invoice controller (039 BeltaroAdmNfNotaFiscalSaidaController.2) reads and no
// part holds.
namespace Beltaro.Adm.NF.BV.CrossCutting.Domains
{
    /// <summary>
    /// The fiscal operation kind, as the first four digits of an operation-purpose id (ID_OPERACAO_FINALIDADE) give it.
    /// The values are inferred: the first commit holds no table or list of them.
    /// </summary>
    public enum EX_TIPO_OPERACAO_FISCAL
    {
        Saida = 1002,
        Devolucao = 1003
    }
}
