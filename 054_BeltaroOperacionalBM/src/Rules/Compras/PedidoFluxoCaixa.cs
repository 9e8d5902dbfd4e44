using System;

namespace Beltaro.Operacional.BM.Rules.Compras
{
    /// <summary>
    /// One projected payment of a purchase order: due date (DATA_ENTREGA) and value, with the order, store and
    /// supplier that identify it.
    /// </summary>
    public class PedidoFluxoCaixa
    {
        public int ID_GALRALIO_PEDIDO { get; set; }
        public int NUMERO_PEDIDO { get; set; }
        public string COD_LOJA { get; set; }
        public string DESC_LOJA { get; set; }
        public DateTime DATA_EMISSAO { get; set; }
        public string CODIGO_FORNECEDOR { get; set; }
        public string NOME_FORNECEDOR { get; set; }
        public DateTime DATA_ENTREGA { get; set; }
        public decimal VALOR { get; set; }
    }
}
