/*
 * NFOrigem is the EF parent row for a note, keyed by the generated IDNF, with two child lists,
 * coupons and related notes, each filled through the child's IDNFOrigem key.
 */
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
    using System.Collections.Generic;

	public class NFOrigem
	{
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Display(Name = "ID NFCupomRelacionada")]
	public long IDNF { get; set; }		

	public bool IndicaSaida { get; set; }		

		[MaxLength(50)]
	public string ChaveAcessoNf { get; set; }		

		[MaxLength(1000)]
	public string Mensagem { get; set; }		

		/// <summary>
		/// InverseProperty ties this list to NFCupom.NFOrigem, so EF builds one relationship from
		/// both ends instead of two; NFRelacionadas_LISTA does the same with NFRelacionadas.
		/// </summary>
		[InverseProperty("NFOrigem")]
	public virtual ICollection<NFCupom> NFCupom_LISTA { get; set; }		

		[InverseProperty("NFOrigem")]
	public virtual ICollection<NFRelacionadas> NFRelacionadas_LISTA { get; set; }		
	}

	public class NFOrigemConfiguration : EntityTypeConfiguration<NFOrigem>
	{
		public NFOrigemConfiguration()
		{
	
		}
	}
}
#pragma warning restore 1591
