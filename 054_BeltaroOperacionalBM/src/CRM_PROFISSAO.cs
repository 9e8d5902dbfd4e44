/*
 * Maps the LX_CRM.CRM_PROFISSAO lookup table for Entity Framework 6: an identity key and a
 * description of up to 60 characters that many CRM_PFJ rows can reference, with no
 * TBC_BANDEIRA_REDE owner.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
	/// <summary>
	/// Objeto de NEGOCIO referente à tabela "CRM_PROFISSAO"
	/// </summary>
	[Audit(AuditType.None)][Table("CRM_PROFISSAO", Schema="LX_CRM")]
	public class CRM_PROFISSAO : IBeltaro
	{
		#region [Propriedades Src]

		[Column("ID_BELTARO", TypeName = "int", Order = 0)]
		[Required]
		public int ID_BELTARO { get; set; }

		/// <summary>
		/// The database fills this identity on insert, so a new entity keeps 0 here until
		/// SaveChanges reads the generated value back.
		/// </summary>
		[Key]
		[Column("ID_CRM_PROFISSAO", TypeName = "int", Order = 1)]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required]
		[Display(Name = "Id Crm Profissao")]
		public int ID_CRM_PROFISSAO { get; set; }

		[Column("DESC_PROFISSAO", TypeName = "varchar", Order = 2)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(60)]
		public string DESC_PROFISSAO { get; set; }
		#endregion

		#region [Propriedades]
		/// <summary>
		/// InverseProperty pairs this collection with the CRM_PROFISSAO navigation on CRM_PFJ, so
		/// each CRM_PFJ that points at this row shows up in the list.
		/// </summary>
		[InverseProperty("CRM_PROFISSAO")]
		public virtual ICollection<CRM_PFJ> CRM_PFJ_LISTA { get; set; }
		#endregion
	}

	#region [Mapeamento CRM_PROFISSAO]
	public class CRM_PROFISSAOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<CRM_PROFISSAO>
	{
		public CRM_PROFISSAOConfiguration()
		{
		}	//CRM_PROFISSAOConfiguration
	}
	#endregion
}
