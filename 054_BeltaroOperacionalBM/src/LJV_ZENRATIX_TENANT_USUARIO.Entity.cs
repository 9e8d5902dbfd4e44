/*
 * Maps LJV_ZENRATIX_TENANT_USUARIO in schema LX_LJV to an EF6 entity that links a
 * LJV_ZENRATIX_TENANT_MAIN row to a user id, with an inactive flag. The configuration class is
 * empty.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.None)]
    [Table("LJV_ZENRATIX_TENANT_USUARIO", Schema = "LX_LJV")]
    public class LJV_ZENRATIX_TENANT_USUARIO
    {
        [Key]
        [Column("ID_TENANT_USUARIO", Order = 0, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int ID_TENANT_USUARIO { get; set; }

        /// <summary>
        /// Required foreign key, paired through ForeignKey with the LJV_ZENRATIX_TENANT_MAIN
        /// navigation. It must match an existing row of that table, not of LJV_ZENRATIX_TENANT.
        /// </summary>
        [Column("ID_TENANT", Order = 1, TypeName = "int")]
        [Required]
        [ForeignKey("LJV_ZENRATIX_TENANT_MAIN")]
        [Precision(10)]
        public int ID_TENANT { get; set; }

        /// <summary>
        /// A bigint with no ForeignKey attribute or navigation, so EF stores it as a plain long
        /// value.
        /// </summary>
        [Column("ID_USUARIO", Order = 2, TypeName = "bigint")]
        [Required]
        [Precision(19)]
        public long ID_USUARIO { get; set; }

        /// <summary>
        /// Non-nullable bit, false on a new object.
        /// </summary>
        [Column("INATIVO", Order = 3, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }

        public virtual LJV_ZENRATIX_TENANT_MAIN LJV_ZENRATIX_TENANT_MAIN { get; set; }
    }

    /// <summary>
    /// Classe de configuração da entidade LJV_ZENRATIX_TENANT_USUARIO
    /// </summary>
    public class LJV_ZENRATIX_TENANT_USUARIOConfiguration : EntityTypeConfiguration<LJV_ZENRATIX_TENANT_USUARIO>
    {
        public LJV_ZENRATIX_TENANT_USUARIOConfiguration()
        {
        }
    }
}
