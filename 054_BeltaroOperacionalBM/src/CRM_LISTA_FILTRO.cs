/*
 * Maps LX_CRM.CRM_LISTA_FILTRO rows to Entity Framework 6 entities, each holding one filter
 * parameter for its CRM_LISTA. The parent's CRM_LISTA_FILTRO_LISTA collection points back at the
 * CRM_LISTA property here through InverseProperty. The configuration class adds no fluent rules of
 * its own.
 */
namespace Beltaro.Operacional.BM
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration;
    using Beltaro.Tools;

    [Table("CRM_LISTA_FILTRO", Schema = "LX_CRM")]
    [Audit(AuditType.None)]
    public class CRM_LISTA_FILTRO : IBeltaro
    {
        #region Propriedades

        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public int ID_BELTARO { get; set; }

        [Key]
        [Column("ID_LISTA_FILTRO", Order = 1, TypeName = "int")]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Precision(10)]
        public int ID_LISTA_FILTRO { get; set; }

        /// <summary>
        /// Required and non-nullable, so each filter belongs to exactly one list. When it is saved
        /// in one call with a new parent, EF fills this from the parent's generated identity.
        /// </summary>
        [Column("ID_LISTA", Order = 2, TypeName = "int")]
        [Required]
        [ForeignKey("CRM_LISTA")]
        [Precision(10)]
        public int ID_LISTA { get; set; }

        /// <summary>
        /// Nullable, and validation on save caps it at 250 characters.
        /// </summary>
        [Column("PARAMETRO_FILTRO", Order = 3, TypeName = "varchar")]
        [MaxLength(250)]
        public string PARAMETRO_FILTRO { get; set; }

        #endregion
        #region Propriedades de Navegação

        public virtual CRM_LISTA CRM_LISTA { get; set; }

        #endregion
        #region Construtores

        public CRM_LISTA_FILTRO()
        {
        }

        #endregion
    }

    public class CRM_LISTA_FILTROConfiguration : EntityTypeConfiguration<CRM_LISTA_FILTRO>
    {
        public CRM_LISTA_FILTROConfiguration()
        {
        }
    }
}
