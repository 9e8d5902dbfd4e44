/*
 * Maps rows of LX_PRD.PRD_SKU_PRECO to an Entity Framework 6 entity. Each row has a required price
 * table, branch and article, optional store and SKU references, decimal amounts, a validity range
 * and two links to PRD_SKU_REMARCACAO rows. Attributes set each column's name, order, SQL type and
 * nullability. PRD_SKU_PRECOConfiguration sets the precision of all five decimals through the
 * fluent API. Two pairs of navigations share a target type, so each foreign key property's
 * [ForeignKey] names the navigation it feeds.
 */
using System;
using System.Linq.Expressions;
using System.Data.Common;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM 
{
	[AuditAttribute(AuditType.None)]
	[Table("PRD_SKU_PRECO", Schema = "LX_PRD")]
    public class PRD_SKU_PRECO: IBeltaro
    {
		#region Propriedades
		
        [Column("ID_BELTARO", Order = 0, TypeName = "int"), Required]
        public int ID_BELTARO { get; set; }
		
        /// <summary>
        /// Identity key: the database assigns it on insert, and EF reads it back after SaveChanges.
        /// </summary>
        [Column("ID_SKU_PRECO", Order = 1, TypeName = "int"), Required, DatabaseGenerated(DatabaseGeneratedOption.Identity), Key]
		[Display(Name = "Id Prd Sku Preco")]
		public int ID_SKU_PRECO { get; set; }
        
        [Column("ID_TAB_PRECO", Order = 2, TypeName = "int"), Required, ForeignKey("PRD_TABELA_PRECO"), Precision(10)]
		public int ID_TAB_PRECO { get; set; }
        
        /// <summary>
        /// Unlike in PRD_REMARCACAO, the branch is required here, so each row must reference an
        /// existing TBC_FILIAL.
        /// </summary>
        [Column("ID_FILIAL_PFJ", Order = 3, TypeName = "int"), Required, ForeignKey("TBC_FILIAL"), Precision(10)]
		public int ID_FILIAL_PFJ { get; set; }
		
        [Column("ID_LOJA", Order = 4, TypeName = "int"), ForeignKey("LJV_LOJA"), Precision(10)]
		public int? ID_LOJA { get; set; }
		
        [Column("ID_ARTIGO", Order = 5, TypeName = "int"), Required, ForeignKey("PRD_ARTIGO"), Precision(10)]
		public int ID_ARTIGO { get; set; }
        
        /// <summary>
        /// ID_SKU and ID_SKU_MENOR both point to PRD_SKU_PRODUTO. Their [ForeignKey] names tie each
        /// one to its own navigation, PRD_SKU_PRODUTO or SKU_MENOR.
        /// </summary>
        [Column("ID_SKU", Order = 6, TypeName = "int"), ForeignKey("PRD_SKU_PRODUTO"), Precision(10)]
		public int? ID_SKU { get; set; }
        
        [Column("ID_SKU_MENOR", Order = 7, TypeName = "int"), ForeignKey("SKU_MENOR"), Precision(10)]
		public int? ID_SKU_MENOR { get; set; }
        
        /// <summary>
        /// This column and ID_SKU_REMARCACAO_ANT both reference PRD_SKU_REMARCACAO. [ForeignKey]
        /// sends this one to PRD_SKU_REMARCACAO and the next one to PRD_SKU_REMARCACAO_ANTERIOR.
        /// </summary>
        [Column("ID_PRD_SKU_REMARCACAO", Order = 8, TypeName = "int"), ForeignKey("PRD_SKU_REMARCACAO")]
		[Display(Name = "Id Prd Sku Remarcacao")]
        public int? ID_PRD_SKU_REMARCACAO { get; set; }
		
        [Column("ID_SKU_REMARCACAO_ANT", Order = 9, TypeName = "int"), ForeignKey("PRD_SKU_REMARCACAO_ANTERIOR")]
		[Display(Name = "Id Prd Sku Remarcacao")]		
        public int? ID_SKU_REMARCACAO_ANT { get; set; }

        /// <summary>
        /// numeric(15,3) allows up to 12 integer digits and 3 decimals; for example, 19.9 is held
        /// as 19.900.
        /// </summary>
        [Column("PRECO", Order = 10, TypeName = "numeric"), Required, Precision(15), Scale(3)]
        public decimal PRECO { get; set; }
        
        [Column("PRECO_ORIGINAL", Order = 11, TypeName = "numeric"), Required, Precision(15), Scale(3)]
        public decimal PRECO_ORIGINAL { get; set; }
        
        [Column("BLOQ_TABELA_PRECO", Order = 12, TypeName = "bit"), Required, Precision(1)]
        public Boolean BLOQ_TABELA_PRECO { get; set; }
		
        [Column("FATOR_PRECO_TABELA", Order = 13, TypeName = "numeric"), Precision(13), Scale(10)]
        public decimal? FATOR_PRECO_TABELA { get; set; }
        
        /// <summary>
        /// numeric(8,2) leaves 6 integer digits, so MARKUP must stay below 1,000,000.
        /// </summary>
        [Column("MARKUP", Order = 14, TypeName = "numeric"), Required, Precision(8), Scale(2)]
        public decimal MARKUP { get; set; }
        
        /// <summary>
        /// numeric(8,5) leaves 3 integer digits: 12.5 becomes 12.50000, and 1000 or more does not
        /// fit.
        /// </summary>
        [Column("LIMITE_DESCONTO", Order = 15, TypeName = "numeric"), Required, Precision(8), Scale(5)]
        public decimal LIMITE_DESCONTO { get; set; }
        
        /// <summary>
        /// SQL date keeps only the day, so any time of day in the DateTime is lost.
        /// </summary>
        [Column("DATA_INI_VIGENCIA", Order = 16, TypeName = "date"), Required, Precision(23), Scale(3)]
        public DateTime DATA_INI_VIGENCIA { get; set; }
		
        [Column("DATA_FIM_VIGENCIA", Order = 17, TypeName = "date"), Precision(23), Scale(3)]
        public DateTime? DATA_FIM_VIGENCIA { get; set; }
        
        [Column("INATIVO", Order = 18, TypeName = "bit"), Required]
        public Boolean INATIVO { get; set; }
        
        /// <summary>
        /// Non-nullable, so an entity saved without setting it stores 0.
        /// </summary>
        [Column("LX_TIPO_REMARCACAO", Order = 19, TypeName = "tinyint"), Required]
        [FunctionalPoint("DomainName[LX_TIPO_REMARCACAO]")]
        public byte LX_TIPO_REMARCACAO { get; set; }
		
		#endregion Propriedades
		
        #region Virtual Foreign Keys
        public virtual PRD_TABELA_PRECO PRD_TABELA_PRECO { get; set; }
        /// <summary>
        /// Each of these two properties gets its foreign key only through the [ForeignKey] names on
        /// ID_PRD_SKU_REMARCACAO and ID_SKU_REMARCACAO_ANT; the same applies to the two
        /// PRD_SKU_PRODUTO navigations below.
        /// </summary>
        public virtual	PRD_SKU_REMARCACAO	PRD_SKU_REMARCACAO { get; set; }
        public virtual	PRD_SKU_REMARCACAO PRD_SKU_REMARCACAO_ANTERIOR { get; set; }
        public virtual	LJV_LOJA	LJV_LOJA { get; set; }
        public virtual	PRD_SKU_PRODUTO	PRD_SKU_PRODUTO { get; set; }
        public virtual	PRD_SKU_PRODUTO	SKU_MENOR { get; set; }
        public virtual	TBC_FILIAL	TBC_FILIAL { get; set; }
        public virtual	PRD_ARTIGO	PRD_ARTIGO { get; set; }
		#endregion Virtual Foreign Keys
		
    }
	
	// TABLE CONFIGURATION:
    // ====================
    public class PRD_SKU_PRECOConfiguration : EntityTypeConfiguration<PRD_SKU_PRECO>
    {
		#region Statement
		
		public PRD_SKU_PRECOConfiguration()
		{
            // These fluent calls set the precision and scale EF6 uses for each decimal column;
            // EF6's default for decimal is (18,2).
            this.Property(p => p.PRECO).HasPrecision(15, 3);
            this.Property(p => p.PRECO_ORIGINAL).HasPrecision(15, 3);
            this.Property(p => p.FATOR_PRECO_TABELA).HasPrecision(13, 10).IsOptional();
            this.Property(p => p.MARKUP).HasPrecision(8, 2);
            this.Property(p => p.LIMITE_DESCONTO).HasPrecision(8, 5);
		}
		#endregion Statement		
    }
}
