/*
 * Maps LJV_ZENRATIX_TENANT_CONEXAO in schema LX_LJV to an EF6 entity that describes a connection
 * with a code, a description, a base URL and optional blob settings. Zero or more
 * LJV_ZENRATIX_TENANT_MAIN rows can point at one row, and the inverse collection lists them. The
 * empty configuration class leaves the mapping to the attributes.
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
    [Table("LJV_ZENRATIX_TENANT_CONEXAO", Schema = "LX_LJV")]
    public class LJV_ZENRATIX_TENANT_CONEXAO
    {
        [Key]
        [Column("ID_TENANT_CONEXAO", Order = 0, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int ID_TENANT_CONEXAO { get; set; }

        /// <summary>
        /// COD_CONEXAO and DESC_CONEXAO share a 20-character limit and must not be null, though
        /// empty strings pass validation. A 21-character code fails on SaveChanges.
        /// </summary>
        [Column("COD_CONEXAO", Order = 1, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(20)]
        public string COD_CONEXAO { get; set; }

        [Column("DESC_CONEXAO", Order = 2, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(20)]
        public string DESC_CONEXAO { get; set; }

        [Column("URL_BASE_TENANT", Order = 3, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(200)]
        public string URL_BASE_TENANT { get; set; }

        /// <summary>
        /// URL_BLOB and STRING_CONEXAO_BLOB have no Required attribute, so both are nullable. The
        /// connection string column allows up to 400 characters, twice the URL limit.
        /// </summary>
        [Column("URL_BLOB", Order = 4, TypeName = "varchar")]
        [MaxLength(200)]
        public string URL_BLOB { get; set; }

        [Column("STRING_CONEXAO_BLOB", Order = 5, TypeName = "varchar")]
        [MaxLength(400)]
        public string STRING_CONEXAO_BLOB { get; set; }

        /// <summary>
        /// Non-nullable bit, false on a new object.
        /// </summary>
        [Column("INATIVO", Order = 6, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }
        /// <summary>
        /// Pairs with the LJV_ZENRATIX_TENANT_CONEXAO navigation on LJV_ZENRATIX_TENANT_MAIN.
        /// </summary>
        [InverseProperty("LJV_ZENRATIX_TENANT_CONEXAO")]
        public virtual ICollection<LJV_ZENRATIX_TENANT_MAIN> LJV_ZENRATIX_TENANT_MAIN_LISTA { get; set; }
    }

    /// <summary>
    /// Classe de configuração da entidade LJV_ZENRATIX_TENANT_CONEXAO
    /// </summary>
    public class LJV_ZENRATIX_TENANT_CONEXAOConfiguration : EntityTypeConfiguration<LJV_ZENRATIX_TENANT_CONEXAO>
    {
        public LJV_ZENRATIX_TENANT_CONEXAOConfiguration()
        {
        }
    }
}
