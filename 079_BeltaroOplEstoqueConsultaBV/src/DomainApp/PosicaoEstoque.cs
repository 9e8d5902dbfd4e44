/*
 * Holds a stock position row, the total quantity of a SKU at a store code; the Column attributes,
 * not the property names, give each column.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace Beltaro.Opl.Estoque.Consulta.BV.DomainApp
{
	public class PosicaoEstoque
	{
		[System.ComponentModel.DataAnnotations.Schema.Column("ID_SKU")]
		public int IdSku
		{
			get;
			set;
		}
		[System.ComponentModel.DataAnnotations.Schema.Column("COD_LOJA")]
		public string CodLoja
		{
			get;
			set;
		}
		[System.ComponentModel.DataAnnotations.Schema.Column("QtdeTotal")]
		public decimal QuatidadeTotal
		{
			get;
			set;
		}
	}
}
