namespace Beltaro.Operacional.ArtigoPreco.BV.Domains
{
    // The module's domain classes are the operational model's (Beltaro.Operacional.BM.Domains): same codes and labels.
    public class LX_TIPO_PRECO : Beltaro.Operacional.BM.Domains.LX_TIPO_PRECO { }

    public class LX_STATUS_PROCESSO : Beltaro.Operacional.BM.Domains.LX_STATUS_PROCESSO { }

    public class LX_TIPO_REMARCACAO : Beltaro.Operacional.BM.Domains.LX_TIPO_REMARCACAO { }
}
