/*
 * Maps a grade record to a table through Entity Framework 6 attributes. Each grade must reference
 * one TCS_ATRIBUTO_DEFINICAO. It is the parent of PRD_ARTIGO rows and PRD_GRADE_POSICAO rows,
 * reached through the two collections at the end. The configuration class adds nothing.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.Entidade)]
	[Table("PRD_GRADE", Schema="LX_PRD")]
    public class PRD_GRADE : IBeltaro
    {

		[Column("ID_BELTARO", TypeName="int", Order=0)]
		[Required]
		public int ID_BELTARO {get;set;}

		[Key]
		[Column("ID_GRADE", TypeName="int", Order=1)]
		[DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
		[Required]
	    [Precision(10)]
		public int ID_GRADE {get;set;}

		/// <summary>
		/// Null fails validation, an empty string is accepted, and more than 60 characters is
		/// rejected.
		/// </summary>
		[Column("DESC_GRADE", TypeName="varchar", Order=2)]
	    [MaxLength(60)]
		[Required(AllowEmptyStrings=true)]
		public string DESC_GRADE {get;set;}

		[Column("ID_ATRIBUTO_DEFINICAO", TypeName="int", Order=3)]
	    [Precision(10)]
		[Required]
	    [ForeignKey("TCS_ATRIBUTO_DEFINICAO")]
		public int ID_ATRIBUTO_DEFINICAO {get;set;}

		public virtual TCS_ATRIBUTO_DEFINICAO TCS_ATRIBUTO_DEFINICAO {get;set;}
		/// <summary>
		/// InverseProperty ties each collection to the PRD_GRADE navigation on the child entity, so
		/// EF reuses that relationship rather than creating a second one.
		/// </summary>
		[InverseProperty("PRD_GRADE")]
		public virtual ICollection<PRD_ARTIGO> PRD_ARTIGO_LISTA {get;set;}
		[InverseProperty("PRD_GRADE")]
		public virtual ICollection<PRD_GRADE_POSICAO> PRD_GRADE_POSICAO_LISTA {get;set;}
    }

    public class PRD_GRADEConfiguration : EntityTypeConfiguration<PRD_GRADE>
    {
        public PRD_GRADEConfiguration()
        {
        }
    }
}
