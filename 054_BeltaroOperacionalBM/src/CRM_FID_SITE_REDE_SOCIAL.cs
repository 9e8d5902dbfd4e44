namespace Beltaro.Operacional.BM
{
	using Beltaro.Tools;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;

	// Classe de entidade para a tabela "CRM_FID_SITE_REDE_SOCIAL"
	[Audit]
	[Table("CRM_FID_SITE_REDE_SOCIAL", Schema = "LX_CRM")]
	public class CRM_FID_SITE_REDE_SOCIAL : IBeltaro
	{
		#region Campos

		// Campo "ID_BELTARO: Identificador do cliente na base de dados do Beltaro."
		[Required]
		[Column("ID_BELTARO", Order = 0, TypeName = "int")]
		public Int32 ID_BELTARO { get; set; }

		// Campo "ID_FID_SITE_REDE_SOCIAL: Código sequencial, identificador único da tabela de rede social do sitema de fidelidade."
		[Key]
		[Required]
		[Precision(10)]
		[Column("ID_FID_SITE_REDE_SOCIAL", Order = 1, TypeName = "int")]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public Int32 ID_FID_SITE_REDE_SOCIAL { get; set; }

		// Campo "DESC_REDE_SOCIAL: Descrição a rede social."
		[Required(AllowEmptyStrings = true)]
		[MaxLength(50)]
		[Column("DESC_REDE_SOCIAL", Order = 2, TypeName = "varchar")]
		public String DESC_REDE_SOCIAL { get; set; }

		#endregion

		#region Navegação

		// Relação "CRM_FID_SITE_REDES_SOCIAIS_PROGRAMA_FK"
		[InverseProperty("CRM_FID_SITE_REDE_SOCIAL")]
		public virtual ICollection<CRM_FID_SITE_REDES_SOCIAIS_PROGRAMA> CRM_FID_SITE_REDES_SOCIAIS_PROGRAMA_LISTA { get; set; }

		#endregion
	}

	/// <summary>
	/// Configuration class for social networks. The constructor adds no fluent rules, so the
	/// attributes define the mapping. ID_FID_SITE_REDE_SOCIAL is identity-generated. The
	/// per-programme link rows use it as part of their composite key, so a network must exist
	/// before any programme can link to it.
	/// </summary>
	public class CRM_FID_SITE_REDE_SOCIALConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<CRM_FID_SITE_REDE_SOCIAL>
	{
		/// <summary>
		/// No fluent mapping is added here.
		/// </summary>
		public CRM_FID_SITE_REDE_SOCIALConfiguration()
		{
		}
	}
}
