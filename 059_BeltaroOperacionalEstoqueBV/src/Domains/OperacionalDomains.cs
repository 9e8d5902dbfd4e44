namespace Beltaro.Operacional.Estoque.BV.Domains
{
    /// <summary>The store grouping type domain the assortment screen reads; the operational model holds its values.</summary>
    public class LX_LOJA_TIPO_AGRUPAMENTO : Beltaro.Operacional.BM.Domains.LX_LOJA_TIPO_AGRUPAMENTO { }
}

namespace Beltaro.Operacional.Estoque.BV.Domains
{
    /// <summary>The stock slip status domain the slip screens read; the operational model holds its values.</summary>
    public class LX_STATUS_ROMANEIO : Beltaro.Operacional.BM.Domains.LX_STATUS_ROMANEIO { }
}

namespace Beltaro.Operacional.Estoque.BV.Domains
{
    /// <summary>The purchase order counting status domain the incoming order rule reads; the operational model holds its values.</summary>
    public class LX_STATUS_CONFERENCIA_PEDIDO : Beltaro.Operacional.BM.Domains.LX_STATUS_CONFERENCIA_PEDIDO { }

    /// <summary>The count-against-order comparison domain the incoming order rule reads; the operational model holds its values.</summary>
    public class LX_STATUS_CONFRONTO_PEDIDO : Beltaro.Operacional.BM.Domains.LX_STATUS_CONFRONTO_PEDIDO { }
}
