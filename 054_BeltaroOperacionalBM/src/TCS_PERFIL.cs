/*
 * Maps a profile table. Users are tied to profiles through TCS_USUARIO_PERFIL rows, and
 * LCF_OPERACAO_PERFIL rows also point at a profile by ID_PERFIL.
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
    [Table("TCS_PERFIL", Schema = "LX_TCS")]
    public class TCS_PERFIL : IBeltaro
    {
        #region Properties declaration

        /// <summary>
        /// bigint identity key generated on insert. TCS_USUARIO_PERFIL.ID_PERFIL holds this same
        /// value for each user linked to the profile.
        /// </summary>
        [Key]
        [Column("ID_PERFIL", TypeName = "bigint", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public long ID_PERFIL { get; set; }

        [Column("DESC_PERFIL", TypeName = "varchar", Order = 1)]
        [MaxLength(60)]
        [Required(AllowEmptyStrings = true)]
        public string DESC_PERFIL { get; set; }

        /// <summary>
        /// Non-nullable bit, so a new profile stores false unless a caller sets it.
        /// </summary>
        [Column("INDICA_PERFIL_BELTARO", TypeName = "bit", Order = 2)]
        [Required]
        [Precision(1)]
        public bool INDICA_PERFIL_BELTARO { get; set; }

        /// <summary>
        /// Optional text of up to 250 characters. Unlike DESC_PERFIL, null is allowed here.
        /// </summary>
        [Column("PERFIL_AUTENTICACAO", TypeName = "varchar", Order = 3)]
        [MaxLength(250)]
        public string PERFIL_AUTENTICACAO { get; set; }

        [Column("INATIVO", TypeName = "bit", Order = 4)]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }

        [Column("ID_BELTARO", TypeName = "int", Order = 5)]
        [Required]
        public int ID_BELTARO { get; set; }

        #endregion

        #region Properties relationship

        /// <summary>
        /// InverseProperty pairs each collection with the TCS_PERFIL navigation on the other class,
        /// so EF maps one relationship per pair and adds no second foreign key. Each collection
        /// holds the rows whose ID_PERFIL matches this profile.
        /// </summary>
        [InverseProperty("TCS_PERFIL")]
        public virtual ICollection<LCF_OPERACAO_PERFIL> LCF_OPERACAO_PERFIL_LISTA { get; set; }

        [InverseProperty("TCS_PERFIL")]
        public virtual ICollection<TCS_USUARIO_PERFIL> TCS_USUARIO_PERFIL_LISTA { get; set; }

        #endregion
    }

    #region EntityTypeConfigurations
    
    public class TCS_PERFILConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<TCS_PERFIL>
    {
        public TCS_PERFILConfiguration()
        {
        }
    }
    #endregion

    #region Mapping
    #endregion
}
