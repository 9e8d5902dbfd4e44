/*
 * Maps one row of the LX_PRD.PRD_SKU_CONVERSAO table to an Entity Framework entity, with the whole
 * column mapping declared through attributes on the properties. Its key ID_SKU is also the foreign
 * key to PRD_SKU_PRODUTO, so each SKU has at most one such row, and the row uses the SKU's own
 * identifier.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Administrativo.BM;

namespace Beltaro.Operacional.BM
{
    [Beltaro.Tools.Audit]
    [Table("PRD_SKU_CONVERSAO", Schema = "LX_PRD")]
    public class PRD_SKU_CONVERSAO : IBeltaro
    {
        public PRD_SKU_CONVERSAO()
        { 
        }
		[Column("ID_BELTARO",               TypeName = "int",     Order = 0)]
		[Required]
		public System.Int32 ID_BELTARO { get; set; }

		/// <summary>
		/// The database does not generate this key, so it must be set before insert. Because the
		/// same value is the foreign key, it must also match an existing PRD_SKU_PRODUTO.
		/// </summary>
		[Key]
        [Column("ID_SKU",                             TypeName = "int",     Order = 1)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required]
		[ForeignKey("PRD_SKU_PRODUTO")]
		[Precision(10)]
		public System.Int32 ID_SKU { get; set; }

		/// <summary>
		/// This is a fixed-width char column, so values read back may carry trailing spaces up to
		/// the declared length. Empty strings pass validation but null does not.
		/// </summary>
		[Column("PRODUTO",                       TypeName = "char",        Order = 2)]
		[Required(AllowEmptyStrings = true)]
        [MaxLength(12)]
		public System.String PRODUTO { get; set; }

		[Column("COR_PRODUTO",                     TypeName = "char",        Order = 3)]
		[Required(AllowEmptyStrings = true)]
        [MaxLength(10)]
		public System.String COR_PRODUTO { get; set; }

		[Column("ORDEM",                       TypeName = "tinyint", Order = 4)]
		[Required]
		[Precision(3)]
		public System.Byte ORDEM { get; set; }

		[Column("TAMANHO",                     TypeName = "varchar", Order = 5)]
		[Required(AllowEmptyStrings = true)]
        [MaxLength(8)]
		public System.String TAMANHO { get; set; }

		[Column("GRADE",                     TypeName = "varchar", Order = 6)]
		[Required(AllowEmptyStrings = true)]
        [MaxLength(25)]
		public System.String GRADE { get; set; }
        public virtual PRD_SKU_PRODUTO PRD_SKU_PRODUTO { get; set; }

    }

    public class PRD_SKU_CONVERSAOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<PRD_SKU_CONVERSAO>
    {
        /// <summary>
        /// No fluent rules are registered here, so the attributes alone define this entity's
        /// mapping.
        /// </summary>
        public PRD_SKU_CONVERSAOConfiguration()
        {
        }
    }
}
