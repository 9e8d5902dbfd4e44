/*
 * Maps LJV_ZENRATIX_TENANT_AUTENTICACAO in schema LX_LJV to an EF6 entity that holds a user and
 * password pair with an inactive flag. Rows of LJV_ZENRATIX_TENANT_MAIN reference it, and the
 * inverse collection lists those rows. The configuration class adds nothing beyond the attributes.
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
    [Table("LJV_ZENRATIX_TENANT_AUTENTICACAO", Schema = "LX_LJV")]
    public class LJV_ZENRATIX_TENANT_AUTENTICACAO
    {
        /// <summary>
        /// Identity key, assigned by the database on insert.
        /// </summary>
        [Key]
        [Column("ID_TENANT_AUTENTICACAO", Order = 0, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int ID_TENANT_AUTENTICACAO { get; set; }

        /// <summary>
        /// Both credential columns are non-nullable varchar(200). Validation rejects null but
        /// accepts an empty string, and longer values fail on SaveChanges.
        /// </summary>
        [Column("USUARIO_TENANT", Order = 1, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(200)]
        public string USUARIO_TENANT { get; set; }

        [Column("SENHA_TENANT", Order = 2, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(200)]
        public string SENHA_TENANT { get; set; }

        /// <summary>
        /// Non-nullable bit, so a new object starts as false.
        /// </summary>
        [Column("INATIVO", Order = 3, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }
        /// <summary>
        /// The name must match the navigation property on LJV_ZENRATIX_TENANT_MAIN, otherwise the
        /// relationship mapping breaks.
        /// </summary>
        [InverseProperty("LJV_ZENRATIX_TENANT_AUTENTICACAO")]
        public virtual ICollection<LJV_ZENRATIX_TENANT_MAIN> LJV_ZENRATIX_TENANT_MAIN_LISTA { get; set; }
    }

    /// <summary>
    /// Classe de configuração da entidade LJV_ZENRATIX_TENANT_AUTENTICACAO
    /// </summary>
    public class LJV_ZENRATIX_TENANT_AUTENTICACAOConfiguration : EntityTypeConfiguration<LJV_ZENRATIX_TENANT_AUTENTICACAO>
    {
        public LJV_ZENRATIX_TENANT_AUTENTICACAOConfiguration()
        {
        }
    }
}
