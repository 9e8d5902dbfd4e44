/*
 * Maps a tenant row in LX_LJV.LJV_ZENRATIX_TENANT_MAIN. The row is keyed by a database-generated
 * ID_TENANT and needs one type, connection, authentication and config row through required foreign
 * keys. Tenants can nest through ID_TENANT_SUPERIOR, and the child collections are loaded from
 * tables whose LJV_ZENRATIX_TENANT_MAIN navigation the InverseProperty attributes name. The
 * configuration class is empty, so every rule comes from the annotations.
 */
using System;
using System.Collections.Generic;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.Entity)]
    [Table("LJV_ZENRATIX_TENANT_MAIN", Schema = "LX_LJV")]
    public class LJV_ZENRATIX_TENANT_MAIN : IBeltaro
    {
        /// <summary>
        /// This value is required but is not part of the key; ID_TENANT alone identifies the row.
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 0), Required, Precision(10)]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// A null value is stored as NULL in the column.
        /// </summary>
        [Column("ID_BANDEIRA_REDE", TypeName = "int", Order = 1), Precision(10)]
        public Nullable<int> ID_BANDEIRA_REDE { get; set; }

        /// <summary>
        /// The database generates this key on insert, and children that point to this tenant are
        /// linked to that generated value.
        /// </summary>
        [Key]
        [Column("ID_TENANT", TypeName = "int", Order = 2), DatabaseGenerated(DatabaseGeneratedOption.Identity), Required, Precision(10)]
        public int ID_TENANT { get; set; }

        /// <summary>
        /// Self-reference: null marks a top-level tenant, otherwise it holds the ID_TENANT of the
        /// parent row, reached through LJV_ZENRATIX_TENANT_MAIN1.
        /// </summary>
        [Column("ID_TENANT_SUPERIOR", TypeName = "int", Order = 3), ForeignKey("LJV_ZENRATIX_TENANT_MAIN1"), Precision(10)]
        public Nullable<int> ID_TENANT_SUPERIOR { get; set; }

        /// <summary>
        /// EF validation rejects values longer than 150 characters when saving, before any SQL is
        /// sent.
        /// </summary>
        [Column("DESC_TENANT", TypeName = "varchar", Order = 4), MaxLength(150)]
        public string DESC_TENANT { get; set; }

        /// <summary>
        /// The short type matches the smallint column and the key type of LJV_ZENRATIX_TENANT_TYPE.
        /// </summary>
        [Column("LX_TENANT_TYPE", TypeName = "smallint", Order = 5), Required, ForeignKey("LJV_ZENRATIX_TENANT_TYPE"), Precision(5)]
        public short LX_TENANT_TYPE { get; set; }

        /// <summary>
        /// This key and the next two are non-nullable ints, so a tenant cannot be saved without a
        /// connection, an authentication and a config row.
        /// </summary>
        [Column("ID_TENANT_CONEXAO", TypeName = "int", Order = 6), Required, ForeignKey("LJV_ZENRATIX_TENANT_CONEXAO"), Precision(10)]
        public int ID_TENANT_CONEXAO { get; set; }

        [Column("ID_TENANT_AUTENTICACAO", TypeName = "int", Order = 7), Required, ForeignKey("LJV_ZENRATIX_TENANT_AUTENTICACAO"), Precision(10)]
        public int ID_TENANT_AUTENTICACAO { get; set; }

        [Column("ID_TENANT_CONFIG", TypeName = "int", Order = 8), Required, ForeignKey("LJV_ZENRATIX_TENANT_CONFIG"), Precision(10)]
        public int ID_TENANT_CONFIG { get; set; }

        [Column("CLIENT_ID", TypeName = "varchar", Order = 9), MaxLength(200)]
        public string CLIENT_ID { get; set; }

        [Column("INATIVO", TypeName = "bit", Order = 10), Required, Precision(1)]
        public bool INATIVO { get; set; }

        public virtual LJV_ZENRATIX_TENANT_AUTENTICACAO LJV_ZENRATIX_TENANT_AUTENTICACAO { get; set; }
      
        public virtual LJV_ZENRATIX_TENANT_CONEXAO LJV_ZENRATIX_TENANT_CONEXAO { get; set; }
       
        public virtual LJV_ZENRATIX_TENANT_CONFIG LJV_ZENRATIX_TENANT_CONFIG { get; set; }
      
        public virtual LJV_ZENRATIX_TENANT_TYPE LJV_ZENRATIX_TENANT_TYPE { get; set; }

        /// <summary>
        /// This is the parent tenant, resolved from ID_TENANT_SUPERIOR; it stays null for a
        /// top-level tenant.
        /// </summary>
        public virtual LJV_ZENRATIX_TENANT_MAIN LJV_ZENRATIX_TENANT_MAIN1 { get; set; }

        /// <summary>
        /// InverseProperty names the property on the child class that points back here, which keeps
        /// EF from creating a second, separate relationship.
        /// </summary>
        [InverseProperty("LJV_ZENRATIX_TENANT_MAIN")]
        public virtual ICollection<LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO> LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_LISTA { get; set; }

        [InverseProperty("LJV_ZENRATIX_TENANT_MAIN")]
        public virtual ICollection<LJV_ZENRATIX_TENANT_GPECON> LJV_ZENRATIX_TENANT_GPECON_LISTA { get; set; }

        /// <summary>
        /// Unlike the other collections, this one has no InverseProperty, so EF's own conventions
        /// decide how it pairs with the self-reference.
        /// </summary>
        public virtual ICollection<LJV_ZENRATIX_TENANT_MAIN> LJV_ZENRATIX_TENANT_MAIN_LISTA { get; set; }

        [InverseProperty("LJV_ZENRATIX_TENANT_MAIN")]
        public virtual ICollection<LJV_ZENRATIX_TENANT_USUARIO> LJV_ZENRATIX_TENANT_USUARIO_LISTA { get; set; }
    }

    public class LJV_ZENRATIX_TENANT_MAINConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_ZENRATIX_TENANT_MAIN>
    {
        public LJV_ZENRATIX_TENANT_MAINConfiguration()
        {

        }
    }
}
