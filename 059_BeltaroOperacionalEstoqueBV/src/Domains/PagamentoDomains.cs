namespace Beltaro.Operacional.Estoque.BV.Domains
{
    // The payment domains the outgoing invoice slip screen's payment view names (missing from the module's Domains
    // folder); the administrative model holds their values.
    public class LX_BANDEIRA_OPERADORA_CARTAO : Beltaro.Administrativo.BM.Domains.LX_BANDEIRA_OPERADORA_CARTAO { }
    public class LX_FORMA_PAGAMENTO_NFE : Beltaro.Administrativo.BM.Domains.LX_FORMA_PAGAMENTO_NFE { }
    public class LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO : Beltaro.Administrativo.BM.Domains.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO { }
}
