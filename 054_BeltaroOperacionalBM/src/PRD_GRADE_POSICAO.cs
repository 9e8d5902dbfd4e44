/*
 * Maps one position of a PRD_GRADE to a table through Entity Framework 6 attributes. Each row
 * links a grade, by ID_GRADE, to a TCS_ATRIBUTO, by ID_ATRIBUTO, at a numbered POSICAO. The grade
 * reaches its rows through PRD_GRADE_POSICAO_LISTA.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.Entidade)]
	[Table("PRD_GRADE_POSICAO", Schema="LX_PRD")]
    public class PRD_GRADE_POSICAO : IBeltaro
    {

		[Column("ID_BELTARO", TypeName="int", Order=0)]
		[Required]
		public int ID_BELTARO {get;set;}

		/// <summary>
		/// Comes first in column order, but the key is only ID_GRADE_POSICAO; this grade id is a
		/// required foreign key.
		/// </summary>
		[Column("ID_GRADE", TypeName="int", Order=1)]
	    [Precision(10)]
		[Required]
	    [ForeignKey("PRD_GRADE")]
		public int ID_GRADE {get;set;}

		[Key]
		[Column("ID_GRADE_POSICAO", TypeName="int", Order=2)]
		[DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
		[Required]
	    [Precision(10)]
		public int ID_GRADE_POSICAO {get;set;}

		[Column("ID_ATRIBUTO", TypeName="int", Order=3)]
	    [Precision(10)]
		[Required]
	    [ForeignKey("TCS_ATRIBUTO")]
		public int ID_ATRIBUTO {get;set;}

		/// <summary>
		/// A tinyint, so positions range from 0 to 255. Nothing in this mapping makes a position
		/// unique within a grade.
		/// </summary>
		[Column("POSICAO", TypeName="tinyint", Order=4)]
	    [Precision(3)]
		[Required]
		public byte POSICAO {get;set;}

		public virtual PRD_GRADE PRD_GRADE {get;set;}
		public virtual TCS_ATRIBUTO TCS_ATRIBUTO {get;set;}
    }

    public class PRD_GRADE_POSICAOConfiguration : EntityTypeConfiguration<PRD_GRADE_POSICAO>
    {
        public PRD_GRADE_POSICAOConfiguration()
        {
        }
    }
}
