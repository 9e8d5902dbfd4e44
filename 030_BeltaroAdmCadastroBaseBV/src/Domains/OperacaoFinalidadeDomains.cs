// Domains that the module's views name in Beltaro.Adm.CadastroBase.BV.Domains but that its generated Domains
// folder does not hold: the same value tables of the administrative model (044 Administrativo.BM).
namespace Beltaro.Adm.CadastroBase.BV.Domains
{
    public class LX_TIPO_OPERACAO : Beltaro.Administrativo.BM.Domains.LX_TIPO_OPERACAO { }
    public class LX_FATOR_STK_MOV : Beltaro.Administrativo.BM.Domains.LX_FATOR_STK_MOV { }
    public class LX_FINALIDADE_EMISSAO_NF : Beltaro.Administrativo.BM.Domains.LX_FINALIDADE_EMISSAO_NF { }
}
