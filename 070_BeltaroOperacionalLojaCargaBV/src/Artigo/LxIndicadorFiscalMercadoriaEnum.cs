namespace Beltaro.Operacional.Loja.Carga.BV.Artigo
{
    /// <summary>
    /// Fiscal kind of an article's goods (LX_INDICADOR_FISCAL_MERCADORIA), as the store load writes it.
    /// </summary>
    public enum LxIndicadorFiscalMercadoriaEnum : byte
    {
        // Inferred value: the first of the list, goods bought for resale.
        Revenda = 1
    }
}
