/*
 * Maps rows of LX_PRD.PRD_SKU_PRECO_STK to an Entity Framework 6 entity tied to one price table
 * and one PRD_REMARCACAO row. Each row holds two required amounts and an optional LIMITE_DESCONTO.
 * It is the child side of PRD_REMARCACAO.PRD_SKU_PRECO_STK_LISTA, and its configuration class sets
 * the decimal precisions.
 */
using System.Linq.Expressions;
using System.Data.Common;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM 
{
	[AuditAttribute(AuditType.None)]
	[Table("PRD_SKU_PRECO_STK", Schema = "LX_PRD")]
    public class PRD_SKU_PRECO_STK: IBeltaro
    {
		#region Propriedades
		
        [Column("ID_BELTARO", Order = 0, TypeName = "int"), Required]
        public int ID_BELTARO { get; set; }
		
        /// <summary>
        /// Identity key, assigned by the database on insert.
        /// </summary>
        [Column("ID_PRD_SKU_PRECO_STK", Order = 1, TypeName = "int"), Required, Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Display(Name = "Id Prd Sku Preco Stk")]
        public int ID_PRD_SKU_PRECO_STK { get; set; }
		
        [Column("ID_TAB_PRECO", Order = 2, TypeName = "int"), Required, ForeignKey("PRD_TABELA_PRECO"), Precision(10)]
        public int ID_TAB_PRECO { get; set; }
        
        /// <summary>
        /// Required, so each row belongs to an existing PRD_REMARCACAO and appears in that row's
        /// PRD_SKU_PRECO_STK_LISTA.
        /// </summary>
        [Column("ID_REMARCACAO", Order = 3, TypeName = "int"), Required, ForeignKey("PRD_REMARCACAO"), Precision(10)]
        public int ID_REMARCACAO { get; set; }
        
        [Column("PRECO", Order = 4, TypeName = "numeric"), Required, Precision(15), Scale(3)]
        public decimal PRECO { get; set; }
        
        /// <summary>
        /// Nullable here, unlike the required LIMITE_DESCONTO of PRD_SKU_PRECO, so a null is stored
        /// as NULL. numeric(8,5) tops out at 999.99999.
        /// </summary>
        [Column("LIMITE_DESCONTO", Order = 5, TypeName = "numeric"), Precision(8), Scale(5)]
        public decimal? LIMITE_DESCONTO { get; set; }
        
        [Column("PRECO_ORIGINAL", Order = 6, TypeName = "numeric"), Required, Precision(15), Scale(3)]
        public decimal PRECO_ORIGINAL { get; set; }
        
		#endregion Propriedades
		
        #region Virtual Foreign Keys
        public virtual PRD_TABELA_PRECO PRD_TABELA_PRECO { get; set; }
        public virtual	PRD_REMARCACAO	PRD_REMARCACAO { get; set; }
		#endregion Virtual Foreign Keys
		
    }
	
	// TABLE CONFIGURATION:
    // ====================
    public class PRD_SKU_PRECO_STKConfiguration : EntityTypeConfiguration<PRD_SKU_PRECO_STK>
    {
		#region Statement
		
		public PRD_SKU_PRECO_STKConfiguration()
		{
            this.Property(p => p.PRECO).HasPrecision(15, 3);
            // IsOptional keeps this column nullable to match decimal?. PRECO and PRECO_ORIGINAL
            // use (15,3), so, for example, 49.9 is stored as 49.900.
            this.Property(p => p.LIMITE_DESCONTO).HasPrecision(8, 5).IsOptional();
            this.Property(p => p.PRECO_ORIGINAL).HasPrecision(15, 3);
		}
		#endregion Statement		
    }
}
