/*
 * Maps LX_LJV.LJV_MOTIVO_DESCONTO discount reasons in the same way, with a database-generated
 * smallint key, a description of up to 60 characters and an inactive flag. ID_GPECON_FILTRO and
 * the TBC_GRUPO_ECONOMICO navigation form one optional relationship. Two collections reach the
 * attendance discounts and the per-bandeira rows that refer back to this reason. The empty
 * configuration class leaves the whole mapping to the attributes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.NONE)]
    [Table("LJV_MOTIVO_DESCONTO", Schema = "LX_LJV")]
    public class LJV_MOTIVO_DESCONTO : IBeltaro
    {
        #region Propriedades

        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public Int32 ID_BELTARO
        {
            get;
            set;
        }
        
        [Key]
        [Column("ID_MOTIVO_DESCONTO", Order = 1, TypeName = "smallint")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(5)]
        public Int16 ID_MOTIVO_DESCONTO
        {
            get;
            set;
        }
        
        [Column("DESC_MOTIVO_DESCONTO", Order = 2, TypeName = "varchar")]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(60)]
        public String DESC_MOTIVO_DESCONTO
        {
            get;
            set;
        }
        
        [Column("INATIVO", Order = 3, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public Boolean INATIVO
        {
            get;
            set;
        }
        
        /// <summary>
        /// ForeignKey names the navigation property this column backs; being Int32?, a null here
        /// means no economic group row is linked, and the reason can still be saved.
        /// </summary>
        [Column("ID_GPECON_FILTRO", Order = 4, TypeName = "int")]
        [ForeignKey("TBC_GRUPO_ECONOMICO")]
        [Precision(10)]
        public Int32? ID_GPECON_FILTRO
        {
            get;
            set;
        }
        
        public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO
        {
            get;
            set;
        }
        
        /// <summary>
        /// InverseProperty ties this list to the LJV_MOTIVO_DESCONTO property on
        /// LJV_ATENDIMENTO_DESCONTO, so EF treats both ends as a single relationship.
        /// </summary>
        [InverseProperty("LJV_MOTIVO_DESCONTO")]
        public virtual ICollection<LJV_ATENDIMENTO_DESCONTO> LJV_ATENDIMENTO_DESCONTO_LISTA
        {
            get;
            set;
        }
        
        [InverseProperty("LJV_MOTIVO_DESCONTO")]
        public virtual ICollection<LJV_MOTIVO_DESCONTO_BANDEIRA> LJV_MOTIVO_DESCONTO_BANDEIRA_LISTA
        {
            get;
            set;
        }
        #endregion
    }

    public class LJV_MOTIVO_DESCONTOConfiguration : EntityTypeConfiguration<LJV_MOTIVO_DESCONTO>
    {
        public LJV_MOTIVO_DESCONTOConfiguration()
        {
        }
    }
}
