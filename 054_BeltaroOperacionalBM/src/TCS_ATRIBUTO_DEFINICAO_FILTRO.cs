/*
 * Maps LX_TCS.TCS_ATRIBUTO_DEFINICAO_FILTRO, a link table whose composite key is two foreign keys
 * to TCS_ATRIBUTO_DEFINICAO, so each row joins one definition to another. Neither key part is
 * generated, so callers set both before insert, and the configuration class adds no fluent rules.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.None)]
    [Table("TCS_ATRIBUTO_DEFINICAO_FILTRO", Schema = "LX_TCS")]
    public class TCS_ATRIBUTO_DEFINICAO_FILTRO : IBeltaro
    {
        public TCS_ATRIBUTO_DEFINICAO_FILTRO()
        {
        }
    
        #region Primitive Properties
    
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO
        {
            get;
            set;
        }
    
        /// <summary>
        /// Column Order 1 and 2 set the composite key order that EF uses, so Find takes this value
        /// first and ID_ATRIBUTO_DEFINICAO_FILTRO second. This key part feeds the
        /// TCS_ATRIBUTO_DEFINICAO1 navigation.
        /// </summary>
        [Column("ID_ATRIBUTO_DEFINICAO", TypeName = "int", Order = 1)]
        [Key]
        [Required]
        [Precision(10)]
        [ForeignKey("TCS_ATRIBUTO_DEFINICAO1")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID_ATRIBUTO_DEFINICAO
        {
            get;
            set;
        }
    
        /// <summary>
        /// This key part feeds the TCS_ATRIBUTO_DEFINICAO navigation, so each id pairs with the
        /// navigation that does not share its name.
        /// </summary>
        [Column("ID_ATRIBUTO_DEFINICAO_FILTRO", TypeName = "int", Order = 2)]
        [Key]
        [Required]
        [Precision(10)]
        [ForeignKey("TCS_ATRIBUTO_DEFINICAO")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID_ATRIBUTO_DEFINICAO_FILTRO
        {
            get;
            set;
        }

        #endregion
        #region Navigation Properties
    
        public virtual TCS_ATRIBUTO_DEFINICAO TCS_ATRIBUTO_DEFINICAO
        {
            get;
            set;
        }

        public virtual TCS_ATRIBUTO_DEFINICAO TCS_ATRIBUTO_DEFINICAO1
        {
            get;
            set;
        }

        #endregion

    }
    
    public class TCS_ATRIBUTO_DEFINICAO_FILTROConfiguration : EntityTypeConfiguration<TCS_ATRIBUTO_DEFINICAO_FILTRO>
    {
        public TCS_ATRIBUTO_DEFINICAO_FILTROConfiguration()
        {
        }
    }
}
