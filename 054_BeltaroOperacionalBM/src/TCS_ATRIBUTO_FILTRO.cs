/*
 * Maps LX_TCS.TCS_ATRIBUTO_FILTRO, whose composite key is two foreign keys to TCS_ATRIBUTO,
 * linking one TCS_ATRIBUTO row to another with an optional ORDEM. The caller sets both key parts,
 * and the configuration class adds no fluent rules.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.None)]
    [Table("TCS_ATRIBUTO_FILTRO", Schema = "LX_TCS")]
    public class TCS_ATRIBUTO_FILTRO : IBeltaro
    {
        #region Primitive Properties
    
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO
        {
            get;
            set;
        }
    
        /// <summary>
        /// Column Order puts this value first in the composite key, so Find takes it before
        /// ID_ATRIBUTO. The same pair cannot appear twice.
        /// </summary>
        [Column("ID_ATRIBUTO_FILTRO", TypeName = "int", Order = 1)]
        [Key]
        [Required]
        [Precision(10)]
        [ForeignKey("ATRIBUTO_FILTRO")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID_ATRIBUTO_FILTRO
        {
            get;
            set;
        }
    
        [Column("ID_ATRIBUTO", TypeName = "int", Order = 2)]
        [Key]
        [Required]
        [Precision(10)]
        [ForeignKey("TCS_ATRIBUTO")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID_ATRIBUTO
        {
            get;
            set;
        }
    
        /// <summary>
        /// This is a nullable smallint, so rows without an ORDEM hold null rather than 0. Sorting
        /// on it in a query leaves the placement of nulls to the database.
        /// </summary>
        [Column("ORDEM", TypeName = "smallint", Order = 3)]
        [Precision(5)]
        public short? ORDEM
        {
            get;
            set;
        }

        #endregion
        #region Navigation Properties
    
        public virtual TCS_ATRIBUTO TCS_ATRIBUTO
        {
            get;
            set;
        }

        public virtual TCS_ATRIBUTO ATRIBUTO_FILTRO
        {
            get;
            set;
        }

        #endregion

    }
    
    public class TCS_ATRIBUTO_FILTROConfiguration : EntityTypeConfiguration<TCS_ATRIBUTO_FILTRO>
    {
        public TCS_ATRIBUTO_FILTROConfiguration()
        {
        }
    }
}
