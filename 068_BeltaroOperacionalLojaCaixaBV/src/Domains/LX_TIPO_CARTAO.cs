namespace Beltaro.Operacional.Loja.Caixa.BV.Domains
{
    // The card-type domain that the ConferenciaAjusteTipoPagto card lookup shows under this module's domain namespace (as Loja.Apoio does).
    public class LX_TIPO_CARTAO : Beltaro.Federado.BM.Domains.LX_TIPO_CARTAO { }
}
