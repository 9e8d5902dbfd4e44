using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Adm.Configuracao.BM
{
	public partial class PRD_ITEM_FISCAL
	{
		/// <summary>Kind of goods of the fiscal item (DmvIndicadorMercadoria code, e.g. "P" product), copied from its article
		/// when the article's fiscal item is written (Opl.Artigo Rules.ItemFiscal).</summary>
		[Column("LX_INDICADOR_MERCADORIA", TypeName = "char", Order = 9), MaxLength(1)]
		public string LX_INDICADOR_MERCADORIA { get; set; }
	}
}
