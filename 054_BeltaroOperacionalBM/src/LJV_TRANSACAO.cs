/*
 * Maps a transaction table in which each row belongs to one LJV_MODULO and may be referenced by
 * LJV_PERFIL_REGRA_TRANSACAO rows.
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
    [Table("LJV_TRANSACAO", Schema = "LX_LJV")]
    public class LJV_TRANSACAO
    {
        [Key]
        [Column("ID_TRANSACAO", TypeName = "bigint", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(19)]
        public long ID_TRANSACAO { get; set; }

        /// <summary>
        /// The description is Required, so null fails validation while an empty string passes.
        /// TITULO_TRANSACAO below may be null. Both fields are capped at 100 characters.
        /// </summary>
        [Column("DESC_TRANSACAO", TypeName = "varchar", Order = 1)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(100)]
        public string DESC_TRANSACAO { get; set; }

        [Column("TITULO_TRANSACAO", TypeName = "varchar", Order = 2)]
        [MaxLength(100)]
        public string TITULO_TRANSACAO { get; set; }

        /// <summary>
        /// This is a non-nullable long, so a transaction cannot be saved without a module. If only
        /// the LJV_MODULO navigation is set, EF fills this id from it on save.
        /// </summary>
        [Column("ID_MODULO", TypeName = "bigint", Order = 3)]
        [Precision(19)]
        [Required]
        [ForeignKey("LJV_MODULO")]
        public long ID_MODULO { get; set; }

        [Column("INATIVO", TypeName = "bit", Order = 4)]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }

        public virtual LJV_MODULO LJV_MODULO { get; set; }

        [InverseProperty("LJV_TRANSACAO")]
        public virtual ICollection<LJV_PERFIL_REGRA_TRANSACAO> LJV_PERFIL_REGRA_TRANSACAO_LISTA { get; set; }
    }

    #region EntityTypeConfigurations
    
    public class LJV_TRANSACAOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_TRANSACAO>
    {
        public LJV_TRANSACAOConfiguration()
        {
        }
    }
    #endregion

    #region Mapping
    #endregion
}
