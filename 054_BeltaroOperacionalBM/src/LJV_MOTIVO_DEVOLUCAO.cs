/*
 * Maps LX_LJV.LJV_MOTIVO_DEVOLUCAO, a return reason with a code, a description and two flags, to
 * an Entity Framework 6 entity that implements IBeltaro. Three collections reach the rows that
 * reference a reason, and the empty configuration class leaves the mapping to the attributes.
 */
namespace Beltaro.Operacional.BM
{
	using Beltaro.Tools;
	using System.Data.Entity.ModelConfiguration;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;

	[Audit(AuditType.Update)]
	[Table("LJV_MOTIVO_DEVOLUCAO", Schema = "LX_LJV")]
	public class LJV_MOTIVO_DEVOLUCAO : IBeltaro
	{
		[Column("ID_BELTARO", Order = 0, TypeName="int")]
		[Required()]
		public int ID_BELTARO { get; set; }
		/// <summary>
		/// The key is a smallint identity filled by the database on insert.
		/// </summary>
		[Key]
		[Column("ID_MOTIVO_DEVOLUCAO", Order = 1, TypeName="smallint")]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required()]
		[Precision(5)]
		public short ID_MOTIVO_DEVOLUCAO { get; set; }
		/// <summary>
		/// Null fails validation, but an empty code passes.
		/// </summary>
		[Column("COD_MOTIVO_DEVOLUCAO", Order = 2, TypeName="varchar")]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(5)]
		public string COD_MOTIVO_DEVOLUCAO { get; set; }
		[Column("DESC_MOTIVO_DEVOLUCAO", Order = 3, TypeName="varchar")]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(60)]
		public string DESC_MOTIVO_DEVOLUCAO { get; set; }
		/// <summary>
		/// Both flags are non-null bit columns, so an unset value is saved as false.
		/// </summary>
		[Column("APROVACAO_GERENTE", Order = 4, TypeName="bit")]
		[Required()]
		[Precision(1)]
		public bool APROVACAO_GERENTE { get; set; }
		[Column("INATIVO", Order = 5, TypeName="bit")]
		[Required()]
		[Precision(1)]
		public bool INATIVO { get; set; }
		/// <summary>
		/// Each InverseProperty pairs a collection with the referencing entity's
		/// LJV_MOTIVO_DEVOLUCAO property.
		/// </summary>
		[InverseProperty("LJV_MOTIVO_DEVOLUCAO")]
		public virtual ICollection<CRM_CARGA_LOJA_VENDA> CRM_CARGA_LOJA_VENDA_LISTA { get; set; }
		[InverseProperty("LJV_MOTIVO_DEVOLUCAO")]
		public virtual ICollection<LJV_ATENDIMENTO> LJV_ATENDIMENTO_LISTA { get; set; }
		[InverseProperty("LJV_MOTIVO_DEVOLUCAO")]
		public virtual ICollection<LJV_MOTIVO_DEVOLUCAO_BANDEIRA> LJV_MOTIVO_DEVOLUCAO_BANDEIRA_LISTA { get; set; }
	}




	public class LJV_MOTIVO_DEVOLUCAOConfiguration : EntityTypeConfiguration<LJV_MOTIVO_DEVOLUCAO>
	{
		public LJV_MOTIVO_DEVOLUCAOConfiguration()
		{
			
		}
	}
}
