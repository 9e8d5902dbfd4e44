/*
 * Maps the loyalty points category table in the LX_CRM schema to an Entity Framework 6 entity
 * through data annotations, and its configuration class adds no fluent mapping. Each category row
 * holds a description and a minimum points value, and the CRM_FID_CLIENTE rows that refer to a
 * category are reached through its collection navigation.
 */
using Beltaro.Tools;
using System.Data.Common;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Contracts;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Categorizacao dos programas de fidelidades.
    /// </summary>
    [Table("CRM_FID_CATEGORIA_PONTOS", Schema = "LX_CRM")]
    [Audit(Tools.AuditType.SuppressAudit)]
    public class CRM_FID_CATEGORIA_PONTOS : IBeltaro
    {
        #region constructors

        /// <summary>
        /// The constructor leaves CRM_FID_CLIENTE_LISTA null, so code that builds a new category
        /// with new must assign a collection before adding clients to it.
        /// </summary>
        public CRM_FID_CATEGORIA_PONTOS()
        {
        }

        #endregion

        #region properties

        [Column("ID_BELTARO", Order = 0, TypeName = "int"), Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// The database generates this key on insert, so any value set before saving is not sent,
        /// and the generated value is filled in after SaveChanges.
        /// </summary>
        [Key, Column("ID_FID_CATEGORIA_PONTOS", Order = 1, TypeName = "int"), Required]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Precision(10)]
        public int ID_FID_CATEGORIA_PONTOS { get; set; }

        /// <summary>
        /// Required with AllowEmptyStrings lets EF validation accept an empty description but
        /// reject null, and MaxLength(100) rejects anything longer.
        /// </summary>
        [Column("DESC_FID_CATEGORIA", Order = 2, TypeName = "varchar"), Required(AllowEmptyStrings = true), MaxLength(100)]
        public string DESC_FID_CATEGORIA { get; set; }

        [Column("MINIMO_PONTOS", Order = 3, TypeName = "int"), Required]
        [Precision(10)]
        public int MINIMO_PONTOS { get; set; }

        #region navigation properties

        [InverseProperty("CRM_FID_CATEGORIA_PONTOS")]
        public virtual ICollection<CRM_FID_CLIENTE> CRM_FID_CLIENTE_LISTA { get; set; }

        #endregion

        #endregion
    }

    /// <summary>
    /// Mapping for <see cref="CRM_FID_CATEGORIA_PONTOS"/>.
    /// </summary>
#pragma warning disable 1591
    public class CRM_FID_CATEGORIA_PONTOSConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<CRM_FID_CATEGORIA_PONTOS>
#pragma warning restore 1591
    {
        #region constructors

        public CRM_FID_CATEGORIA_PONTOSConfiguration()
        {
        }
        #endregion
    }
}
