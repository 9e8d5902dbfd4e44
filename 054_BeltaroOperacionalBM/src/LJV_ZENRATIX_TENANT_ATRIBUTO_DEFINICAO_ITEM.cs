/*
 * Maps rows of LX_LJV.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM through Entity Framework data
 * annotations. Each row ties one LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO to one TCS_ATRIBUTO and
 * carries a required INATIVO flag. The configuration class adds no fluent rules, so the attributes
 * alone define the mapping.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.Entity)]
    [Table("LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM", Schema = "LX_LJV")]
    public class LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM
    {
        [Key]
        [Column("ID_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM", TypeName = "int", Order = 0), DatabaseGenerated(DatabaseGeneratedOption.Identity), Required]
        [Display(Name = @"Id Ljv Zenratix Tenant Atributo Definicao Item"), Precision(10)]
        public int ID_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM { get; set; }

        /// <summary>
        /// The ForeignKey string must match the navigation property name exactly; renaming either
        /// side alone breaks the link EF builds between them.
        /// </summary>
        [Column("ID_TENANT_ATRIBUTO_DEFINICAO", TypeName = "int", Order = 1), Required, ForeignKey("LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO"), Precision(10)]
        public int ID_TENANT_ATRIBUTO_DEFINICAO { get; set; }

        [Column("ID_ATRIBUTO", TypeName = "int", Order = 2), Required, ForeignKey("TCS_ATRIBUTO"), Precision(10)]
        public int ID_ATRIBUTO { get; set; }

        [Column("INATIVO", TypeName = "bit", Order = 3), Required, Precision(1)]
        public bool INATIVO { get; set; }

        public virtual LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO { get; set; }

        public virtual TCS_ATRIBUTO TCS_ATRIBUTO { get; set; }

    }

    public class LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEMConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM>
    {
        /// <summary>
        /// This constructor is empty, so EF uses only the annotations on the entity.
        /// </summary>
        public LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEMConfiguration()
        {

        }
    }
}
