/*
 * Maps a profile row in the LX_LJV schema to an Entity Framework 6 entity. A profile is optionally
 * tied to an economic group and owns three child collections: LJV_PERFIL_FILIAL,
 * LJV_PERFIL_REGRA_MODULO and LJV_PERFIL_USUARIO. The module-rule and user-link classes each point
 * back through a LJV_PERFIL navigation, and the InverseProperty attributes pair that navigation
 * with these collections.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.Enable)]
    [Table("LJV_PERFIL", Schema = "LX_LJV")]
    public class LJV_PERFIL : IBeltaro
    {

        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }

        [Column("ID_GPECON", Order = 1, TypeName = "int")]
        [ForeignKey("TBC_GRUPO_ECONOMICO")]
        [Precision(10)]
        public int? ID_GPECON { get; set; }

        /// <summary>
        /// Bigint identity key generated by the database. Child tables hold it as long, so its type
        /// must change together with theirs.
        /// </summary>
        [Key]
        [Column("ID_PERFIL", Order = 2, TypeName = "bigint")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Perfil")]
        [Precision(19)]
        public long ID_PERFIL { get; set; }

        /// <summary>
        /// Validation rejects null but accepts an empty string, up to 60 characters.
        /// </summary>
        [Column("DESC_PERFIL", Order = 3, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_PERFIL { get; set; }

        [Column("INATIVO", Order = 4, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }

        #region Related Entities
        #region Entidades Relacionadas
        public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }

        /// <summary>
        /// No constructor creates these collections, so on a new instance they are null until they
        /// are assigned or loaded.
        /// </summary>
        [InverseProperty("LJV_PERFIL")]
        public virtual ICollection<LJV_PERFIL_FILIAL> LJV_PERFIL_FILIAL_LISTA { get; set; }

        [InverseProperty("LJV_PERFIL")]
        public virtual ICollection<LJV_PERFIL_REGRA_MODULO> LJV_PERFIL_REGRA_MODULO_LISTA { get; set; }

        [InverseProperty("LJV_PERFIL")]
        public virtual ICollection<LJV_PERFIL_USUARIO> LJV_PERFIL_USUARIO_LISTA { get; set; }
        #endregion Entidades Relacionadas
        #endregion Related Entities

    }

    #region Configurations
    #region Configurações
    public class LJV_PERFILConfiguration : EntityTypeConfiguration<LJV_PERFIL>
    {
        public LJV_PERFILConfiguration()
        {

        }
    }
    #endregion Configurações
    #endregion Configurations

}
