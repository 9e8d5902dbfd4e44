/*
 * Maps the LX_CRM.CRM_ESCOLARIDADE lookup table for Entity Framework 6: an identity key and a
 * description that many CRM_PFJ rows can point to, with no TBC_BANDEIRA_REDE owner.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
	/// <summary>
	/// Objeto de NEGOCIO referente à tabela "CRM_ESCOLARIDADE"
	/// </summary>
	[Audit(AuditType.None)][Table("CRM_ESCOLARIDADE", Schema="LX_CRM")]
	public class CRM_ESCOLARIDADE : IBeltaro
	{
		#region [Propriedades Src]

		[Column("ID_BELTARO", TypeName = "int", Order = 0)]
		[Required]
		public int ID_BELTARO { get; set; }

		/// <summary>
		/// Identity means the database assigns the key on insert and EF6 reads it back after
		/// SaveChanges, so a value set here before adding the entity is not stored.
		/// </summary>
		[Key]
		[Column("ID_CRM_ESCOLARIDADE", TypeName = "int", Order = 1)]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required]
		[Display(Name = "Id Crm Escolaridade")]
		public int ID_CRM_ESCOLARIDADE { get; set; }

		[Column("DESC_ESCOLARIDADE", TypeName = "varchar", Order = 2)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(60)]
		public string DESC_ESCOLARIDADE { get; set; }
		#endregion

		#region [Propriedades]
		/// <summary>
		/// Paired by InverseProperty with the CRM_ESCOLARIDADE navigation on CRM_PFJ; being
		/// virtual, it can be lazy-loaded when EF6 proxies are enabled.
		/// </summary>
		[InverseProperty("CRM_ESCOLARIDADE")]
		public virtual ICollection<CRM_PFJ> CRM_PFJ_LISTA { get; set; }
		#endregion
	}

	#region [Mapeamento CRM_ESCOLARIDADE]
	public class CRM_ESCOLARIDADEConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<CRM_ESCOLARIDADE>
	{
		public CRM_ESCOLARIDADEConfiguration()
		{
		}	//CRM_ESCOLARIDADEConfiguration
	}
	#endregion
}
