/*
 * Maps LX_PRD.PRD_STATUS rows, each with a generated smallint key, a description and an LX_STATUS
 * code. PRD_ARTIGO references a row through its required ID_STATUS. PRD_ARTIGO_LISTA gives the
 * reverse view of every article that holds this status.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;


namespace Beltaro.Operacional.BM 
{
	[Audit( AuditType= AuditType.None )]
	[Table("PRD_STATUS", Schema ="LX_PRD")]
	public class PRD_STATUS : IBeltaro
	{

		[Column("ID_BELTARO", TypeName = "int", Order=0)]
		[Required()]
		public int ID_BELTARO { get; set; }

		/// <summary>
		/// smallint maps to short, so identity values above 32767 cannot be stored.
		/// </summary>
		[Key]
		[Column("ID_STATUS", TypeName = "smallint", Order=1)]
		[Required()]
		[Precision(5)]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public short ID_STATUS { get; set; }

		[Column("DESC_STATUS", TypeName = "varchar", Order=2)]
		[Required( AllowEmptyStrings= true)]
		[MaxLength(60)]
		public string DESC_STATUS { get; set; }

		/// <summary>
		/// tinyint maps to byte, so the code can range only from 0 to 255.
		/// </summary>
		[Column("LX_STATUS", TypeName = "tinyint", Order=3)]
		[Required()]
		[Precision(3)]
		[FunctionalPoint("DomainName[LX_STATUS_ARTIGO]")]
		public byte LX_STATUS { get; set; }

		// Navigation properties

		[InverseProperty("PRD_STATUS")]
		public virtual ICollection<PRD_ARTIGO> PRD_ARTIGO_LISTA { get; set; }
	}
}
