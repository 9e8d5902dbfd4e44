/*
 * Maps rows of LX_TBC.TBC_GRUPO_ECONOMICO_TABELA for Entity Framework 6. Each row links to a
 * required TBC_GRUPO_ECONOMICO, to an optional second one, and optionally to another row of this
 * same table, so rows can chain to one another.
 */
namespace Beltaro.Operacional.BM
{
    using Beltaro.Tools;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    
    [Audit(AuditType.None)]
    [Table("TBC_GRUPO_ECONOMICO_TABELA", Schema = "LX_TBC")]
    public partial class TBC_GRUPO_ECONOMICO_TABELA : IBeltaro, IGpecon
    {
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
	    [Required]
	    public int ID_BELTARO { get; set; }

	    [Key]
	    [Column("ID_GRUPO_ECONOMICO_CONTROLE", Order = 1, TypeName = "int")]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
	    [Required]
        [Precision(10)]
	    public int ID_GRUPO_ECONOMICO_CONTROLE { get; set; }

	    /// <summary>
	    /// Plain nullable int with no foreign key, so the database checks nothing about the value
	    /// it holds.
	    /// </summary>
	    [Column("ID_CHAVE_PRIMARIA_TABELA", Order = 2, TypeName = "int")]
        [Precision(10)]
	    public int? ID_CHAVE_PRIMARIA_TABELA { get; set; }

	    /// <summary>
	    /// Required link, loaded through TBC_GRUPO_ECONOMICO1; the unsuffixed TBC_GRUPO_ECONOMICO
	    /// navigation belongs to ID_GPECON_SUPERIOR instead.
	    /// </summary>
	    [Column("ID_GPECON", Order = 3, TypeName = "int")]
	    [Required]
	    [ForeignKey("TBC_GRUPO_ECONOMICO1")]
        [Precision(10)]
	    public int ID_GPECON { get; set; }

	    /// <summary>
	    /// Self-reference: when set, it must match ID_GRUPO_ECONOMICO_CONTROLE of an existing row,
	    /// reachable through TBC_GRUPO_ECONOMICO_TABELA1; null leaves the row unlinked.
	    /// </summary>
	    [Column("ID_CHAVE_PRIMARIA_ORIGEM", Order = 4, TypeName = "int")]
	    [ForeignKey("TBC_GRUPO_ECONOMICO_TABELA1")]
        [Precision(10)]
	    public int? ID_CHAVE_PRIMARIA_ORIGEM { get; set; }

	    [Column("ID_GPECON_SUPERIOR", Order = 5, TypeName = "int")]
	    [ForeignKey("TBC_GRUPO_ECONOMICO")]
        [Precision(10)]
	    public int? ID_GPECON_SUPERIOR { get; set; }

	    [Column("INATIVO", Order = 6, TypeName = "bit")]
	    [Required]
        [Precision(1)]
	    public bool INATIVO { get; set; }


        public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }
        public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO1 { get; set; }
        public virtual TBC_GRUPO_ECONOMICO_TABELA TBC_GRUPO_ECONOMICO_TABELA1 { get; set; }
        public virtual ICollection<TBC_GRUPO_ECONOMICO_TABELA> TBC_GRUPO_ECONOMICO_TABELA_LISTA { get; set; }
    }

    public partial class TBC_GRUPO_ECONOMICO_TABELAConfiguration : EntityTypeConfiguration<TBC_GRUPO_ECONOMICO_TABELA>
    {
        public TBC_GRUPO_ECONOMICO_TABELAConfiguration()
        {
            
        }
    }
}
