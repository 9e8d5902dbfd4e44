/*
 * Maps the LX_PRM.PRM_PROMOCAO_HIERARQUIA table as an Entity Framework 6 entity. Each row relates
 * two PRM_PROMOCAO rows through the required keys ID_PROMOCAO_EXCLUSIVA and ID_PROMOCAO_EXCLUIDA.
 * Both navigations have the same type, so the ForeignKey strings are what tie each column to its
 * own navigation.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;
using Beltaro.Framework.BV;
using Beltaro.Administrativo.BM;

namespace Beltaro.Operacional.BM
{
	[Audit]
	[Table("PRM_PROMOCAO_HIERARQUIA", Schema = "LX_PRM")]
	public class PRM_PROMOCAO_HIERARQUIA : IBeltaro
	{

		[Column("ID_BELTARO", Order = 0, TypeName = "int")]
		[Required]
		public int ID_BELTARO { get; set; }

		[Key]
		[Column("ID_PRM_PROMOCAO_HIERARQUIA", Order = 1, TypeName = "int")]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required]
		[Display(Name = "Id Prm Promocao Hierarquia")]
		public int ID_PRM_PROMOCAO_HIERARQUIA { get; set; }

		/// <summary>
		/// This column's navigation is PROMOCAO_HIERARQUIA, not a name matching the column.
		/// </summary>
		[Column("ID_PROMOCAO_EXCLUSIVA", Order = 2, TypeName = "int")]
		[Required]
		[ForeignKey("PROMOCAO_HIERARQUIA")]
		[Precision(10)]
		public int ID_PROMOCAO_EXCLUSIVA { get; set; }

		[Column("ID_PROMOCAO_EXCLUIDA", Order = 3, TypeName = "int")]
		[Required]
		[ForeignKey("PROMOCAO_EXCLUIDA")]
		[Precision(10)]
		public int ID_PROMOCAO_EXCLUIDA { get; set; }

		// Foreign keys
		public virtual PRM_PROMOCAO PROMOCAO_HIERARQUIA { get; set; }
		/// <summary>
		/// This is a second relationship to PRM_PROMOCAO, keyed by ID_PROMOCAO_EXCLUIDA and
		/// separate from the one above.
		/// </summary>
		public virtual PRM_PROMOCAO PROMOCAO_EXCLUIDA { get; set; }
	}

	public class PRM_PROMOCAO_HIERARQUIAConfiguration : EntityTypeConfiguration<PRM_PROMOCAO_HIERARQUIA>
	{
		public PRM_PROMOCAO_HIERARQUIAConfiguration()
		{
		}
	}
}
