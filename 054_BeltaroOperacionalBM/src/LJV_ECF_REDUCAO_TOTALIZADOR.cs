/*
 * Maps rows of LX_LJV.LJV_ECF_REDUCAO_TOTALIZADOR for Entity Framework. Each row belongs to one
 * LJV_ECF_REDUCAO and may point at one LCF_IMPOSTO. Both nullable decimals get their precision
 * from the configuration class, and those settings must match the numeric column types declared in
 * the attributes.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.Full)]
    [Table("LJV_ECF_REDUCAO_TOTALIZADOR", Schema = "LX_LJV")]
    public class LJV_ECF_REDUCAO_TOTALIZADOR : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// The caller assigns this key, not the database, so a repeated value breaks the primary
        /// key on insert.
        /// </summary>
        [Key]
        [Column("ID_REDUCAO_TOTALIZADOR", TypeName = "bigint", Order = 1)]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long ID_REDUCAO_TOTALIZADOR { get; set;}

        [Column("ID_ECF_REDUCAO", TypeName = "bigint", Order = 2)]
        [Required]
        [ForeignKey("LJV_ECF_REDUCAO")]
        public long ID_ECF_REDUCAO { get; set; }

        [Column("LEGENDA_TOTALIZADOR", TypeName = "varchar", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(15)]
        public string LEGENDA_TOTALIZADOR { get; set; }

        [Column("VALOR_TOTALIZADOR", TypeName = "numeric", Order = 4)]
        [Precision(14)]
        [Scale(2)]
        public Nullable<decimal> VALOR_TOTALIZADOR { get; set; }

        /// <summary>
        /// tinyint and byte both span 0 to 255.
        /// </summary>
        [Column("SEQ_TOTALIZADOR", TypeName = "tinyint", Order = 5)]
        [Required]
        [Precision(3)]
        public byte SEQ_TOTALIZADOR { get; set; }

        /// <summary>
        /// Because this is nullable, the LCF_IMPOSTO relationship is optional: a null value leaves
        /// the navigation property empty.
        /// </summary>
        [Column("ID_IMPOSTO", TypeName = "smallint", Order = 6)]
        [Precision(3)]
        [ForeignKey("LCF_IMPOSTO")]
        public Nullable<short> ID_IMPOSTO { get; set; }

        [Column("ALIQUOTA_IMPOSTO", TypeName = "numeric", Order = 7)]
        [Precision(8)]
        [Scale(5)]
        public Nullable<decimal> ALIQUOTA_IMPOSTO { get; set; }

        
        public virtual LJV_ECF_REDUCAO LJV_ECF_REDUCAO { get; set;}
        public virtual LCF_IMPOSTO LCF_IMPOSTO { get; set; }


        public LJV_ECF_REDUCAO_TOTALIZADOR()
        {
        }
    }

    public class LJV_ECF_REDUCAO_TOTALIZADORConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_ECF_REDUCAO_TOTALIZADOR>
    {
        public LJV_ECF_REDUCAO_TOTALIZADORConfiguration()
        {
            this.Property(p => p.VALOR_TOTALIZADOR).IsOptional().HasPrecision(14, 2);
            // numeric(8,5) keeps three integer digits and five decimals, so a rate of 18 is held
            // as 18.00000 and 999.99999 is the largest value.
            this.Property(p => p.ALIQUOTA_IMPOSTO).IsOptional().HasPrecision(8, 5);

        }
    }
}
