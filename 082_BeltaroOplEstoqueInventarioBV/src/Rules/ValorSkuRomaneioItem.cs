using Beltaro.Operacional.BM;

namespace Beltaro.Opl.Estoque.Inventario.BV.Rules {
	/// <summary>
	/// Classe para armazenamento de ID_SKU e VALOR_ITEM, essa classe é somente para armazenamento dos valores do sku e seu respectivo valor, é para ser utilizada na busca dos valores de preço com base no parametro
	/// GERA_AUT_ROMANEIO_TAB_PRECO, onde será retornado uma lista dessa mesma classe com os seus respectivos valores de venda
	/// </summary>
	public class ValorSkuRomaneioItem {
		/// <summary>
		/// Null when the requested item carries no id.
		/// </summary>
		public int? ID_SKU { get; set; }
		/// <summary>
		/// Null when neither a price change nor a recorded price was found.
		/// </summary>
		public decimal? VALOR_ITEM { get; set; }
	}
}
