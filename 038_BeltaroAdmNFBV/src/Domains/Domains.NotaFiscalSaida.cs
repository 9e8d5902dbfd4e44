// Value domains of Adm.NF that the outbound invoice screen (NotaFiscalSaida) names as Beltaro.Adm.NF.BV.Domains.X: the
// administrative model's own domains under the module's namespace, as Domains.NotaFiscalEntrada.cs does.
namespace Beltaro.Adm.NF.BV.Domains
{
    public class LX_FINALIDADE_EMISSAO_NF : Beltaro.Administrativo.BM.Domains.LX_FINALIDADE_EMISSAO_NF { }
    public class LX_INDICADOR_FORMA_PGTO : Beltaro.Administrativo.BM.Domains.LX_INDICADOR_FORMA_PGTO { }
    public class LX_MODALIDADE_FRETE : Beltaro.Administrativo.BM.Domains.LX_MODALIDADE_FRETE { }
    public class LX_BANDEIRA_OPERADORA_CARTAO : Beltaro.Administrativo.BM.Domains.LX_BANDEIRA_OPERADORA_CARTAO { }
    public class LX_FORMA_PAGAMENTO_NFE : Beltaro.Administrativo.BM.Domains.LX_FORMA_PAGAMENTO_NFE { }
    public class LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO : Beltaro.Administrativo.BM.Domains.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO { }
}
