/*
 * Maps the LX_LCF table pairing a payment type with an operation purpose, plus a required
 * integration service type stored as tinyint. The int key is supplied by the caller. Because every
 * column is a non-nullable value type, Required never rejects a row; an unset column simply holds
 * 0.
 */
namespace Beltaro.Federado.BM {
  using Beltaro.Tools;
  using System.ComponentModel.DataAnnotations;
  using System.ComponentModel.DataAnnotations.Schema;
  using System.Data.Entity.ModelConfiguration;

  [Audit(AuditType.None)]
  [Table("LCF_TIPO_PGTO_OPERACAO_FINALIDADE",Schema="LX_LCF")]
    public class LCF_TIPO_PGTO_OPERACAO_FINALIDADE{

	/// <summary>
	/// ID_TIPO_PGTO_OPERACAO_FINALIDADE
	/// </summary>
	[Key]
	[Column("ID_TIPO_PGTO_OPERACAO_FINALIDADE",TypeName="int",Order=0)]
	[DatabaseGenerated(DatabaseGeneratedOption.None)]
	[Required]
	[Display(Name = "Id Lcf Tipo Pgto Operacao Finalidade")]
	public int ID_TIPO_PGTO_OPERACAO_FINALIDADE { get; set; }


	 /// <summary>
	/// LX_ID_TIPO_PGTO
	/// </summary>
	[Column("LX_ID_TIPO_PGTO",TypeName="tinyint",Order=1)]
	[Required]
			[ForeignKey("LJV_TIPO_PGTO")]
	[Precision(3)]
	public byte LX_ID_TIPO_PGTO { get; set; }


	 /// <summary>
	/// ID_OPERACAO_FINALIDADE
	/// </summary>
	[Column("ID_OPERACAO_FINALIDADE",TypeName="int",Order=2)]
	[Required]
			[ForeignKey("LCF_OPERACAO_FINALIDADE")]
	public int ID_OPERACAO_FINALIDADE { get; set; }


	 /// <summary>
	/// LX_TIPO_ATENDIMENTO_INTEGRACAO
	/// </summary>
	[Column("LX_TIPO_ATENDIMENTO_INTEGRACAO",TypeName="tinyint",Order=3)]
	[Required]
	public byte LX_TIPO_ATENDIMENTO_INTEGRACAO { get; set; }

	#region ASSOCIACAO
		/// <summary>
		/// Each navigation is joined to its key by the ForeignKey attribute on that key;
		/// LX_TIPO_ATENDIMENTO_INTEGRACAO has no such link.
		/// </summary>
		public virtual LCF_OPERACAO_FINALIDADE LCF_OPERACAO_FINALIDADE { get; set; }
		public virtual LJV_TIPO_PGTO LJV_TIPO_PGTO { get; set; }

	#endregion
}
/// <summary>
/// Empty, so the attributes alone drive the mapping.
/// </summary>
public class LCF_TIPO_PGTO_OPERACAO_FINALIDADEConfiguration : EntityTypeConfiguration<LCF_TIPO_PGTO_OPERACAO_FINALIDADE>
{
public LCF_TIPO_PGTO_OPERACAO_FINALIDADEConfiguration()
  {
  }
}
}
