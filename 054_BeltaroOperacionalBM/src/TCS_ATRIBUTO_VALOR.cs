/*
 * Maps LX_TCS.TCS_ATRIBUTO_VALOR, rows that store a string value under a required
 * TCS_ATRIBUTO_DEFINICAO and, optionally, a TCS_ATRIBUTO. The key is generated by the database,
 * and TCS_ATRIBUTO_DEFINICAO.TCS_ATRIBUTO_VALOR_LISTA is the inverse of the definition link. The
 * configuration class adds no fluent rules.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.None)]
    [Table("TCS_ATRIBUTO_VALOR", Schema = "LX_TCS")]
    public class TCS_ATRIBUTO_VALOR : IBeltaro
    {
        #region Primitive Properties
    
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO
        {
            get;
            set;
        }
    
        [Column("ID_ATRIBUTO_VALOR", TypeName = "int", Order = 1)]
        [Key]
        [Required]
        [Precision(10)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_ATRIBUTO_VALOR
        {
            get;
            set;
        }
    
        /// <summary>
        /// This is a non-nullable int, so EF treats the definition link as required. A row needs a
        /// valid definition id or an attached definition before it can be saved.
        /// </summary>
        [Column("ID_ATRIBUTO_DEFINICAO", TypeName = "int", Order = 2)]
        [Required]
        [Precision(10)]
        [ForeignKey("TCS_ATRIBUTO_DEFINICAO")]
        public int ID_ATRIBUTO_DEFINICAO
        {
            get;
            set;
        }
    
        /// <summary>
        /// This is a required int with no ForeignKey and no navigation, so EF links it to nothing
        /// and an unset value saves as 0.
        /// </summary>
        [Column("ID_CHAVE", TypeName = "int", Order = 3)]
        [Required]
        [Precision(10)]
        public int ID_CHAVE
        {
            get;
            set;
        }
    
        /// <summary>
        /// This is optional and accepts null, but a value longer than 70 characters fails
        /// validation on SaveChanges.
        /// </summary>
        [Column("VALOR_ATRIBUTO", TypeName = "varchar", Order = 4)]
        [MaxLength(70)]
        public string VALOR_ATRIBUTO
        {
            get;
            set;
        }
    
        /// <summary>
        /// This is nullable, so a value may exist without a TCS_ATRIBUTO, and null leaves the
        /// TCS_ATRIBUTO navigation empty.
        /// </summary>
        [Column("ID_ATRIBUTO", TypeName = "int", Order = 5)]
        [Precision(10)]
        [ForeignKey("TCS_ATRIBUTO")]
        public int? ID_ATRIBUTO
        {
            get;
            set;
        }
    
        /// <summary>
        /// This is a plain flag that EF does not filter on, so queries that must skip inactive
        /// values have to test INATIVA themselves.
        /// </summary>
        [Column("INATIVA", TypeName = "bit", Order = 6)]
        [Required]
        [Precision(1)]
        public bool INATIVA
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

        public virtual TCS_ATRIBUTO_DEFINICAO TCS_ATRIBUTO_DEFINICAO
        {
            get;
            set;
        }

        #endregion

    }
    
    public class TCS_ATRIBUTO_VALORConfiguration : EntityTypeConfiguration<TCS_ATRIBUTO_VALOR>
    {
        public TCS_ATRIBUTO_VALORConfiguration()
        {
        }
    }
}
