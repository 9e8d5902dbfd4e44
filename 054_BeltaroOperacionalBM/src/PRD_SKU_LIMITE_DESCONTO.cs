/*
 * Maps the LX_PRD.PRD_SKU_LIMITE_DESCONTO table. Each row holds a discount limit for a SKU under a
 * price table and a TBC_GRUPO_ECONOMICO, and may also be tied to one TBC_FILIAL through
 * ID_FILIAL_PFJ. Attributes define the columns and the four relationships, and the configuration
 * class restates the decimal precision in fluent form.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Administrativo.BM;

namespace Beltaro.Operacional.BM
{
    [Beltaro.Tools.Audit]
    [Table("PRD_SKU_LIMITE_DESCONTO", Schema = "LX_PRD")]
    public class PRD_SKU_LIMITE_DESCONTO : IBeltaro, IGpecon
    {
        public PRD_SKU_LIMITE_DESCONTO()
        { 
        }
		[Column("ID_BELTARO",               TypeName = "int",     Order = 0)]
		[Required]
		public System.Int32 ID_BELTARO { get; set; }

		/// <summary>
		/// This is an identity key: the database assigns it on insert, and any value set beforehand
		/// is replaced once the row is saved.
		/// </summary>
		[Key]
        [Column("ID_PRD_SKU_LIMITE_DESCONTO", TypeName = "int",     Order = 1)]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required]
        [Display(Name = "Id Prd Sku Limite Desconto")]
		public System.Int32 ID_PRD_SKU_LIMITE_DESCONTO { get; set; }

		[Column("ID_SKU",                        TypeName = "int",     Order = 2)]
		[Required]
		[ForeignKey("PRD_SKU_PRODUTO")]
		[Precision(10)]
		public System.Int32 ID_SKU { get; set; }

		[Column("ID_TAB_PRECO",                  TypeName = "int",     Order = 3)]
		[Required]
		[ForeignKey("PRD_TABELA_PRECO")]
		[Precision(10)]
		public System.Int32 ID_TAB_PRECO { get; set; }

		[Column("ID_GPECON",                    TypeName = "int",     Order = 4)]
		[Required]
		[ForeignKey("TBC_GRUPO_ECONOMICO")]
		[Precision(10)]
		public System.Int32 ID_GPECON { get; set; }

		/// <summary>
		/// The column is nullable, so the branch relationship is optional and TBC_FILIAL stays null
		/// when no branch is set.
		/// </summary>
		[Column("ID_FILIAL_PFJ",                     TypeName = "int",     Order = 5)]
		[ForeignKey("TBC_FILIAL")]
		[Precision(10)]
		public System.Int32? ID_FILIAL_PFJ { get; set; }

		[Column("LIMITE_DESCONTO",            TypeName = "numeric", Order = 6)]
		[Required]
		[Precision(8)]
		[Scale(5)]
		public System.Decimal LIMITE_DESCONTO { get; set; }

        public virtual PRD_SKU_PRODUTO PRD_SKU_PRODUTO { get; set; }
        public virtual TBC_FILIAL TBC_FILIAL { get; set; }
        
        public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }

		public virtual PRD_TABELA_PRECO PRD_TABELA_PRECO { get; set; }

    }

    public class PRD_SKU_LIMITE_DESCONTOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<PRD_SKU_LIMITE_DESCONTO>
    {
        public PRD_SKU_LIMITE_DESCONTOConfiguration()
        {
            // Entity Framework 6 maps decimals as (18,2) by default. This call makes the column
            // numeric(8,5), which holds three integer digits and five decimals, so 12.34567 is
            // stored whole while 1234.5 does not fit.
            this.Property(p => p.LIMITE_DESCONTO).HasPrecision(8, 5);
        }
    }
}
