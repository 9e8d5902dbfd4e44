/*
 * Maps the LX_CRM.CRM_QUADRANTE_FV table to an Entity Framework 6 entity: a row with a code key, a
 * description and two flags. The configuration class adds no fluent rules.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM 
{
    [Audit(AuditType.Simplified)]
	[Table("CRM_QUADRANTE_FV", Schema="LX_CRM")]
    public class CRM_QUADRANTE_FV : IBeltaro
    {
		[Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        [Precision(10)]
		public int ID_BELTARO { get; set; }

		/// <summary>
		/// DatabaseGeneratedOption.None means callers must assign this key themselves. Reusing an
		/// existing value collides with the primary key on insert.
		/// </summary>
		[Key]
        [Column("ID_QUADRANTE_FV", TypeName = "int", Order = 1)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(10)]
		public int ID_QUADRANTE_FV { get; set; }

		/// <summary>
		/// Null fails validation but an empty string passes; MaxLength(50) rejects longer text.
		/// </summary>
		[Column("DESC_QUADRANTE_FV", TypeName = "varchar", Order = 2)]
        [Required(AllowEmptyStrings = true)]
 		[MaxLength(50)]	
		public string DESC_QUADRANTE_FV { get; set; }

		[Column("INDICA_FREQUENCIA_MEDIA_ACIMA_MEDIA_DA_REDE", TypeName = "bit", Order = 3)]
        [Required]
        [Precision(1)]
		public bool INDICA_FREQUENCIA_MEDIA_ACIMA_MEDIA_DA_REDE { get; set; }

		[Column("INDICA_VALOR_ACUMULADO_ACIMA_MEDIA_DA_REDE", TypeName = "bit", Order = 4)]
        [Required]
        [Precision(1)]
		public bool INDICA_VALOR_ACUMULADO_ACIMA_MEDIA_DA_REDE { get; set; }
        
    }
    
    public class CRM_QUADRANTE_FVConfiguration : EntityTypeConfiguration<CRM_QUADRANTE_FV>
    {
        public CRM_QUADRANTE_FVConfiguration()
        {
        }
    }
}
