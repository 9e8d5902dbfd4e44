#pragma warning disable 1591

namespace Beltaro.Administrativo.BM
{
	using System.Linq.Expressions;
	using System.Data.EntityClient;
	using System.Data.SqlClient;
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using Beltaro.Tools;
	using System.Transactions;
    using Beltaro.Operacional.BM.Contracts;

	/// <summary>
	/// ItemAtendimentoMovimentacaoSaldoST is an EF row for one item's tax movement, holding
	/// quantity, rates, bases and amounts for the _ST and _FCP_ST pairs. Every figure is nullable,
	/// so an unset tax stays NULL rather than zero, and no configuration class accompanies it.
	/// </summary>
	public class ItemAtendimentoMovimentacaoSaldoST
	{
		/// <summary>
		/// The database fills ExIdAtendimentoItem on insert.
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Display(Name = "ID AtendimentoSaldoMovSTItem")]
	public long ExIdAtendimentoItem { get; set; }		

	public long ExIdAtendimento { get; set; }		

	public short? IdImposto { get; set; }		

	public int? ExIdSku { get; set; }		

		[MaxLength(60)]
	public string CodItemFiscal { get; set; }		

		[Precision(19)]
		[Scale(6)]
	public decimal? QtdeComercial { get; set; }		

		/// <summary>
		/// Precision(13) with Scale(2) describes 13 digits with 2 after the point, so the largest
		/// value is 99,999,999,999.99; the quantity's 19 and 6 leave room for finer fractions.
		/// </summary>
		[Precision(13)]
		[Scale(2)]
	public decimal? Aliquota_ST { get; set; }		

		[Precision(13)]
		[Scale(2)]
	public decimal? Aliquota_FCP_ST { get; set; }		

		[Precision(13)]
		[Scale(2)]
	public decimal? ValorBaseImposto_ST { get; set; }		

		[Precision(13)]
		[Scale(2)]
	public decimal? ValorBaseImposto_FCP_ST { get; set; }		

		[Precision(13)]
		[Scale(2)]
	public decimal? ValorImposto_ST { get; set; }		

		[Precision(13)]
		[Scale(2)]
	public decimal? ValorImposto_FCP_ST { get; set; }		
	}
}
#pragma warning restore 1591
