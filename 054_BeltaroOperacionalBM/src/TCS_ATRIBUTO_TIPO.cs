/*
 * Maps LX_TCS.TCS_ATRIBUTO_TIPO, a small table with a database-generated smallint key, a required
 * description and an INATIVO flag. TCS_ATRIBUTO_DEFINICAO points to it through its nullable
 * ID_ATRIBUTO_TIPO, and TCS_ATRIBUTO_DEFINICAO_LISTA is the inverse side of that link.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.None)]
    [Table("TCS_ATRIBUTO_TIPO", Schema = "LX_TCS")]
    public class TCS_ATRIBUTO_TIPO : IBeltaro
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
        /// This is an identity smallint, so the database picks the value on insert. As a short it
        /// cannot exceed 32,767, the same range as the short? foreign key in
        /// TCS_ATRIBUTO_DEFINICAO.
        /// </summary>
        [Column("ID_ATRIBUTO_TIPO", TypeName = "smallint", Order = 1)]
        [Key]
        [Required]
        [Precision(5)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public short ID_ATRIBUTO_TIPO
        {
            get;
            set;
        }
    
        [Column("DESC_ATRIBUTO_TIPO", TypeName = "varchar", Order = 2)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(60)]
        public string DESC_ATRIBUTO_TIPO
        {
            get;
            set;
        }
    
        [Column("INATIVO", TypeName = "bit", Order = 3)]
        [Required]
        [Precision(1)]
        public bool INATIVO
        {
            get;
            set;
        }

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// These are the definitions whose ID_ATRIBUTO_TIPO equals this key, so a definition with a
        /// null type appears in no type's list.
        /// </summary>
        [InverseProperty("TCS_ATRIBUTO_TIPO")]
        public virtual ICollection<TCS_ATRIBUTO_DEFINICAO> TCS_ATRIBUTO_DEFINICAO_LISTA
        {
            get;
            set;
        }

        #endregion

    }
    
    public class TCS_ATRIBUTO_TIPOConfiguration : EntityTypeConfiguration<TCS_ATRIBUTO_TIPO>
    {
        public TCS_ATRIBUTO_TIPOConfiguration()
        {
        }
    }
}
