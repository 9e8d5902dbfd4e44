/*
 * Maps a module table whose ID_MODULO is referenced by LJV_TRANSACAO and LJV_PERFIL_REGRA_MODULO
 * rows.
 */
namespace Beltaro.Operacional.BM
{
    #region

    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;

    #endregion

    [Audit(AuditType.None)]
    [Table("LJV_MODULO", Schema = "LX_LJV")]
    public class LJV_MODULO
    {
        /// <summary>
        /// bigint identity key, which the database fills on insert.
        /// </summary>
        [Key]
        [Column("ID_MODULO", TypeName = "bigint", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(19)]
        public long ID_MODULO { get; set; }

        [Column("DESC_MODULO", TypeName = "varchar", Order = 1)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(100)]
        public string DESC_MODULO { get; set; }

        /// <summary>
        /// Marks the row as inactive rather than removing it. Nothing in this class filters
        /// inactive rows out of queries.
        /// </summary>
        [Column("INATIVO", TypeName = "bit", Order = 2)]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }

        /// <summary>
        /// Being virtual, these collections can be lazy-loaded by EF6 proxies. Each holds the rows
        /// whose LJV_MODULO foreign key equals this ID_MODULO.
        /// </summary>
        [InverseProperty("LJV_MODULO")]
        public virtual ICollection<LJV_PERFIL_REGRA_MODULO> LJV_PERFIL_REGRA_MODULO_LISTA { get; set; }

        [InverseProperty("LJV_MODULO")]
        public virtual ICollection<LJV_TRANSACAO> LJV_TRANSACAO_LISTA { get; set; }
    }

    #region EntityTypeConfigurations
    
    public class LJV_MODULOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_MODULO>
    {
        public LJV_MODULOConfiguration()
        {
        }
    }
    #endregion

    #region Mapping
    #endregion
}
