/*
 * Maps the LX_CRM.CRM_TIPO_CLIENTE table for Entity Framework 6 as a lookup row owned by one
 * TBC_BANDEIRA_REDE. It is the parent end of three one-to-many links: CRM_PFJ rows,
 * CRM_SUBTIPO_CLIENTE rows that hold its key in ID_CRM_TIPO_CLIENTE, and
 * LJV_OPERACAO_VENDA_TIPO_CLIENTE rows. Every link is paired through InverseProperty, and the
 * configuration class is empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
	/// <summary>
	/// Objeto de NEGOCIO referente à tabela "CRM_TIPO_CLIENTE"
	/// </summary>
	[Audit(AuditType.None)][Table("CRM_TIPO_CLIENTE", Schema="LX_CRM")]
	public class CRM_TIPO_CLIENTE : IBeltaro
	{
		#region [Propriedades Src]

		[Column("ID_BELTARO", TypeName = "int", Order = 0)]
		[Required]
		public int ID_BELTARO { get; set; }

		/// <summary>
		/// Required owner key; ForeignKey names the TBC_BANDEIRA_REDE navigation, so EF6 does not
		/// add a shadow column.
		/// </summary>
		[Column("ID_BANDEIRA_REDE", TypeName = "int", Order = 1)]
		[Required]
		[ForeignKey("TBC_BANDEIRA_REDE")]
		[Precision(10)]
		public int ID_BANDEIRA_REDE { get; set; }

		[Key]
		[Column("ID_CRM_TIPO_CLIENTE", TypeName = "int", Order = 2)]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required]
		[Display(Name = "Id Crm Tipo Cliente")]
		public int ID_CRM_TIPO_CLIENTE { get; set; }

		[Column("DESC_TIPO_CLIENTE", TypeName = "varchar", Order = 3)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(60)]
		public string DESC_TIPO_CLIENTE { get; set; }
		#endregion

		#region [Propriedades]
		public virtual TBC_BANDEIRA_REDE TBC_BANDEIRA_REDE { get; set; }
		[InverseProperty("CRM_TIPO_CLIENTE")]
		public virtual ICollection<CRM_PFJ> CRM_PFJ_LISTA { get; set; }
		/// <summary>
		/// InverseProperty pairs this list with CRM_SUBTIPO_CLIENTE.CRM_TIPO_CLIENTE, whose key is
		/// the required ID_CRM_TIPO_CLIENTE, so each subtype appears in exactly one type's list.
		/// </summary>
		[InverseProperty("CRM_TIPO_CLIENTE")]
		public virtual ICollection<CRM_SUBTIPO_CLIENTE> CRM_SUBTIPO_CLIENTE_LISTA { get; set; }
		/// <summary>
		/// Paired in the same way with a CRM_TIPO_CLIENTE navigation on
		/// LJV_OPERACAO_VENDA_TIPO_CLIENTE; virtual lets EF6 lazy-load it when proxies are enabled.
		/// </summary>
		[InverseProperty("CRM_TIPO_CLIENTE")]
		public virtual ICollection<LJV_OPERACAO_VENDA_TIPO_CLIENTE> LJV_OPERACAO_VENDA_TIPO_CLIENTE_LISTA { get; set; }
		#endregion
	}

	#region [Mapeamento CRM_TIPO_CLIENTE]
	public class CRM_TIPO_CLIENTEConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<CRM_TIPO_CLIENTE>
	{
		public CRM_TIPO_CLIENTEConfiguration()
		{
		}	//CRM_TIPO_CLIENTEConfiguration
	}
	#endregion
}
