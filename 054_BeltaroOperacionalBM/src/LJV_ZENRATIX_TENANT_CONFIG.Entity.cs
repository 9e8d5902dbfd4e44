/*
 * Maps LJV_ZENRATIX_TENANT_CONFIG in schema LX_LJV to an EF6 entity that groups a sync interval
 * and integration flags under a code and a description. Its INTERVALO_SYNC and INTEGRA_* columns
 * have the same names and SQL types as those on LJV_ZENRATIX_TENANT. LJV_ZENRATIX_TENANT_MAIN rows
 * reference a config row, and the inverse collection holds those rows. The configuration class
 * constructor is empty, so the attributes alone define the mapping.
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
    [Table("LJV_ZENRATIX_TENANT_CONFIG", Schema = "LX_LJV")]
    public class LJV_ZENRATIX_TENANT_CONFIG
    {
        /// <summary>
        /// Identity key: the database sets it on insert and SaveChanges copies it back to the
        /// object.
        /// </summary>
        [Key]
        [Column("ID_TENANT_CONFIG", Order = 0, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int ID_TENANT_CONFIG { get; set; }

        /// <summary>
        /// Non-nullable, up to 20 characters. Empty strings pass validation but null does not, and
        /// a longer code fails on SaveChanges.
        /// </summary>
        [Column("COD_CONFIG", Order = 1, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(20)]
        public string COD_CONFIG { get; set; }

        [Column("DESC_CONFIG", Order = 2, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(20)]
        public string DESC_CONFIG { get; set; }

        /// <summary>
        /// Required int that holds 0 on a new object until set. This mapping gives it no unit or
        /// allowed range.
        /// </summary>
        [Column("INTERVALO_SYNC", Order = 3, TypeName = "int")]
        [Required]
        [Precision(10)]
        public int INTERVALO_SYNC { get; set; }

        /// <summary>
        /// Each flag is a non-nullable bit and is false on a new object. The flag columns take
        /// Order 4 to 11 without gaps, after the key, code, description and interval.
        /// </summary>
        [Column("INTEGRA_FIDELIDADE", Order = 4, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INTEGRA_FIDELIDADE { get; set; }

        [Column("INTEGRA_LOJAS", Order = 5, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INTEGRA_LOJAS { get; set; }

        [Column("INTEGRA_VENDEDORES", Order = 6, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INTEGRA_VENDEDORES { get; set; }

        [Column("INTEGRA_PRODUTOS", Order = 7, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INTEGRA_PRODUTOS { get; set; }

        [Column("INTEGRA_PRECOS", Order = 8, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INTEGRA_PRECOS { get; set; }

        [Column("INTEGRA_CAMPANHAS", Order = 9, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INTEGRA_CAMPANHAS { get; set; }

        [Column("INTEGRA_CLIENTES", Order = 10, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INTEGRA_CLIENTES { get; set; }

        /// <summary>
        /// Only this table carries the sales flag. The flags on LJV_ZENRATIX_TENANT end at
        /// INTEGRA_CLIENTES.
        /// </summary>
        [Column("INTEGRA_VENDAS", Order = 11, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INTEGRA_VENDAS { get; set; }
        /// <summary>
        /// Pairs with the LJV_ZENRATIX_TENANT_CONFIG navigation on LJV_ZENRATIX_TENANT_MAIN.
        /// </summary>
        [InverseProperty("LJV_ZENRATIX_TENANT_CONFIG")]
        public virtual ICollection<LJV_ZENRATIX_TENANT_MAIN> LJV_ZENRATIX_TENANT_MAIN_LISTA { get; set; }
    }

    /// <summary>
    /// Classe de configuração da entidade LJV_ZENRATIX_TENANT_CONFIG
    /// </summary>
    public class LJV_ZENRATIX_TENANT_CONFIGConfiguration : EntityTypeConfiguration<LJV_ZENRATIX_TENANT_CONFIG>
    {
        public LJV_ZENRATIX_TENANT_CONFIGConfiguration()
        {
        }
    }
}
