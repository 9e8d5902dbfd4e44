namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    // The filter's seller (VResumoVendasFiltro.IdVendedor, V_RESUMO_VENDAS.ID_VENDEDOR) on the tabs that the model's tables
    // aggregate: their rows are those of the attendances the seller took part in (LJV_ATENDIMENTO_VENDEDOR, the sellers of the
    // attendance and of its items that the Vendedor tab reads). A search key only: no row carries it.
    public partial class VResumoVendas_TipoPagamento
    {
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_ATENDIMENTO_VENDEDOR_LISTA.ID_VENDEDOR")]
        public int? IdVendedor { get; set; }
    }

    public partial class VResumoVendas_TipoPagamentoDetalhado
    {
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_ATENDIMENTO_VENDEDOR_LISTA.ID_VENDEDOR")]
        public int? IdVendedor { get; set; }
    }

    public partial class VResumoVendas_TipoPagamentoPorTerminal
    {
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_ATENDIMENTO_VENDEDOR_LISTA.ID_VENDEDOR")]
        public int? IdVendedor { get; set; }
    }

    public partial class VResumoVendas_DevolucaoPorDia
    {
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.LJV_ATENDIMENTO_VENDEDOR_LISTA.ID_VENDEDOR")]
        public int? IdVendedor { get; set; }
    }

    public partial class VResumoVendas_DevolucaoPorTerminal
    {
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.LJV_ATENDIMENTO_VENDEDOR_LISTA.ID_VENDEDOR")]
        public int? IdVendedor { get; set; }
    }

    public partial class VResumoVendas_DevolucaoPorOperador
    {
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.LJV_ATENDIMENTO_VENDEDOR_LISTA.ID_VENDEDOR")]
        public int? IdVendedor { get; set; }
    }

    public partial class VResumoVendas_Cancelamento
    {
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.LJV_ATENDIMENTO_VENDEDOR_LISTA.ID_VENDEDOR")]
        public int? IdVendedor { get; set; }
    }

    public partial class VResumoVendas_Devolucao
    {
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.LJV_ATENDIMENTO_VENDEDOR_LISTA.ID_VENDEDOR")]
        public int? IdVendedor { get; set; }
    }

    public partial class VResumoVendas_OperacaoVenda
    {
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.LJV_ATENDIMENTO_VENDEDOR_LISTA.ID_VENDEDOR")]
        public int? IdVendedor { get; set; }
    }
}
