/*
 * Maps one LJV_ECF_REDUCAO_GERENCIAL row to Entity Framework 6 as a child of an LJV_ECF_REDUCAO
 * row through ID_ECF_REDUCAO. The row holds a sequence byte, a description of up to 60 characters
 * and a counter, and its configuration adds nothing to the annotations.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.CreateAndDelete)]
    [Table("LJV_ECF_REDUCAO_GERENCIAL", Schema = "LX_LJV")]
    public class LJV_ECF_REDUCAO_GERENCIAL : Beltaro.Tools.IBeltaro
    {
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// With DatabaseGenerated None the caller must assign the key before insert, so two new
        /// rows left at 0 collide on the primary key.
        /// </summary>
        [Column("ID_REDUCAO_GERENCIAL", Order = 1, TypeName = "bigint")]
        [Key]
        [Required]
        [Display(Name = "Id Lcf Ecf Reducao Gerencial")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long ID_REDUCAO_GERENCIAL { get; set; }

        [Column("ID_ECF_REDUCAO", Order = 2, TypeName = "bigint")]
        [Required]
        [ForeignKey("LJV_ECF_REDUCAO")]
        public long ID_ECF_REDUCAO { get; set; }

        /// <summary>
        /// tinyint maps to byte, so values run from 0 to 255.
        /// </summary>
        [Column("SEQ_GERENCIAL", Order = 3, TypeName = "tinyint")]
        [Required]
        public byte SEQ_GERENCIAL { get; set; }

        /// <summary>
        /// "" passes validation and null does not, while 61 characters fail MaxLength.
        /// </summary>
        [Column("DESC_GERENCIAL", Order = 4, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_GERENCIAL { get; set; }

        [Column("CONTADOR_GERENCIAL", Order = 5, TypeName = "int")]
        [Required]
        public int CONTADOR_GERENCIAL { get; set; }

        public virtual LJV_ECF_REDUCAO LJV_ECF_REDUCAO { get; set; }

    }

    public class LJV_ECF_REDUCAO_GERENCIALConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_ECF_REDUCAO_GERENCIAL>
    {
        public LJV_ECF_REDUCAO_GERENCIALConfiguration()
        {
        }
    }
}
