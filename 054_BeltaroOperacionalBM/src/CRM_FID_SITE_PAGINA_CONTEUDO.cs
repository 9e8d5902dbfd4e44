namespace Beltaro.Operacional.BM
{
	using Beltaro.Tools;
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;

	// Classe de entidade para a tabela "CRM_FID_SITE_PAGINA_CONTEUDO"
	[Audit]
	[Table("CRM_FID_SITE_PAGINA_CONTEUDO", Schema = "LX_CRM")]
	public class CRM_FID_SITE_PAGINA_CONTEUDO : IBeltaro
	{
		#region Campos

		// Campo "ID_BELTARO: Identificador do cliente na base de dados do Beltaro."
		[Required]
		[Column("ID_BELTARO", Order = 0, TypeName = "int")]
		public Int32 ID_BELTARO { get; set; }

		// Campo "ID_FID_PROGRAMA: Código sequencial, identificador único do programa."
		[Key]
		[Required]
		[Precision(10)]
		[Column("ID_FID_PROGRAMA", Order = 1, TypeName = "int")]
		[ForeignKey("CRM_FID_PROGRAMA")]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public Int32 ID_FID_PROGRAMA { get; set; }

		// Campo "ID_FID_SITE_PAGINA: Código sequencial, identificador único da página do site."
		[Key]
		[Required]
		[Precision(10)]
		[Column("ID_FID_SITE_PAGINA", Order = 2, TypeName = "int")]
		[ForeignKey("CRM_FID_SITE_PAGINA")]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public Int32 ID_FID_SITE_PAGINA { get; set; }

		// Campo "ID_FID_SITE_AREA_CUSTOMIZADA: Código sequencial, identificador único da área customizada."
		[Key]
		[Required]
		[Precision(10)]
		[Column("ID_FID_SITE_AREA_CUSTOMIZADA", Order = 3, TypeName = "int")]
		[ForeignKey("CRM_FID_SITE_AREA_CUSTOMIZADA")]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public Int32 ID_FID_SITE_AREA_CUSTOMIZADA { get; set; }

		// Campo "CONTEUDO: Conteúdo da área customizada da página."
		[Required(AllowEmptyStrings = true)]
		[Column("CONTEUDO", Order = 4, TypeName = "varchar(max)")]
		public String CONTEUDO { get; set; }

		// Campo "ATIVO: Indica se a área customizada está ou não ativa para a página."
		[Required]
		[Precision(1)]
		[Column("ATIVO", Order = 5, TypeName = "bit")]
		public Boolean ATIVO { get; set; }

		#endregion

		#region Navegação

		// Relação "CRM_FID_SITE_AREA_CUSTOMIZADA_FK"
		public virtual CRM_FID_SITE_AREA_CUSTOMIZADA CRM_FID_SITE_AREA_CUSTOMIZADA { get; set; }

		// Relação "CRM_FID_SITE_PAGINA_FK"
		public virtual CRM_FID_SITE_PAGINA CRM_FID_SITE_PAGINA { get; set; }

		// Relação "CRM_FID_SITE_PAGINA_CONTEUDO_FK"
		public virtual CRM_FID_PROGRAMA CRM_FID_PROGRAMA { get; set; }

		#endregion
	}

	/// <summary>
	/// Configuration class for the content entity. The key is composite: programme, page and custom
	/// area, in column order 1 to 3. EF6 needs that order to match composite keys when an entity is
	/// found by key.
	/// </summary>
	public class CRM_FID_SITE_PAGINA_CONTEUDOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<CRM_FID_SITE_PAGINA_CONTEUDO>
	{
		/// <summary>
		/// The constructor is empty on purpose, so the mapping rests entirely on the attributes.
		/// None of the key columns is generated, so the caller must set all three. Reusing an
		/// existing triple collides with the existing row. CONTEUDO accepts an empty string, but
		/// null fails validation.
		/// </summary>
		public CRM_FID_SITE_PAGINA_CONTEUDOConfiguration()
		{
		}
	}
}
