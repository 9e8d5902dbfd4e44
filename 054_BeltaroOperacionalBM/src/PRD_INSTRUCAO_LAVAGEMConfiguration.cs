/*
 * Maps LX_PRD.PRD_INSTRUCAO_LAVAGEM, whose only column besides ID_BELTARO is the key. That key is
 * also the foreign key to a TCS_ATRIBUTO row, so each row stands for one attribute and carries
 * nothing else.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
	[Audit]
	[Table("PRD_INSTRUCAO_LAVAGEM", Schema="LX_PRD")]
    public class PRD_INSTRUCAO_LAVAGEM : IBeltaro
    {
		[Column("ID_BELTARO", Order = 0, TypeName="int")]
		[Required]
		public    int ID_BELTARO { get; set; }
		/// <summary>
		/// The caller sets this to the id of a TCS_ATRIBUTO; the database does not generate it.
		/// </summary>
		[Key]
		[ForeignKey("INSTRUCAO_LAVAGEM_ATRIBUTO")]
		[Column("ID_INSTRUCAO_LAVAGEM_ATRIBUTO", Order = 1, TypeName="int")]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required]
		[Precision(10)]
		public    int ID_INSTRUCAO_LAVAGEM_ATRIBUTO { get; set; }
		
		public    virtual TCS_ATRIBUTO INSTRUCAO_LAVAGEM_ATRIBUTO { get; set; }
	    
    }
	
	public class PRD_INSTRUCAO_LAVAGEMConfiguration :  System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<PRD_INSTRUCAO_LAVAGEM>
	{
		/// <summary>
		/// Only restates the key column name, and fluent settings take precedence over attributes
		/// in EF6.
		/// </summary>
		public PRD_INSTRUCAO_LAVAGEMConfiguration() : base()
		{
//          override ID_INSTRUCAO_LAVAGEM_ATRIBUTO rename
            this.Property(e => e.ID_INSTRUCAO_LAVAGEM_ATRIBUTO).HasColumnName("ID_INSTRUCAO_LAVAGEM_ATRIBUTO");
           
		}
	}
	
	
}
