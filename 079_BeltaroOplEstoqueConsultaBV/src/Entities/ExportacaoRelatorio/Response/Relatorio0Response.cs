/*
 * Row shape for report 0, pairing store and product codes and descriptions with stock movement
 * figures. Each property has a DisplayName that holds its Portuguese column caption. Quantities
 * are nullable ints and money values are nullable decimals, so a row can leave any figure empty
 * rather than forcing a zero. The figures come in blocks: initial stock, purchases, sales,
 * returns, exits, entries and final stock, then price and purchase dates.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.Entities.ExportacaoRelatorio.Response
{
    using System;
    using System.ComponentModel;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Opl.Estoque.Consulta.BV.Entities.ExportacaoRelatorio.Factory;
    /// <summary>
    /// Inventario Linha a Linha
    /// </summary>
    public class Relatorio0Response : AbstractReportResponse
    {
        [DisplayName("Código da Loja")]
        public string CodLoja { get; set; }

        [DisplayName("Loja")]
        public string DescLoja { get; set; }

        [DisplayName("Código do Produto")]
        public string CodSku { get; set; }
        
        [DisplayName("Produto")]
        public string DescSku { get; set; }
       
        /// <summary>
        /// Initial stock block: quantity, average cost, total cost, and total valued at price. The
        /// purchase, sales, return, exit and entry blocks below repeat this four-field pattern,
        /// with a unit value in place of the average cost.
        /// </summary>
        [DisplayName("Qtde. de Estoque Inicial")]
        public int? QtdeEstoqueInicial { get; set; }

        [DisplayName("Custo Médio Inicial")]
        public decimal? CustoInicial { get; set; }

        [DisplayName("Valor Custo Total Inicial")]
        public decimal? ValorEstoqueInicial { get; set; }

        [DisplayName("Estoque Inicial Valorizado por Preço")]
        public decimal? ValorEstoqueInicialPreco { get; set; }

        [DisplayName("Qtde. Comprada")]
        public int? QtdeComprada { get; set; }

        [DisplayName("Valor Unitário de Compra")]
        public decimal? ValorUnitarioComprado { get; set; }

        [DisplayName("Valor Total de compra")]
        public decimal? ValorComprado { get; set; }

        [DisplayName("Compra Valorizada por Preço")]
        public decimal? ValorCompradoPreco { get; set; }

        [DisplayName("Qtde. Vendida")]
        public int? QtdeVendida { get; set; }

        [DisplayName("Valor Unitário de Venda")]
        public decimal? ValorUnitarioVenda { get; set; }

        [DisplayName("Valor Total de Venda")]
        public decimal? ValorVenda { get; set; }

        [DisplayName("Venda Valorizada por Preço")]
        public decimal? ValorVendaPreco { get; set; }

        [DisplayName("Qtde. Devolvida")]
        public int? QtdeDevolvida { get; set; }

        [DisplayName("Valor Unitário de Devolução")]
        public decimal? ValorUnitarioDevolucao { get; set; }

        [DisplayName("Valor Total de Devolução")]
        public decimal? ValorDevolucao { get; set; }

        [DisplayName("Devolução Valorizada por Preço")]
        public decimal? ValorDevolucaoPreco { get; set; }

        [DisplayName("Qtde. de Saída")]
        public int? QtdeSaida { get; set; }

        [DisplayName("Valor Unitário de Saída")]
        public decimal? ValorUnitarioSaida { get; set; }

        [DisplayName("Valor Totasl de Saída")]
        public decimal? ValorSaida { get; set; }

        [DisplayName("Saída Valorizada por Preço")]
        public decimal? ValorSaidaPreco { get; set; }

        [DisplayName("Qtde. de Entrada")]
        public int? QtdeEntrada { get; set; }

        [DisplayName("Valor Unitário de Entrada")]
        public decimal? ValorUnitarioEntrada { get; set; }

        [DisplayName("Valor Total de Entrada")]
        public decimal? ValorEntrada { get; set; }

        [DisplayName("Entrada Valorizada por Preço")]
        public decimal? ValorEntradaPreco { get; set; }

        /// <summary>
        /// The final stock block mirrors the initial one, so the initial and final figures sit in
        /// matching columns.
        /// </summary>
        [DisplayName("Qtde. de Estoque Final")]
        public int? QtdeEstoqueFinal { get; set; }

        [DisplayName("Custo Médio Final")]
        public decimal? CustoFinal { get; set; }

        [DisplayName("Custo Total Final")]
        public decimal? ValorEstoqueFinal { get; set; }

        [DisplayName("Estoque Final Valorizado por Preço")]
        public decimal? ValorEstoqueFinalPreco { get; set; }

        /// <summary>
        /// Nullable unit price. Its caption ties it to the price table, and it is the only single
        /// price in the row outside the per-block figures.
        /// </summary>
        [DisplayName("Valor unitario tabela de preço")]
        public decimal? Preco { get; set; }

        /// <summary>
        /// Both purchase dates are nullable, so a row may carry neither of them.
        /// </summary>
        [DisplayName("Data da Primeira Compra")]
        public DateTime? DataPrimeiraCompra { get; set; }

        [DisplayName("Data da Última Compra")]
        public DateTime? DataUltimaCompra { get; set; }

        /// <summary>
        /// These last three members are not nullable, unlike the figures above. An unset value
        /// reads as 0 and cannot be told from a real zero. Their captions simply repeat the
        /// property names.
        /// </summary>
        [DisplayName("IdSku")]
        public int IdSku { get; set; }

        [DisplayName("ValorUnitarioCustoMedioInicial")]
        public decimal ValorUnitarioCustoMedioInicial { get; set; }

        [DisplayName("ValorUnitarioCustoMedioFinal")]
        public decimal ValorUnitarioCustoMedioFinal { get; set; }
    }
}
