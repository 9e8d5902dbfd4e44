/*
 * NFCupom is an EF row for a fiscal coupon tied to an NFOrigem parent through IDNFOrigem;
 * NFCupomConfiguration adds no fluent rules.
 */
#pragma warning disable 1591

namespace Beltaro.Administrativo.BM
{
	using System;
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

	public class NFCupom
	{
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Display(Name = "ID NFCupom")]
	public int IDNFCupomReferenciado { get; set; }		

		/// <summary>
		/// ForeignKey names the NFOrigem navigation below, so this long must match an
		/// NFOrigem.IDNF, and because it is non-nullable every coupon needs a parent.
		/// </summary>
		[Display(Name = "ID NFCupomRelacionada")]
		[ForeignKey("NFOrigem")]
	public long IDNFOrigem { get; set; }		

		[MaxLength(2)]
	public string CodModeloFiscal { get; set; }		

	public DateTime? DataEmissaoCupom { get; set; }		

		[MaxLength(40)]
	public string DescModeloFiscal { get; set; }		

	public int? IdModeloFiscal { get; set; }		

		[MaxLength(40)]
	public string LxTipoNfRelacao { get; set; }		

		[MaxLength(20)]
	public string NumeroCoo { get; set; }		

		[MaxLength(5)]
	public string NumeroCupom { get; set; }		

	public long? IDAtendimento { get; set; }		

	/// <summary>
	/// Virtual lets EF proxies lazy-load the parent when lazy loading is on; it pairs with
	/// NFOrigem.NFCupom_LISTA.
	/// </summary>
	public virtual NFOrigem NFOrigem { get; set; }
	}

	public class NFCupomConfiguration : EntityTypeConfiguration<NFCupom>
	{
		public NFCupomConfiguration()
		{
	
		}
	}
}
#pragma warning restore 1591
