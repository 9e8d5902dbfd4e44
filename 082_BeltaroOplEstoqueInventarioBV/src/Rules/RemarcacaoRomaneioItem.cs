using System;
using Beltaro.Operacional.BM;

namespace Beltaro.Opl.Estoque.Inventario.BV.Rules {
	/// <summary>
	/// Classe para armazenamento das informações de remarcação de preço com base no parametro de estoque GERA_AUT_ROMARENEIO_TAB_PRECO, que retorna todas as remarcações afetadas pelos itens no ajuste
	/// essa classe armazena os dados recuperados na query de remarcação de preço
	/// </summary>
	public class RemarcacaoRomaneioItem {
		public int ID_REMARCACAO { get; set; }
		public DateTime? DATA_FIM_VIGENCIA { get; set; }
		/// <summary>
		/// Null on a general price change that applies to any item of the table.
		/// </summary>
		public int? ID_SKU { get; set; }
		public int? ID_ARTIGO { get; set; }
		public int ID_TAB_PRECO { get; set; }
		public decimal PRECO { get; set; }
		/// <summary>
		/// Used to rank changes for the same article: the latest start date takes priority.
		/// </summary>
		public DateTime DATA_INI_VIGENCIA { get; set; }
		public long LINHA { get; set; }
	}
}
