namespace Beltaro.Operacional.Loja.Caixa.BV.Domains
{
    // The model's domains that the ConsultaIntegracaoCaixaLoja views and totals use under this module's domain namespace.
    public class LX_STATUS_CONFERENCIA : Beltaro.Operacional.BM.Domains.LX_STATUS_CONFERENCIA { }
    public class LX_TIPO_ATENDIMENTO : Beltaro.Operacional.BM.Domains.LX_TIPO_ATENDIMENTO { }
}
