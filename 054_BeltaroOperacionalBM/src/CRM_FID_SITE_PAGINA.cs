namespace Beltaro.Operacional.BM
{
	using Beltaro.Tools;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;

	// Classe de entidade para a tabela "CRM_FID_SITE_PAGINA"
	[Audit]
	[Table("CRM_FID_SITE_PAGINA", Schema = "LX_CRM")]
	public class CRM_FID_SITE_PAGINA : IBeltaro
	{
		#region Campos

		// Campo "ID_BELTARO: Identificador do cliente na base de dados do Beltaro."
		[Required]
		[Column("ID_BELTARO", Order = 0, TypeName = "int")]
		public Int32 ID_BELTARO { get; set; }

		// Campo "ID_FID_SITE_PAGINA: Código sequencial, identificador único da página de site."
		[Key]
		[Required]
		[Precision(10)]
		[Column("ID_FID_SITE_PAGINA", Order = 1, TypeName = "int")]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public Int32 ID_FID_SITE_PAGINA { get; set; }

		// Campo "DESC_PAGINA: Descrição da página do site."
		[Required(AllowEmptyStrings = true)]
		[MaxLength(50)]
		[Column("DESC_PAGINA", Order = 2, TypeName = "varchar")]
		public String DESC_PAGINA { get; set; }

		#endregion

		#region Navegação

		// Relação "CRM_FID_SITE_PAGINA_FK"
		[InverseProperty("CRM_FID_SITE_PAGINA")]
		public virtual ICollection<CRM_FID_SITE_PAGINA_CONTEUDO> CRM_FID_SITE_PAGINA_CONTEUDO_LISTA { get; set; }

		#endregion
	}

	/// <summary>
	/// Configuration class for site pages. The constructor adds no fluent rules, so the mapping
	/// comes entirely from the attributes. ID_FID_SITE_PAGINA is an identity column assigned on
	/// insert. Content rows point to it through their own non-generated key part, so a page has to
	/// be saved before content rows can refer to its ID.
	/// </summary>
	public class CRM_FID_SITE_PAGINAConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<CRM_FID_SITE_PAGINA>
	{
		/// <summary>
		/// No fluent mapping is added here.
		/// </summary>
		public CRM_FID_SITE_PAGINAConfiguration()
		{
		}
	}
}
