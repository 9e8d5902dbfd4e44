namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    /// <summary>The backing fields of the properties that the pieces of VResumoVendas_Operador declare and no piece holds.</summary>
    public partial class VResumoVendas_Operador
    {
        private System.Guid _entityUniqueKey;
        private VResumoVendasFiltro _VResumoVendasFiltro;
        private decimal? _ValorDescShowrooming;
        private decimal? _ValorDescontoItem;
        private decimal? _ValorDescontoSubtotalRateio;
        private decimal? _ValorDevolucao;
        private decimal? _ValorFrete;
        private decimal? _ValorLiquidoVenda;
        private decimal? _ValorLiquidoVendaMenosDevolucao;
        private decimal? _ValorShowrooming;
        private decimal? _ValorValeOmni;
    }
}
