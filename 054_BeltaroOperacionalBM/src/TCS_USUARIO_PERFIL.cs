/*
 * Maps the join rows between users and profiles. Each row ties one TCS_USUARIO to one TCS_PERFIL
 * under its own identity key.
 */
namespace Beltaro.Operacional.BM
{
    #region

    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;

    #endregion

    [Audit(AuditType.None)]
    [Table("TCS_USUARIO_PERFIL", Schema = "LX_TCS")]
    public class TCS_USUARIO_PERFIL : IBeltaro
    {
        #region Properties declaration

        /// <summary>
        /// This is a surrogate identity key and the user and profile pair is not the key. Nothing
        /// in this class stops two rows from repeating the same ID_USUARIO and ID_PERFIL.
        /// </summary>
        [Key]
        [Display(Name = "Id Tcs Usuario Perfil")]
        [Column("ID_TCS_USUARIO_PERFIL", TypeName = "bigint", Order = 0)]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long ID_TCS_USUARIO_PERFIL { get; set; }

        [Column("ID_BELTARO", TypeName = "int", Order = 1)]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// Both foreign keys are non-nullable longs, so each row needs an existing profile and an
        /// existing user. Setting the TCS_PERFIL or TCS_USUARIO navigation lets EF fill the
        /// matching id on save.
        /// </summary>
        [Column("ID_PERFIL", TypeName = "bigint", Order = 2)]
        [Precision(10)]
        [Required]
        [ForeignKey("TCS_PERFIL")]
        public long ID_PERFIL { get; set; }

        [Column("ID_USUARIO", TypeName = "bigint", Order = 3)]
        [Required]
        [ForeignKey("TCS_USUARIO")]
        public long ID_USUARIO { get; set; }

        #endregion

        #region Properties relationship

        public virtual TCS_PERFIL TCS_PERFIL { get; set; }

        public virtual TCS_USUARIO TCS_USUARIO { get; set; }

        #endregion
    }

    #region EntityTypeConfigurations
    
    public class TCS_USUARIO_PERFILConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<TCS_USUARIO_PERFIL>
    {
        public TCS_USUARIO_PERFILConfiguration()
        {
        }
    }
    #endregion

    #region Mapping
    #endregion
}
