/*
 * Holds the backing state of the filter record VResumoVendasFiltro. It keeps the header's filter
 * values (sales channel, store, catalogue, SKU, operator, seller, attendance date, network id and
 * three flags), a Guid key, and one sequence per summary tab, each typed to that tab's view.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    /// <summary>The backing fields of the properties that the pieces of VResumoVendasFiltro declare and no piece holds.</summary>
    public partial class VResumoVendasFiltro
    {
        private string _CodCanalVenda;
        private string _CodCatalogo;
        private string _CodLoja;
        private string _CodOperador;
        private string _CodSku;
        private string _CodVendedor;
        /// <summary>
        /// A DateTime that is not nullable, so an unset date holds DateTime.MinValue rather than
        /// null.
        /// </summary>
        private System.DateTime _DataAtendimento;
        private string _DescCanalVenda;
        private string _DescCatalogo;
        private string _DescLoja;
        private string _DescSku;
        private int? _IdBandeiraRede;
        private int? _IdCatalogo;
        private int? _IdLjvCanalVenda;
        /// <summary>
        /// Unlike the other ids, the store id is a plain int, so an unset one holds 0.
        /// </summary>
        private int _IdLoja;
        private int? _IdOperador;
        private int? _IdSku;
        private int? _IdVendedor;
        /// <summary>
        /// Plain bools, so an unset flag reads as false.
        /// </summary>
        private bool _IndicaParametroAbaVendedorUpsellAtivo;
        private bool _IndicaParametroUpsellAtivo;
        private bool _IndicaVendaAGranel;
        private string _NomeOperador;
        private string _NomeVendedor;
        /// <summary>
        /// Holds Guid.Empty until a value is stored.
        /// </summary>
        private System.Guid _entityUniqueKey;
        /// <summary>
        /// Each tab sequence is null until it is assigned; nothing in this file fills them.
        /// </summary>
        private System.Collections.Generic.IEnumerable<VResumoVendas_Atributo01> _VResumoVendas_Atributo01List;
        private System.Collections.Generic.IEnumerable<VResumoVendas_Cancelamento> _VResumoVendas_CancelamentoList;
        private System.Collections.Generic.IEnumerable<VResumoVendas_Data> _VResumoVendas_DataList;
        private System.Collections.Generic.IEnumerable<VResumoVendas_Devolucao> _VResumoVendas_DevolucaoList;
        private System.Collections.Generic.IEnumerable<VResumoVendas_DevolucaoPorDia> _VResumoVendas_DevolucaoPorDiaList;
        private System.Collections.Generic.IEnumerable<VResumoVendas_DevolucaoPorOperador> _VResumoVendas_DevolucaoPorOperadorList;
        private System.Collections.Generic.IEnumerable<VResumoVendas_DevolucaoPorTerminal> _VResumoVendas_DevolucaoPorTerminalList;
        private System.Collections.Generic.IEnumerable<VResumoVendas_FaixaHoraria> _VResumoVendas_FaixaHorariaList;
        private System.Collections.Generic.IEnumerable<VResumoVendas_Kit> _VResumoVendas_KitList;
        private System.Collections.Generic.IEnumerable<VResumoVendas_KitSku> _VResumoVendas_KitSkuList;
        private System.Collections.Generic.IEnumerable<VResumoVendas_Loja> _VResumoVendas_LojaList;
        private System.Collections.Generic.IEnumerable<VResumoVendas_MesAno> _VResumoVendas_MesAnoList;
        private System.Collections.Generic.IEnumerable<VResumoVendas_OperacaoVenda> _VResumoVendas_OperacaoVendaList;
        private System.Collections.Generic.IEnumerable<VResumoVendas_Operador> _VResumoVendas_OperadorList;
        private System.Collections.Generic.IEnumerable<VResumoVendas_Sku> _VResumoVendas_SkuList;
        private System.Collections.Generic.IEnumerable<VResumoVendas_TipoPagamentoDetalhado> _VResumoVendas_TipoPagamentoDetalhadoList;
        private System.Collections.Generic.IEnumerable<VResumoVendas_TipoPagamento> _VResumoVendas_TipoPagamentoList;
        private System.Collections.Generic.IEnumerable<VResumoVendas_TipoPagamentoPorTerminal> _VResumoVendas_TipoPagamentoPorTerminalList;
        private System.Collections.Generic.IEnumerable<VResumoVendas_Venda> _VResumoVendas_VendaList;
        private System.Collections.Generic.IEnumerable<VResumoVendas_Vendedor> _VResumoVendas_VendedorList;
    }
}
