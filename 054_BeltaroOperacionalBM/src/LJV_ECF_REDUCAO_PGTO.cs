/*
 * Maps rows of LX_LJV.LJV_ECF_REDUCAO_PGTO for Entity Framework, each row tied to one
 * LJV_ECF_REDUCAO through ID_ECF_REDUCAO and the virtual navigation property of that name. The
 * configuration class then sets the nullable amount's precision in fluent form.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.Full)]
    [Table("LJV_ECF_REDUCAO_PGTO", Schema = "LX_LJV")]
    public class LJV_ECF_REDUCAO_PGTO : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set;}

        /// <summary>
        /// The database does not generate this key, so each new row needs a unique ID_REDUCAO_PGTO
        /// set by the caller before saving.
        /// </summary>
        [Key]
        [Column("ID_REDUCAO_PGTO", TypeName = "bigint", Order = 1)]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long ID_REDUCAO_PGTO { get; set; }

        /// <summary>
        /// ForeignKey names the navigation property below, which is how EF links this scalar to the
        /// parent's key.
        /// </summary>
        [Column("ID_ECF_REDUCAO", TypeName = "bigint", Order = 2)]
        [Required]
        [ForeignKey("LJV_ECF_REDUCAO")]
        public long ID_ECF_REDUCAO { get; set; }

        [Column("SEQ_PGTO", TypeName = "tinyint", Order = 3)]
        [Required]
        [Precision(3)]
        public byte SEQ_PGTO { get; set; }

        /// <summary>
        /// Validation rejects null but accepts an empty string.
        /// </summary>
        [Column("DESC_PGTO", TypeName = "varchar", Order = 4)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_PGTO { get; set;}

        [Column("VALOR_PGTO", TypeName = "numeric", Order = 5)]
        [Precision(14)]
        [Scale(2)]
        public Nullable<decimal> VALOR_PGTO { get; set; }

        public virtual LJV_ECF_REDUCAO LJV_ECF_REDUCAO { get; set; }

        public LJV_ECF_REDUCAO_PGTO()
        {
        }
    }

    public class LJV_ECF_REDUCAO_PGTOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_ECF_REDUCAO_PGTO>
    {
        public LJV_ECF_REDUCAO_PGTOConfiguration()
        {
            // Fluent precision gives numeric(14,2): twelve integer digits and two decimals, so
            // 999999999999.99 is the largest value.
            this.Property(p => p.VALOR_PGTO).IsOptional().HasPrecision(14, 2);
        }
    }
}
