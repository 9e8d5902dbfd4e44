/*
 * Maps rows of table LJV_ZENRATIX_TENANT in schema LX_LJV to an Entity Framework 6 entity, with
 * every column, key and relationship given by data annotations. A tenant may hang under a parent
 * tenant through ID_TENANT_SUPERIOR. It must reference a LJV_ZENRATIX_TENANT_TYPE row through
 * LX_TENANT_TYPE, and it may point at an economic group through ID_GPECON. The paired
 * configuration class has an empty constructor, so the attributes and EF conventions make up the
 * whole mapping.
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
    [Table("LJV_ZENRATIX_TENANT", Schema = "LX_LJV")]
    public class LJV_ZENRATIX_TENANT
    {
        /// <summary>
        /// Identity key: the database assigns the value on insert and SaveChanges copies it back to
        /// the object, so a value set on a new object before insert is not sent.
        /// </summary>
        [Key]
        [Column("ID_TENANT", Order = 0, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int ID_TENANT { get; set; }

        /// <summary>
        /// Nullable, so a tenant with no parent stores NULL. A non-null value must be the ID_TENANT
        /// of an existing row in this same table, reached through LJV_ZENRATIX_TENANT1.
        /// </summary>
        [Column("ID_TENANT_SUPERIOR", Order = 1, TypeName = "int")]
        [ForeignKey("LJV_ZENRATIX_TENANT1")]
        [Precision(10)]
        public int? ID_TENANT_SUPERIOR { get; set; }

        [Column("DESC_TENANT", Order = 2, TypeName = "varchar")]
        [MaxLength(150)]
        public string DESC_TENANT { get; set; }

        /// <summary>
        /// Non-nullable smallint, so the type relationship is required: a tenant with
        /// LX_TENANT_TYPE = 2 can only be saved if a LJV_ZENRATIX_TENANT_TYPE row with ID 2 exists.
        /// The short type matches that table's key.
        /// </summary>
        [Column("LX_TENANT_TYPE", Order = 3, TypeName = "smallint")]
        [Required]
        [ForeignKey("LJV_ZENRATIX_TENANT_TYPE")]
        [Precision(5)]
        public short LX_TENANT_TYPE { get; set; }

        /// <summary>
        /// AllowEmptyStrings makes validation reject null but accept an empty string, and the
        /// column is non-nullable. Values over 200 characters fail EF validation on SaveChanges.
        /// </summary>
        [Column("URL_BASE", Order = 4, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(200)]
        public string URL_BASE { get; set; }

        [Column("USUARIO", Order = 5, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(200)]
        public string USUARIO { get; set; }

        [Column("SENHA", Order = 6, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(200)]
        public string SENHA { get; set; }

        [Column("CLIENT_ID", Order = 7, TypeName = "varchar")]
        [MaxLength(200)]
        public string CLIENT_ID { get; set; }

        [Column("INTERVALO_SYNC", Order = 8, TypeName = "int")]
        [Required]
        [Precision(10)]
        public int INTERVALO_SYNC { get; set; }

        /// <summary>
        /// The seven INTEGRA_* bits are independent, non-nullable flags, and each is false on a new
        /// object until set.
        /// </summary>
        [Column("INTEGRA_FIDELIDADE", Order = 9, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INTEGRA_FIDELIDADE { get; set; }

        [Column("INTEGRA_LOJAS", Order = 10, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INTEGRA_LOJAS { get; set; }

        [Column("INTEGRA_VENDEDORES", Order = 11, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INTEGRA_VENDEDORES { get; set; }

        [Column("INTEGRA_PRODUTOS", Order = 12, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INTEGRA_PRODUTOS { get; set; }

        [Column("INTEGRA_PRECOS", Order = 13, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INTEGRA_PRECOS { get; set; }

        [Column("INTEGRA_CAMPANHAS", Order = 14, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INTEGRA_CAMPANHAS { get; set; }

        [Column("INTEGRA_CLIENTES", Order = 15, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INTEGRA_CLIENTES { get; set; }

        /// <summary>
        /// Optional link to an economic group. Per-group links with a store live in
        /// LJV_ZENRATIX_TENANT_GPECON.
        /// </summary>
        [Column("ID_GPECON", Order = 16, TypeName = "int")]
        [ForeignKey("TBC_GRUPO_ECONOMICO")]
        [Precision(10)]
        public int? ID_GPECON { get; set; }

        /// <summary>
        /// No ForeignKey attribute or navigation refers to this column, so EF maps it as a plain
        /// nullable int.
        /// </summary>
        [Column("ID_BANDEIRA_REDE", Order = 17, TypeName = "int")]
        [Precision(10)]
        public int? ID_BANDEIRA_REDE { get; set; }

        [Column("INATIVO", Order = 18, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }

        [Column("URL_BLOB", Order = 19, TypeName = "varchar")]
        [MaxLength(200)]
        public string URL_BLOB { get; set; }

        [Column("STRING_CONEXAO", Order = 20, TypeName = "varchar")]
        [MaxLength(350)]
        public string STRING_CONEXAO { get; set; }

        /// <summary>
        /// Like ID_BANDEIRA_REDE, a plain nullable int with no navigation mapped in this class.
        /// </summary>
        [Column("ID_BELTARO", Order = 21, TypeName = "int")]
        [Precision(10)]
        public int? ID_BELTARO { get; set; }

        /// <summary>
        /// Virtual navigations let EF6 lazy-load the parent tenant, the economic group and the type
        /// on first read, when the context has proxies and lazy loading enabled.
        /// </summary>
        public virtual LJV_ZENRATIX_TENANT LJV_ZENRATIX_TENANT1 { get; set; }
        public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }
        public virtual LJV_ZENRATIX_TENANT_TYPE LJV_ZENRATIX_TENANT_TYPE { get; set; }
        /// <summary>
        /// Child tenants whose ID_TENANT_SUPERIOR points at this row, paired with
        /// LJV_ZENRATIX_TENANT1 as the parent side.
        /// </summary>
        public virtual ICollection<LJV_ZENRATIX_TENANT> LJV_ZENRATIX_TENANT_LISTA { get; set; }
    }

    /// <summary>
    /// Classe de configuração da entidade LJV_ZENRATIX_TENANT
    /// </summary>
    public class LJV_ZENRATIX_TENANTConfiguration : EntityTypeConfiguration<LJV_ZENRATIX_TENANT>
    {
        public LJV_ZENRATIX_TENANTConfiguration()
        {
        }
    }
}
