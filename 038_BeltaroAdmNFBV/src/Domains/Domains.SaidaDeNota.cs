// Value domains of Adm.NF that the outgoing invoice process (Processos/SaidaDeNota) names as
// Beltaro.Adm.NF.BV.Domains.X: the administrative model's domains of the same name.
namespace Beltaro.Adm.NF.BV.Domains
{
    public class LX_INDICADOR_PRESENCA : Beltaro.Administrativo.BM.Domains.LX_INDICADOR_PRESENCA { }
    public class LX_DOCTO_RELACIONADO : Beltaro.Administrativo.BM.Domains.LX_DOCTO_RELACIONADO { }
}

namespace Beltaro.Adm.NF.BV.Domains
{
    /// <summary>
    /// Kind of link between a return's incoming invoice and the symbolic invoice issued for it
    /// (LNF_NOTA_FISCAL_VINCULO.LX_TIPO_VINCULO_NF), as the store-exchange use case names it: the codes of
    /// EnumGeral.TipoVinculoNFEnum.
    /// </summary>
    public enum LX_TIPO_VINCULO_NF : short
    {
        DevolucaoSimbolica = (short)EnumGeral.TipoVinculoNFEnum.DevolucaoSimbolicaSaida,
        TransferenciaSimbolica = (short)EnumGeral.TipoVinculoNFEnum.TransferenciaSimbolicaSaida
    }
}

namespace Beltaro.Adm.NF.BV
{
    /// <summary>
    /// The application (client base) whose parameters the issuance monitor's controller reads
    /// (BeltaroParameters.GetParameterbyList's applicationId). Inferred: the monitor is a web screen, and the same
    /// controller's other parameter reads pass 2 (Business.Common.Enums.BELTARO_CLIENT_BASE.Web).
    /// </summary>
    public enum EnumParameterContext
    {
        ApiMonitorNotas = 2
    }
}
