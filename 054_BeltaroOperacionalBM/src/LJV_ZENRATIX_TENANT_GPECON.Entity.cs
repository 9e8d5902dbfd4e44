/*
 * Maps LJV_ZENRATIX_TENANT_GPECON in schema LX_LJV to an EF6 entity that links a
 * LJV_ZENRATIX_TENANT_MAIN row to an economic group and, optionally, to a store. It implements
 * IGpecon, so code written against that interface can take these rows. Each foreign key property
 * names its navigation through ForeignKey, and the configuration class adds no fluent rules.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.None)]
    [Table("LJV_ZENRATIX_TENANT_GPECON", Schema = "LX_LJV")]
    public class LJV_ZENRATIX_TENANT_GPECON : IGpecon
    {
        /// <summary>
        /// Identity key, assigned by the database on insert.
        /// </summary>
        [Key]
        [Column("ID_TENANT_GPECON", Order = 0, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int ID_TENANT_GPECON { get; set; }

        /// <summary>
        /// Refers to LJV_ZENRATIX_TENANT_MAIN, like the other link tables in this set.
        /// </summary>
        [Column("ID_TENANT", Order = 1, TypeName = "int")]
        [Required]
        [ForeignKey("LJV_ZENRATIX_TENANT_MAIN")]
        [Precision(10)]
        public int ID_TENANT { get; set; }

        /// <summary>
        /// Required, in contrast to the optional ID_GPECON on LJV_ZENRATIX_TENANT.
        /// </summary>
        [Column("ID_GPECON", Order = 2, TypeName = "int")]
        [Required]
        [ForeignKey("TBC_GRUPO_ECONOMICO")]
        [Precision(10)]
        public int ID_GPECON { get; set; }

        /// <summary>
        /// Nullable, so a link may name no store. When set, it must match an existing LJV_LOJA row,
        /// reached through the LJV_LOJA navigation.
        /// </summary>
        [Column("ID_LOJA", Order = 3, TypeName = "int")]
        [ForeignKey("LJV_LOJA")]
        [Precision(10)]
        public int? ID_LOJA { get; set; }

        /// <summary>
        /// Non-nullable bit, false on a new object.
        /// </summary>
        [Column("INATIVO", Order = 4, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }

        public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }
        public virtual LJV_ZENRATIX_TENANT_MAIN LJV_ZENRATIX_TENANT_MAIN { get; set; }
        public virtual LJV_LOJA LJV_LOJA { get; set; }
    }

    /// <summary>
    /// Classe de configuração da entidade LJV_ZENRATIX_TENANT_GPECON
    /// </summary>
    public class LJV_ZENRATIX_TENANT_GPECONConfiguration : EntityTypeConfiguration<LJV_ZENRATIX_TENANT_GPECON>
    {
        public LJV_ZENRATIX_TENANT_GPECONConfiguration()
        {
        }
    }
}
