/*
 * Maps LX_PRD.PRD_ARTIGO_BANDEIRA rows, each linking one PRD_ARTIGO to one TBC_BANDEIRA_REDE
 * through two required foreign keys. Each row has its own database-generated key. PRD_ARTIGO
 * reaches these rows through PRD_ARTIGO_BANDEIRA_LISTA, whose InverseProperty names the PRD_ARTIGO
 * navigation declared here.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;


namespace Beltaro.Operacional.BM 
{
	[Audit( AuditType= AuditType.None )]
	[Table("PRD_ARTIGO_BANDEIRA", Schema ="LX_PRD")]
	public class PRD_ARTIGO_BANDEIRA : IBeltaro
	{

		[Column("ID_BELTARO", TypeName = "int", Order=0)]
		[Required()]
		public int ID_BELTARO { get; set; }

		/// <summary>
		/// The key is a separate identity, so nothing in this mapping stops two rows from holding
		/// the same ID_ARTIGO and ID_BANDEIRA_REDE pair.
		/// </summary>
		[Key]
		[Column("ID_PRD_ARTIGO_BANDEIRA", TypeName = "int", Order=1)]
		[Required()]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Display(Name = "Id Prd Artigo Bandeira")]
		public int ID_PRD_ARTIGO_BANDEIRA { get; set; }

		[Column("ID_ARTIGO", TypeName = "int", Order=2)]
		[Required()]
		[Precision(10)]
		[ForeignKey("PRD_ARTIGO")]
		public int ID_ARTIGO { get; set; }

		[Column("ID_BANDEIRA_REDE", TypeName = "int", Order=3)]
		[Required()]
		[Precision(10)]
		[ForeignKey("TBC_BANDEIRA_REDE")]
		public int ID_BANDEIRA_REDE { get; set; }

		// Navigation properties

		public virtual PRD_ARTIGO PRD_ARTIGO { get; set; }
		public virtual TBC_BANDEIRA_REDE TBC_BANDEIRA_REDE { get; set; }
	}
}
