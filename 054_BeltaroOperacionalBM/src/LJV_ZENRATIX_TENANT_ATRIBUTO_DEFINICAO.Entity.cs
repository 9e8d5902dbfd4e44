using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Links a tenant to an attribute definition. Item rows hang off each link.
    /// </summary>
    [Audit(AuditType.None)]
    [Table("LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO", Schema = "LX_LJV")]
    public class LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO
    {
        [Key]
        [Column("ID_TENANT_ATRIBUTO_DEFINICAO", Order = 0, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int ID_TENANT_ATRIBUTO_DEFINICAO { get; set; }

        /// <summary>
        /// Points to LJV_ZENRATIX_TENANT_MAIN, not LJV_ZENRATIX_TENANT. IDs from the other tenant table
        /// must not be used here.
        /// </summary>
        [Column("ID_TENANT", Order = 1, TypeName = "int")]
        [Required]
        [ForeignKey("LJV_ZENRATIX_TENANT_MAIN")]
        [Precision(10)]
        public int ID_TENANT { get; set; }

        [Column("ID_ATRIBUTO_DEFINICAO", Order = 2, TypeName = "int")]
        [Required]
        [ForeignKey("TCS_ATRIBUTO_DEFINICAO")]
        [Precision(10)]
        public int ID_ATRIBUTO_DEFINICAO { get; set; }

        /// <summary>
        /// A soft-delete flag. Queries must filter on it, because rows are kept rather than
        /// removed.
        /// </summary>
        [Column("INATIVO", Order = 3, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }

        public virtual LJV_ZENRATIX_TENANT_MAIN LJV_ZENRATIX_TENANT_MAIN { get; set; }
        public virtual TCS_ATRIBUTO_DEFINICAO TCS_ATRIBUTO_DEFINICAO { get; set; }
        /// <summary>
        /// InverseProperty ties this to the item's LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO property,
        /// so EF does not invent a second relationship.
        /// </summary>
        [InverseProperty("LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO")]
        public virtual ICollection<LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM> LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM_LISTA { get; set; }
    }

    /// <summary>
    /// Classe de configuração da entidade LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO
    /// </summary>
    public class LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAOConfiguration : EntityTypeConfiguration<LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO>
    {
        public LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAOConfiguration()
        {
        }
    }
}
