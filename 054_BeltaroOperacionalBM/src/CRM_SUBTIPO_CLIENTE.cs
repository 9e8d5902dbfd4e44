/*
 * Maps the LX_CRM.CRM_SUBTIPO_CLIENTE table for Entity Framework 6, with each row a subdivision of
 * one CRM_TIPO_CLIENTE. A row holds two required foreign keys, one to TBC_BANDEIRA_REDE and one to
 * CRM_TIPO_CLIENTE, and many CRM_PFJ rows can reference it.
 * CRM_TIPO_CLIENTE.CRM_SUBTIPO_CLIENTE_LISTA is the other end of the type link.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
	/// <summary>
	/// Objeto de NEGOCIO referente à tabela "CRM_SUBTIPO_CLIENTE"
	/// </summary>
	[Audit(AuditType.None)][Table("CRM_SUBTIPO_CLIENTE", Schema="LX_CRM")]
	public class CRM_SUBTIPO_CLIENTE : IBeltaro
	{
		#region [Propriedades Src]

		[Column("ID_BELTARO", TypeName = "int", Order = 0)]
		[Required]
		public int ID_BELTARO { get; set; }

		[Column("ID_BANDEIRA_REDE", TypeName = "int", Order = 1)]
		[Required]
		[ForeignKey("TBC_BANDEIRA_REDE")]
		[Precision(10)]
		public int ID_BANDEIRA_REDE { get; set; }

		[Key]
		[Column("ID_CRM_SUBTIPO_CLIENTE", TypeName = "int", Order = 2)]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required]
		[Display(Name = "Id Crm Subtipo Cliente")]
		public int ID_CRM_SUBTIPO_CLIENTE { get; set; }

		/// <summary>
		/// ForeignKey names the CRM_TIPO_CLIENTE navigation below, and the non-nullable int makes
		/// the parent type required, so a subtype cannot be saved without one.
		/// </summary>
		[Column("ID_CRM_TIPO_CLIENTE", TypeName = "int", Order = 3)]
		[Required]
		[Display(Name = "Id Crm Tipo Cliente")]
		[ForeignKey("CRM_TIPO_CLIENTE")]
		public int ID_CRM_TIPO_CLIENTE { get; set; }

		[Column("DESC_SUBTIPO_CLIENTE", TypeName = "varchar", Order = 4)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(60)]
		public string DESC_SUBTIPO_CLIENTE { get; set; }
		#endregion

		#region [Propriedades]
		/// <summary>
		/// The two required references are set separately, so nothing in this class makes the
		/// subtype's ID_BANDEIRA_REDE match that of its CRM_TIPO_CLIENTE.
		/// </summary>
		public virtual TBC_BANDEIRA_REDE TBC_BANDEIRA_REDE { get; set; }
		public virtual CRM_TIPO_CLIENTE CRM_TIPO_CLIENTE { get; set; }
		[InverseProperty("CRM_SUBTIPO_CLIENTE")]
		public virtual ICollection<CRM_PFJ> CRM_PFJ_LISTA { get; set; }
		#endregion
	}

	#region [Mapeamento CRM_SUBTIPO_CLIENTE]
	public class CRM_SUBTIPO_CLIENTEConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<CRM_SUBTIPO_CLIENTE>
	{
		public CRM_SUBTIPO_CLIENTEConfiguration()
		{
		}	//CRM_SUBTIPO_CLIENTEConfiguration
	}
	#endregion
}
