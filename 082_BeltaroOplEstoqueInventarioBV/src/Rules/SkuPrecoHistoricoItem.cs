using System;
using Beltaro.Operacional.BM;

namespace Beltaro.Opl.Estoque.Inventario.BV.Rules {
	/// <summary>
	/// Classe para armazenamento dos preços de venda com base no histório de preços presente na tabela TB_PRD_SKU_PRECO, utilizado pelo método de busca do valor de remarcação de preço com base na query
	/// de remarcação vigente ou o ultimo valor de venda do sku, caso não exista nenhuma remarcação vigente selecionada no parametro GERA_AUT_ROMANEIO_TAB_PRECO
	/// </summary>
	public class SkuPrecoHistoricoItem {
		public int? ID_SKU { get; set; }
		public decimal PRECO { get; set; }
		/// <summary>
		/// Matched against the table of the chosen general change when picking an item's last
		/// price.
		/// </summary>
		public int ID_TAB_PRECO { get; set; }
		public int ID_FILIAL_PFJ { get; set; }
		public int? ID_LOJA { get; set; }
		/// <summary>
		/// The row with the latest date is taken as the item's last recorded price.
		/// </summary>
		public DateTime DATA_SKU_PRECO { get; set; }
		public long LINHA { get; set; }
	}
}
