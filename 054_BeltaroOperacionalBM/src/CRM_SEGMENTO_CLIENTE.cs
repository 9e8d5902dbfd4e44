/*
 * Maps the LX_CRM.CRM_SEGMENTO_CLIENTE table for Entity Framework 6: a lookup row with an identity
 * key and a description, owned by one TBC_BANDEIRA_REDE and referenced by many CRM_PFJ rows. The
 * empty configuration class leaves the whole mapping to the attributes.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
	/// <summary>
	/// Objeto de NEGOCIO referente à tabela "CRM_SEGMENTO_CLIENTE"
	/// </summary>
	[Audit(AuditType.None)][Table("CRM_SEGMENTO_CLIENTE", Schema="LX_CRM")]
	public class CRM_SEGMENTO_CLIENTE : IBeltaro
	{
		#region [Propriedades Src]

		[Column("ID_BELTARO", TypeName = "int", Order = 0)]
		[Required]
		public int ID_BELTARO { get; set; }

		/// <summary>
		/// ForeignKey names the TBC_BANDEIRA_REDE navigation, and the non-nullable int makes the
		/// owner required; the key (Order 2) follows this column, as it does in the other owned
		/// lookup tables.
		/// </summary>
		[Column("ID_BANDEIRA_REDE", TypeName = "int", Order = 1)]
		[Required]
		[ForeignKey("TBC_BANDEIRA_REDE")]
		[Precision(10)]
		public int ID_BANDEIRA_REDE { get; set; }

		[Key]
		[Column("ID_CRM_SEGMENTO_CLIENTE", TypeName = "int", Order = 2)]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required]
		[Display(Name = "Id Crm Segmento Cliente")]
		public int ID_CRM_SEGMENTO_CLIENTE { get; set; }

		[Column("DESC_SEGMENTO_CLIENTE", TypeName = "varchar", Order = 3)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(60)]
		public string DESC_SEGMENTO_CLIENTE { get; set; }
		#endregion

		#region [Propriedades]
		public virtual TBC_BANDEIRA_REDE TBC_BANDEIRA_REDE { get; set; }
		/// <summary>
		/// InverseProperty pairs this collection with the CRM_SEGMENTO_CLIENTE navigation on
		/// CRM_PFJ, so EF6 maps a single relationship.
		/// </summary>
		[InverseProperty("CRM_SEGMENTO_CLIENTE")]
		public virtual ICollection<CRM_PFJ> CRM_PFJ_LISTA { get; set; }
		#endregion
	}

	#region [Mapeamento CRM_SEGMENTO_CLIENTE]
	public class CRM_SEGMENTO_CLIENTEConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<CRM_SEGMENTO_CLIENTE>
	{
		public CRM_SEGMENTO_CLIENTEConfiguration()
		{
		}	//CRM_SEGMENTO_CLIENTEConfiguration
	}
	#endregion
}
