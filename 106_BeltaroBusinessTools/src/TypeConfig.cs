// Beltaro framework (Beltaro.Business.Tools), a name the Adm.NF inbound-invoice use case (UseCase/EntradaDeNota) passes
// as the system whose context and environment the document sequence rule (RegraSequencial) takes.
namespace Beltaro.Business.Tools
{
    public enum TypeConfig : short
    {
        /// <summary>The economic group's system; inferred: the sequence rule's context that its other callers pass (3).</summary>
        SGPECON = (short)UserServiceHelper.SiglaSistemaTipo.SistemaOperacional
    }
}
