/*
 * Holds one purchase suggestion for a store and SKU. It carries the quantity plus the supplier,
 * status, price table, freight and delivery values that GerarPedidos turns into order headers and
 * item lines.
 */
using System;

namespace Beltaro.Operacional.Compra.BV.Processos
{
    public class SugestaoCompraSku
    {
        public int IdLoja { get; set; }
        public int IdSku { get; set; }
        public decimal QtdeSugerida { get; set; }
        public int IdFornecedor { get; set; }
        public int IdOperacaoFinalidade { get; set; }
        public int IdPedidoStatus { get; set; }
        /// <summary>
        /// Nullable; GerarPedidos reads its Value through the order header.
        /// </summary>
        public int? IdTabPreco { get; set; }
        public byte LxModalidadeFrete { get; set; }
        public bool MarcadoGerarPedido { get; set; }
        public DateTime DataEntregaLimite { get; set; }
        public DateTime DataEntregaOriginal { get; set; }
        public DateTime DataEntregaPrevista { get; set; }
    }
}
