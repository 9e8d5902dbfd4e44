/*
 * Maps rows of the LX_STK.STK_ROMANEIO_LOG table to an Entity Framework entity, where each row
 * records a user, an optional time and a short text against one STK_ROMANEIO. The mapping comes
 * from the attributes on the properties, and the configuration class adds no fluent rules.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
    [Table("STK_ROMANEIO_LOG", Schema = "LX_STK")]
    [Audit]
    public class STK_ROMANEIO_LOG : IBeltaro
    {
        /// <summary>
        /// The database fills this key on insert, so a value set before saving is not stored.
        /// </summary>
        [Key]
        [Column("ID_STK_ROMANEIO_LOG", TypeName="int", Order=0)]
        [Required]
        [Precision(10)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_STK_ROMANEIO_LOG { get; set; }
        
        [Column("ID_BELTARO", TypeName="int", Order=1)]
        [Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }
        
        [Column("ID_USUARIO", TypeName="bigint", Order=2)]
        [Required]
        [Precision(10)]
        public long ID_USUARIO { get; set; }
        
        [Column("ID_STK_ROMANEIO", TypeName="bigint", Order=3)]
        [Required]
        [Display(Name = "Id Stk Romaneio")]
        [ForeignKey("STK_ROMANEIO")]
        [Precision(19)]
        public long ID_STK_ROMANEIO { get; set; }
        
        [Column("DATA_HORA", TypeName="datetime", Order=4)]
        [Precision(23)]
        [Scale(3)]
        public Nullable<DateTime> DATA_HORA { get; set; }
        
        [Column("DESCRICAO", TypeName="varchar", Order=5)]
        [MaxLength(200)]
        public string DESCRICAO { get; set; }
        
        [Column("NOME_USUARIO", TypeName="varchar", Order=6)]
        [MaxLength(50)]
        public string NOME_USUARIO { get; set; }
        
        public virtual STK_ROMANEIO STK_ROMANEIO { get; set; }
    }
    
    public class STK_ROMANEIO_LOGConfiguration : EntityTypeConfiguration<STK_ROMANEIO_LOG>
    {
        public STK_ROMANEIO_LOGConfiguration()
        {
        }
    }
}
