/*
 * Maps the lookup table LJV_ZENRATIX_TENANT_TYPE in schema LX_LJV to an EF6 entity with a smallint
 * identity key and a description, referenced by both tenant tables.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.None)]
    [Table("LJV_ZENRATIX_TENANT_TYPE", Schema = "LX_LJV")]
    public class LJV_ZENRATIX_TENANT_TYPE
    {
        /// <summary>
        /// The short key matches the short LX_TENANT_TYPE foreign key on LJV_ZENRATIX_TENANT.
        /// </summary>
        [Key]
        [Column("ID", Order = 0, TypeName = "smallint")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(5)]
        public short ID { get; set; }

        [Column("DESC_TYPE", Order = 1, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(100)]
        public string DESC_TYPE { get; set; }
        /// <summary>
        /// Both collections pin their pairing to the navigation named LJV_ZENRATIX_TENANT_TYPE on
        /// the matching tenant class. Renaming that navigation requires changing these strings too.
        /// </summary>
        [InverseProperty("LJV_ZENRATIX_TENANT_TYPE")]
        public virtual ICollection<LJV_ZENRATIX_TENANT> LJV_ZENRATIX_TENANT_LISTA { get; set; }
        [InverseProperty("LJV_ZENRATIX_TENANT_TYPE")]
        public virtual ICollection<LJV_ZENRATIX_TENANT_MAIN> LJV_ZENRATIX_TENANT_MAIN_LISTA { get; set; }
    }

    /// <summary>
    /// Classe de configuração da entidade LJV_ZENRATIX_TENANT_TYPE
    /// </summary>
    public class LJV_ZENRATIX_TENANT_TYPEConfiguration : EntityTypeConfiguration<LJV_ZENRATIX_TENANT_TYPE>
    {
        public LJV_ZENRATIX_TENANT_TYPEConfiguration()
        {
        }
    }
}
