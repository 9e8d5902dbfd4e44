/*
 * Maps LX_PRD.PRD_ARTIGO_MERCADOLOGICO rows, each linking one PRD_ARTIGO to one PRD_MERCADOLOGICO
 * through two required foreign keys. Each row has its own database-generated key. PRD_ARTIGO
 * exposes these rows as PRD_ARTIGO_MERCADOLOGICO_LISTA, paired by InverseProperty with the
 * navigation declared here.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;


namespace Beltaro.Operacional.BM 
{
	[Audit( AuditType= AuditType.None )]
	[Table("PRD_ARTIGO_MERCADOLOGICO", Schema ="LX_PRD")]
	public class PRD_ARTIGO_MERCADOLOGICO : IBeltaro
	{

		[Column("ID_BELTARO", TypeName = "int", Order=0)]
		[Required()]
		public int ID_BELTARO { get; set; }

		/// <summary>
		/// Being an identity column, its value is assigned on insert. Nothing in this mapping makes
		/// the ID_ARTIGO and ID_PRD_MERCADOLOGICO pair unique.
		/// </summary>
		[Key]
		[Column("ID_PRD_ARTIGO_MERCADOLOGICO", TypeName = "int", Order=1)]
		[Required()]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Display(Name = "Id Prd Artigo Mercadologico")]
		public int ID_PRD_ARTIGO_MERCADOLOGICO { get; set; }

		[Column("ID_PRD_MERCADOLOGICO", TypeName = "int", Order=2)]
		[Required()]
		[Precision(10)]
		[ForeignKey("PRD_MERCADOLOGICO")]
		public int ID_PRD_MERCADOLOGICO { get; set; }

		[Column("ID_ARTIGO", TypeName = "int", Order=3)]
		[Required()]
		[Precision(10)]
		[ForeignKey("PRD_ARTIGO")]
		public int ID_ARTIGO { get; set; }

		// Navigation properties

		public virtual PRD_ARTIGO PRD_ARTIGO { get; set; }
		public virtual PRD_MERCADOLOGICO PRD_MERCADOLOGICO { get; set; }
	}
}
