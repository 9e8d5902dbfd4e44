namespace Beltaro.Opl.Estoque.Consulta.BV.Domains
{
    // The invoice relation kinds the stock-with-third-parties views name (missing from this part): the operational model's domain.
    public class LX_TIPO_NF_RELACAO : Beltaro.Operacional.BM.Domains.LX_TIPO_NF_RELACAO { }
}
