using Beltaro.Tools;
namespace Beltaro.Operacional.Compra.BV.SugestaoCompras
{
    using System;

    /// <summary>
    /// Classe que representa os filtros informados nas Sugestões de Compra
    /// </summary>
    internal class FiltrosSugestaoCompra
    {
        #region Propriedades
        /// <summary>
        /// Método de cálculo utilizado
        /// </summary>
        public MetodoCalculoReposicao MetodoCalculo { get; set; }

        /// <summary>
        /// Fator de projeção para pedidos
        /// </summary>
        public int FatorProjecao { get; set; }

        /// <summary>
        /// Flag que indica se é para considerar o estoque mínimo
        /// </summary>
        public bool ValidarEstoqueMinimo { get; set; }

        /// <summary>
        /// Flag que indica se é para considerar o estoque máximo
        /// </summary>
        public bool ValidarEstoqueMaximo { get; set; }

        /// <summary>
        /// Período de início dos pedidos de venda para itens vendidos 
        /// </summary>
        public DateTime PeriodoVenda1Inicio { get; set; }

        /// <summary>
        /// Perído de finalização dos pedidos de venda para os itens vendidos 
        /// </summary>
        public DateTime PeriodoVenda1Fim { get; set; }

        /// <summary>
        /// Período de início dos pedidos de venda para itens não vendidos 
        /// </summary>
        public DateTime PeriodoVenda2Inicio { get; set; }

        /// <summary>
        /// Período de finalização dos pedidos de venda para os itens não vendidos 
        /// </summary>
        public DateTime PeriodoVenda2Fim { get; set; }

        /// <summary>
        /// Número de dias para calcular a cobertura de estoque.
        /// </summary>
        public int CoberturaDias { get; set; }

        /// <summary>
        /// Flag que indica se é para manter saldo mínimo de produtos que não venderam no período informado
        /// (Levando em considerações somente produtos de centros de compra que estão apontados para centros de faturamento)
        /// </summary>
        public bool SomenteProdutosComVenda { get; set; }

        /// <summary>
        /// Informa se os pedidos atrasados serão filtrados ou não.
        /// </summary>
        public bool DescartarPedidosAtrasados { get; set; }

        /// <summary>
        /// Atraso base para definir se um pedido está atrasado ou não.
        /// </summary>
        public int DiasAtrasoPedido { get; set; }

        /// <summary>
        /// Quando essa flag estiver habilitada, informa que serão descartados pedidos com vencimento para despois
        /// da data da próxima visita do fornecedor.
        /// </summary>
        public bool DescartarPedPostPrazo { get; set; }

        /// <summary>
        /// Prazo de entrega máximo para utilizar como parâmetro de comparação com a data da próxima visita.
        /// </summary>
        public int DiasEntregaPedido { get; set; }

        /// <summary>
        /// Identificador da loja da sugestão de compras.
        /// </summary>
        public int IdLoja { get; set; }
        #endregion

        #region Métodos

        /// <summary>
        /// Preenche as propriedades a partir dos filtros informados
        /// </summary>
        /// <param name="entitySearch">Agrupamento de filtros informados na sugestão de venda.</param>
        internal void PreencherFiltros(EntitySearch entitySearch)
        {
            // Store id and method are cast without a fallback, so a missing value here makes the
            // unboxing cast throw instead of taking a default.
            this.IdLoja = (int)entitySearch.GetExpressionValue("IdLoja", 1);
            this.MetodoCalculo = (MetodoCalculoReposicao)entitySearch.GetExpressionValue("MetodoCalculo", 1);
            
            // The projection factor is read only for the sales-period method and defaults to 1
            // when absent, so projected quantities stay unscaled. For the other methods it keeps
            // its current value, zero on a new instance.
            if (this.MetodoCalculo == MetodoCalculoReposicao.VendasPeriodo)
                this.FatorProjecao = (int)(entitySearch.GetExpressionValue("FatorProjecao", 1) ?? 1);
                
            // Minimum and maximum stock checks are read only for the two ideal-stock methods; for
            // the other methods both flags stay false, so those checks are off.
            if (this.MetodoCalculo == MetodoCalculoReposicao.EstoqueIdeal || this.MetodoCalculo == MetodoCalculoReposicao.EstoqueIdealCalculado)
            {
                this.ValidarEstoqueMinimo = (bool)(entitySearch.GetExpressionValue("ValidarEstoqueMinimo", 1) ?? false);
                this.ValidarEstoqueMaximo = (bool)(entitySearch.GetExpressionValue("ValidarEstoqueMaximo", 1) ?? false);
            }

            // The first sales period is read for sales-period and calculated-ideal-stock methods.
            // A missing start becomes DateTime.MinValue and a missing end DateTime.MaxValue, so an
            // empty bound leaves that side of the period open.
            if (this.MetodoCalculo == MetodoCalculoReposicao.VendasPeriodo || this.MetodoCalculo == MetodoCalculoReposicao.EstoqueIdealCalculado)
            {
                this.PeriodoVenda1Inicio = (DateTime)(entitySearch.GetExpressionValue("PeriodoVenda1Inicio", 1) ?? DateTime.MinValue);
                this.PeriodoVenda1Fim = (DateTime)(entitySearch.GetExpressionValue("PeriodoVenda1Fim", 1) ?? DateTime.MaxValue);
            }

            // The second period, coverage days and the sales-only flag exist only for the
            // calculated ideal stock method. Coverage defaults to zero days when absent.
            if (this.MetodoCalculo == MetodoCalculoReposicao.EstoqueIdealCalculado)
            {
                this.PeriodoVenda2Inicio = (DateTime)(entitySearch.GetExpressionValue("PeriodoVenda2Inicio", 1) ?? DateTime.MinValue);
                this.PeriodoVenda2Fim = (DateTime)(entitySearch.GetExpressionValue("PeriodoVenda2Fim", 1) ?? DateTime.MaxValue);
                this.CoberturaDias = (int)(entitySearch.GetExpressionValue("CoberturaDias", 1) ?? 0);
                // The filter key is "SomenteProdutosVenda", which differs from the property name;
                // renaming either one on its own silently leaves the flag false.
                this.SomenteProdutosComVenda = (bool)(entitySearch.GetExpressionValue("SomenteProdutosVenda", 1) ?? false);
            }

            // Late-order and out-of-term discard settings apply to every method. Both flags
            // default to false and both day counts to zero.
            this.DescartarPedidosAtrasados = (bool)(entitySearch.GetExpressionValue("DescartarPedidosAtrasados", 1) ?? false);
            this.DiasAtrasoPedido = (int)(entitySearch.GetExpressionValue("DiasAtrasoPedido", 1) ?? 0);
            this.DescartarPedPostPrazo = (bool)(entitySearch.GetExpressionValue("DescartarPedPostPrazo", 1) ?? false);
            this.DiasEntregaPedido = (int)(entitySearch.GetExpressionValue("DiasEntregaPedido", 1) ?? 0);
        }
        #endregion
    }
}
