/*
 * Maps one row of LX_LJV.LJV__GUID_BIGINT for Entity Framework 6, pairing a Guid and a table name
 * with a long and a column name; all mapping comes from attributes, as the configuration class
 * adds no fluent rules.
 */
namespace Beltaro.Operacional.BM
{
    using Beltaro.Tools;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    
    [Audit(AuditType.None)]
    [Table("LJV__GUID_BIGINT", Schema = "LX_LJV")]
    public partial class LJV__GUID_BIGINT
    {
        /// <summary>
        /// Composite key with TABELA, ordered by Column Order; not database-generated, so both
        /// parts must be set before insert, and one Guid may repeat only under different TABELA
        /// values.
        /// </summary>
        [Key]
	    [Column("VALOR_ANTIGO", Order = 0, TypeName = "uniqueidentifier")]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
	    [Required]
	    public System.Guid VALOR_ANTIGO { get; set; }

	    [Column("VALOR_NOVO", Order = 1, TypeName = "bigint")]
	    [Required]
        [Precision(19)]
	    public long VALOR_NOVO { get; set; }

	    [Key]
	    [Column("TABELA", Order = 2, TypeName = "varchar")]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
	    [MaxLength(100)]
	    [Required(AllowEmptyStrings = true)]
	    public string TABELA { get; set; }

	    [Column("COLUNA", Order = 3, TypeName = "varchar")]
	    [MaxLength(100)]
	    [Required(AllowEmptyStrings = true)]
	    public string COLUNA { get; set; }
    }

    public partial class LJV__GUID_BIGINTConfiguration : EntityTypeConfiguration<LJV__GUID_BIGINT>
    {
        public LJV__GUID_BIGINTConfiguration()
        {
            
        }
    }
}
