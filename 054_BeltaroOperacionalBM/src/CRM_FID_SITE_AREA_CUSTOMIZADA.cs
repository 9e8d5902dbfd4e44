namespace Beltaro.Operacional.BM
{
	using Beltaro.Tools;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;

	// Classe de entidade para a tabela "CRM_FID_SITE_AREA_CUSTOMIZADA"
	[Audit]
	[Table("CRM_FID_SITE_AREA_CUSTOMIZADA", Schema = "LX_CRM")]
	public class CRM_FID_SITE_AREA_CUSTOMIZADA : IBeltaro
	{
		#region Campos

		// Campo "ID_BELTARO: Identificador do cliente na base de dados do Beltaro."
		[Required]
		[Column("ID_BELTARO", Order = 0, TypeName = "int")]
		public Int32 ID_BELTARO { get; set; }

		// Campo "ID_FID_SITE_AREA_CUSTOMIZADA: Código sequencial, identificador único da área customizada."
		[Key]
		[Required]
		[Precision(10)]
		[Column("ID_FID_SITE_AREA_CUSTOMIZADA", Order = 1, TypeName = "int")]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public Int32 ID_FID_SITE_AREA_CUSTOMIZADA { get; set; }

		// Campo "DESC_AREA_CUSTOMIZADA: Descrição da área customizada."
		[Required(AllowEmptyStrings = true)]
		[MaxLength(50)]
		[Column("DESC_AREA_CUSTOMIZADA", Order = 2, TypeName = "varchar")]
		public String DESC_AREA_CUSTOMIZADA { get; set; }

		#endregion

		#region Navegação

		// Relação "CRM_FID_SITE_AREA_CUSTOMIZADA_FK"
		[InverseProperty("CRM_FID_SITE_AREA_CUSTOMIZADA")]
		public virtual ICollection<CRM_FID_SITE_PAGINA_CONTEUDO> CRM_FID_SITE_PAGINA_CONTEUDO_LISTA { get; set; }

		#endregion
	}

	/// <summary>
	/// Configuration class for this entity. The constructor adds no fluent rules, so the table,
	/// key, identity and column types all come from the attributes on the entity. The identity key
	/// means the database assigns the ID on insert, and any value set before saving is ignored.
	/// DESC_AREA_CUSTOMIZADA accepts an empty string, but null fails validation.
	/// </summary>
	public class CRM_FID_SITE_AREA_CUSTOMIZADAConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<CRM_FID_SITE_AREA_CUSTOMIZADA>
	{
		/// <summary>
		/// No fluent mapping is added here.
		/// </summary>
		public CRM_FID_SITE_AREA_CUSTOMIZADAConfiguration()
		{
		}
	}
}
