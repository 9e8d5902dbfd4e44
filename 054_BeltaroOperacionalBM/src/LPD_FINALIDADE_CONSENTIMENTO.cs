namespace Beltaro.Operacional.BM
{
	using Beltaro.Tools;
	using System;
	using System.Data.Entity.ModelConfiguration;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	
	/// <summary>
	/// Consetimento que foi dado relacionado a finalidade
	/// </summary>
	[AuditAttribute(AuditType.Disable)]
	[Table("LPD_FINALIDADE_CONSENTIMENTO", Schema = "LX_LPD")]
	public class LPD_FINALIDADE_CONSENTIMENTO : IBeltaro
	{
		/// <summary>
		/// ID Beltaro
		/// </summary>
		[Column("ID_BELTARO", TypeName = "int", Order = 0)]
		[Required(AllowEmptyStrings = false)]
		[Precision(10)]
		public int ID_BELTARO {get; set;} 
		
		/// <summary>
		/// Id Finalidade Consentimento
		/// </summary>
		[Key]
		[Column("ID_FINALIDADE_CONSENTIMENTO", TypeName = "bigint", Order = 1)]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required(AllowEmptyStrings = false)]
		[Precision(19)]
		public long ID_FINALIDADE_CONSENTIMENTO {get; set;} 
		
		/// <summary>
		/// ID Finalidade
		/// </summary>
		[Column("ID_FINALIDADE", TypeName = "bigint", Order = 2)]
		[Required(AllowEmptyStrings = false)]
		[ForeignKey("LPD_FINALIDADE")]
		[Precision(19)]
		public long ID_FINALIDADE {get; set;} 
		
		/// <summary>
		/// Consentido
		/// </summary>
		[Column("CONSENTIDO", TypeName = "bit", Order = 3)]
		[Required(AllowEmptyStrings = false)]
		[Precision(1)]
		public bool CONSENTIDO {get; set;} 
		
		/// <summary>
		/// Data Atualização
		/// </summary>
		[Column("DATA_ATUALIZACAO", TypeName = "datetime", Order = 4)]
		[Required(AllowEmptyStrings = false)]
		[Precision(23), Scale(3)]
		public System.DateTime DATA_ATUALIZACAO {get; set;} 
		
		/// <summary>
		/// Id Crm Pfj Dados
		/// </summary>
		[Column("ID_CRM_PFJ", TypeName = "bigint", Order = 5)]
		[Required(AllowEmptyStrings = false)]
		[Display(Name = "Id Crm Pfj Dados")]
		public long ID_CRM_PFJ {get; set;} 
		
		/// <summary>
		/// Data do Evento
		/// </summary>
		[Column("DATA_EVENTO", TypeName = "datetime", Order = 6)]
		public DateTime? DATA_EVENTO {get; set;} 
		
		/// <summary>
		/// Termo Vinculado
		/// </summary>
		[Column("TERMO_VINCULADO ", TypeName = "bit", Order = 7)]
		public bool? TERMO_VINCULADO {get; set;} 
		
		/// <summary>
		/// Termo Visualizado
		/// </summary>
		[Column("TERMO_VISUALIZADO", TypeName = "bit", Order = 8)]
		public bool? TERMO_VISUALIZADO {get; set;} 
		
		/// <summary>
		/// Navigation for ID_FINALIDADE. That key is required and non-nullable, so every consent
		/// must belong to an existing purpose. ID_FINALIDADE_CONSENTIMENTO is identity-generated,
		/// so any value set before insert is ignored. The column name for TERMO_VINCULADO has a
		/// trailing space, and it must match the database column exactly as written. ID_CRM_PFJ has
		/// no navigation property here, so EF does not check it as a relationship.
		/// </summary>
		public virtual LPD_FINALIDADE LPD_FINALIDADE {get; set;} 
	}
	
	
	/// <summary>
	/// No fluent configuration; the mapping comes from the attributes.
	/// </summary>
	public class LPD_FINALIDADE_CONSENTIMENTOConfiguration : EntityTypeConfiguration<LPD_FINALIDADE_CONSENTIMENTO>
	{
		/// <summary>
		/// Empty on purpose.
		/// </summary>
		public LPD_FINALIDADE_CONSENTIMENTOConfiguration()
		{
		}
	}
}
