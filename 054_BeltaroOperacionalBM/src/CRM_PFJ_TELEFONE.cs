/*
 * Maps the LX_CRM.CRM_PFJ_TELEFONE table for Entity Framework 6. Each row is one phone entry for a
 * CRM_PFJ: a type code, optional country and area prefixes, the number, an optional extension and
 * note, and an inactive flag. The configuration class is empty, so the attributes define the whole
 * mapping.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
	/// <summary>
	/// Objeto de NEGOCIO referente à tabela "CRM_PFJ_TELEFONE"
	/// </summary>
	[Audit(AuditType.None)][Table("CRM_PFJ_TELEFONE", Schema="LX_CRM")]
	public class CRM_PFJ_TELEFONE : IBeltaro
	{
		#region [Propriedades Src]

		[Column("ID_BELTARO", TypeName = "int", Order = 0)]
		[Required]
		public int ID_BELTARO { get; set; }

		/// <summary>
		/// An int identity key, assigned by the database on insert, while the owning ID_CRM_PFJ is
		/// a bigint.
		/// </summary>
		[Key]
		[Column("ID_PFJ_TELEFONE", TypeName = "int", Order = 1)]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required]
		[Display(Name = "Id Crm Pfj Telefone")]
		public int ID_PFJ_TELEFONE { get; set; }

		/// <summary>
		/// Stored as tinyint, so the type code must fit a byte (0 to 255); FunctionalPoint links it
		/// to the LX_TIPO_TELEFONE domain.
		/// </summary>
		[Column("LX_TIPO_TELEFONE", TypeName = "tinyint", Order = 2)]
		[Required]
		[Precision(3)]
		[FunctionalPoint(@"DomainName[LX_TIPO_TELEFONE]")]
		public byte LX_TIPO_TELEFONE { get; set; }

		/// <summary>
		/// DDI and DDD are nullable fixed-length char(5) columns, so a shorter value can come back
		/// padded with trailing spaces when it is read.
		/// </summary>
		[Column("DDI", TypeName = "char", Order = 3)]
		[MaxLength(5)]
		public string DDI { get; set; }

		[Column("DDD", TypeName = "char", Order = 4)]
		[MaxLength(5)]
		public string DDD { get; set; }

		[Column("TELEFONE", TypeName = "varchar", Order = 5)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(20)]
		public string TELEFONE { get; set; }

		[Column("RAMAL", TypeName = "varchar", Order = 6)]
		[MaxLength(6)]
		public string RAMAL { get; set; }

		[Column("OBS_TELEFONE", TypeName = "varchar", Order = 7)]
		[MaxLength(250)]
		public string OBS_TELEFONE { get; set; }

		/// <summary>
		/// Required long with ForeignKey naming the CRM_PFJ navigation, so every phone belongs to
		/// exactly one CRM_PFJ.
		/// </summary>
		[Column("ID_CRM_PFJ", TypeName = "bigint", Order = 8)]
		[Required]
		[Display(Name = "Id Crm Pfj Dados")]
		[ForeignKey("CRM_PFJ")]
		public long ID_CRM_PFJ { get; set; }

		/// <summary>
		/// A NOT NULL bit; a new entity defaults to false, so a phone counts as active unless
		/// INATIVO is set.
		/// </summary>
		[Column("INATIVO", TypeName = "bit", Order = 9)]
		[Required]
		[Precision(1)]
		public bool INATIVO { get; set; }
		#endregion

		#region [Propriedades]
		public virtual CRM_PFJ CRM_PFJ { get; set; }
		#endregion
	}

	#region [Mapeamento CRM_PFJ_TELEFONE]
	public class CRM_PFJ_TELEFONEConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<CRM_PFJ_TELEFONE>
	{
		public CRM_PFJ_TELEFONEConfiguration()
		{
		}	//CRM_PFJ_TELEFONEConfiguration
	}
	#endregion
}
