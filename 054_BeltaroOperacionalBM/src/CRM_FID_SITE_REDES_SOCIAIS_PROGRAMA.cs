namespace Beltaro.Operacional.BM
{
	using Beltaro.Tools;
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;

	// Classe de entidade para a tabela "CRM_FID_SITE_REDES_SOCIAIS_PROGRAMA"
	[Audit]
	[Table("CRM_FID_SITE_REDES_SOCIAIS_PROGRAMA", Schema = "LX_CRM")]
	public class CRM_FID_SITE_REDES_SOCIAIS_PROGRAMA : IBeltaro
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

		// Campo "ID_FID_SITE_REDE_SOCIAL: Código sequencial, identificador único da tabela de rede social do sitema de fidelidade."
		[Key]
		[Required]
		[Precision(10)]
		[Column("ID_FID_SITE_REDE_SOCIAL", Order = 2, TypeName = "int")]
		[ForeignKey("CRM_FID_SITE_REDE_SOCIAL")]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public Int32 ID_FID_SITE_REDE_SOCIAL { get; set; }

		// Campo "URL: URL da rede social."
		[Required(AllowEmptyStrings = true)]
		[Column("URL", Order = 3, TypeName = "varchar(max)")]
		public String URL { get; set; }

		// Campo "ATIVO: Indica se o campo está ou não ativo para o programa."
		[Required]
		[Precision(1)]
		[Column("ATIVO", Order = 4, TypeName = "bit")]
		public Boolean ATIVO { get; set; }

		#endregion

		#region Navegação

		// Relação "CRM_FID_SITE_REDES_SOCIAIS_PROGRAMA_FK"
		public virtual CRM_FID_SITE_REDE_SOCIAL CRM_FID_SITE_REDE_SOCIAL { get; set; }

		// Relação "CRM_FID_SITE_REDES_SOCIAIS_PROGRAMA_FK_PREMIO"
		public virtual CRM_FID_PROGRAMA CRM_FID_PROGRAMA { get; set; }
		
		#endregion
	}

	/// <summary>
	/// Configuration class for programme links. The key is programme plus social network, in column
	/// order 1 and 2, so each programme has at most one URL per network. A second row for the same
	/// pair collides with the existing key.
	/// </summary>
	public class CRM_FID_SITE_REDES_SOCIAIS_PROGRAMAConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<CRM_FID_SITE_REDES_SOCIAIS_PROGRAMA>
	{
		/// <summary>
		/// The constructor is empty on purpose, so the mapping comes entirely from the attributes.
		/// Both key parts are set by the caller. URL accepts an empty string, but null fails
		/// validation. ATIVO switches a link off without deleting the row.
		/// </summary>
		public CRM_FID_SITE_REDES_SOCIAIS_PROGRAMAConfiguration()
		{
		}
	}
}
