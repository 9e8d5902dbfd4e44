/*
 * NFRelacionadas is an EF row for another note linked to an NFOrigem, storing its access key,
 * issuer tax number, model, date, number and series; NFRelacionadasConfiguration adds no fluent
 * rules.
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

	public class NFRelacionadas
	{
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Display(Name = "ID NFRelacionada")]
	public int IDNFRelacionada { get; set; }		

		/// <summary>
		/// As with NFCupom.IDNFOrigem, this non-nullable key names the NFOrigem navigation and must
		/// match an NFOrigem.IDNF, which makes the parent required.
		/// </summary>
		[Display(Name = "ID NFCupomRelacionada")]
		[ForeignKey("NFOrigem")]
	public long IDNFOrigem { get; set; }		

		[MaxLength(50)]
	public string ChaveAcessoNf { get; set; }		

		/// <summary>
		/// MaxLength(14) caps the issuer number at 14 characters, while ChaveAcessoNf allows 50 and
		/// NumeroNf 20.
		/// </summary>
		[MaxLength(14)]
	public string CnpjEmitenteNf { get; set; }		

		[MaxLength(2)]
	public string CodModeloFiscal { get; set; }		

	public DateTime? DataEmissaoNf { get; set; }		

		[MaxLength(40)]
	public string DescModeloFiscal { get; set; }		

	public int? IdModeloFiscal { get; set; }		

	public int? IdPfj { get; set; }		

		[MaxLength(20)]
	public string NumeroNf { get; set; }		

		[MaxLength(5)]
	public string SerieNf { get; set; }		

	public long? IDAtendimento { get; set; }		

	public virtual NFOrigem NFOrigem { get; set; }
	}

	public class NFRelacionadasConfiguration : EntityTypeConfiguration<NFRelacionadas>
	{
		public NFRelacionadasConfiguration()
		{
	
		}
	}
}
#pragma warning restore 1591
