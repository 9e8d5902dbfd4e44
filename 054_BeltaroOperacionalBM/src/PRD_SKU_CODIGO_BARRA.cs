/*
 * Maps LX_PRD.PRD_SKU_CODIGO_BARRA rows for Entity Framework 6. Each row attaches one CODIGO_BARRA
 * string to a SKU through the required ID_SKU foreign key, with a type byte and three flags, under
 * a database-generated bigint key.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;


namespace Beltaro.Operacional.BM
{
    [Beltaro.Tools.Audit(Beltaro.Tools.AuditType.Disable)]
    [Table("PRD_SKU_CODIGO_BARRA", Schema = "LX_PRD")]
    public class PRD_SKU_CODIGO_BARRA : IBeltaro
    {
        [Required]
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        public int ID_BELTARO { get; set; }

        [Required]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("ID_SKU_CODIGO_BARRA", TypeName = "bigint", Order = 1)]
        public long ID_SKU_CODIGO_BARRA { get; set; }

        [Required]
        [Column("ID_SKU", TypeName = "int", Order = 2)]
        [Beltaro.Tools.Precision(10)]
        [ForeignKey("PRD_SKU_PRODUTO")]
        public int ID_SKU { get; set; }

        /// <summary>
        /// AllowEmptyStrings lets an empty string pass validation while null still fails, and
        /// MaxLength(25) rejects longer values. A char column is fixed width, so shorter values may
        /// be read back padded with trailing spaces.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [MaxLength(25)]
        [Column("CODIGO_BARRA", TypeName = "char", Order = 3)]
        public string CODIGO_BARRA { get; set; }

        /// <summary>
        /// As a byte this holds only 0 to 255; the class itself does not restrict which of those
        /// values are accepted.
        /// </summary>
        [Required]
        [FunctionalPoint("DomainName[LX_TIPO_CODIGO_BARRA]")]
        [Column("LX_TIPO_CODIGO_BARRA", TypeName = "tinyint", Order = 4)]
        public byte LX_TIPO_CODIGO_BARRA { get; set; }

        /// <summary>
        /// The three flags are non-nullable bools, so a new entity saves them as false unless they
        /// are set.
        /// </summary>
        [Required]
        [Beltaro.Tools.Precision(1)]
        [Column("INDICA_ALTERNATIVO", TypeName = "bit", Order = 5)]
        public bool INDICA_ALTERNATIVO { get; set; }

        [Required]
        [Beltaro.Tools.Precision(1)]
        [Column("INDICA_GTIN_FISCAL", TypeName = "bit", Order = 6)]
        public bool INDICA_GTIN_FISCAL { get; set; }

        [Required]
        [Beltaro.Tools.Precision(1)]
        [Column("INATIVO", TypeName = "bit", Order = 7)]
        public bool INATIVO { get; set; }

        // RELACIONAMENTOS
        public virtual PRD_SKU_PRODUTO PRD_SKU_PRODUTO { get; set; }
    }

    public class PRD_SKU_CODIGO_BARRAConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<PRD_SKU_CODIGO_BARRA>
    {
        public PRD_SKU_CODIGO_BARRAConfiguration()
            : base()
        {
        }
    }
}
