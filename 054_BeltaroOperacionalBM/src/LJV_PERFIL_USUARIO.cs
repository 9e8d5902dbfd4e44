/*
 * Maps the link between a profile and a LJV_VENDEDOR row. Each row pairs one LJV_PERFIL with one
 * LJV_VENDEDOR through two required foreign keys and exposes both as navigation properties.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.Enable)]
    [Table("LJV_PERFIL_USUARIO", Schema = "LX_LJV")]
    public class LJV_PERFIL_USUARIO : IBeltaro
    {

        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// Bigint identity assigned by the database on insert.
        /// </summary>
        [Key]
        [Column("ID_PERFIL_USUARIO", Order = 1, TypeName = "bigint")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Perfil Usuario")]
        [Precision(19)]
        public long ID_PERFIL_USUARIO { get; set; }

        /// <summary>
        /// Long, to match the bigint key of LJV_PERFIL, whose LJV_PERFIL_USUARIO_LISTA collection
        /// is paired with the LJV_PERFIL navigation below.
        /// </summary>
        [Column("ID_PERFIL", Order = 2, TypeName = "bigint")]
        [Required]
        [Display(Name = "Id Perfil")]
        [ForeignKey("LJV_PERFIL")]
        [Precision(19)]
        public long ID_PERFIL { get; set; }

        /// <summary>
        /// Required int, so a link cannot be saved without its LJV_VENDEDOR.
        /// </summary>
        [Column("ID_VENDEDOR", Order = 3, TypeName = "int")]
        [Required]
        [ForeignKey("LJV_VENDEDOR")]
        [Precision(10)]
        public int ID_VENDEDOR { get; set; }

        #region Related Entities
        #region Entidades Relacionadas
        public virtual LJV_PERFIL LJV_PERFIL { get; set; }

        public virtual LJV_VENDEDOR LJV_VENDEDOR { get; set; }
        #endregion Entidades Relacionadas
        #endregion Related Entities

    }

    #region Configurations
    #region Configurações
    public class LJV_PERFIL_USUARIOConfiguration : EntityTypeConfiguration<LJV_PERFIL_USUARIO>
    {
        public LJV_PERFIL_USUARIOConfiguration()
        {

        }
    }
    #endregion Configurações
    #endregion Configurations

}
