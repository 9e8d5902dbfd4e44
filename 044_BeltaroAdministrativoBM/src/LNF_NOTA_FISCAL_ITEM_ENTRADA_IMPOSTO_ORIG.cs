/*
 * Maps the LX_LNF.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG table, which holds a set of _ORIG tax
 * values for a LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO row. Its key
 * ID_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO is not generated by the database and is also the foreign key
 * to that row, so there is at most one row per parent, and its id must come from the parent,
 * either set directly or through the navigation property before saving. All amounts, rates and
 * codes are optional, and the fluent configuration sets the same precision and scale as the
 * attributes here. Some properties map to column names without the _ORIG suffix, such as
 * ALIQUOTA_IMPOSTO_ORIG to ALIQUOTA.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM {
	// SPECIFIC AUDIT RULES: PADRAO_PDV


	[Table("LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG", Schema = "LX_LNF")]
    [Audit]
    
    public class LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG : IBeltaro {

           
        // SPECIFIC AUDIT RULES: PADRAO_PDV

		
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public Int32 ID_BELTARO { get; set; }
        
           
        // SPECIFIC AUDIT RULES: PADRAO_PDV

		
        [Key]
        [Column("ID_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO", Order = 1, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Display(Name="Id Lnf Nota Fiscal Item Saida Imposto")]
        [ForeignKey("LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO")]
        public Int32 ID_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO { get; set; }
        
           
        // SPECIFIC AUDIT RULES: PADRAO_PDV

		
        [Column("COD_SITUACAO_TRIBUTARIA", Order = 2, TypeName = "varchar")]
        [MaxLength(5)]
        public String COD_SITUACAO_TRIBUTARIA { get; set; }
        
           
        // SPECIFIC AUDIT RULES: PADRAO_PDV

		
        [Column("COD_MODALIDADE_BASE", Order = 3, TypeName = "varchar")]
        [MaxLength(5)]
        public String COD_MODALIDADE_BASE { get; set; }
        
           
        // SPECIFIC AUDIT RULES: PADRAO_PDV

		
        [Column("VALOR_BASE_IMPOSTO_ORIG", Order = 4, TypeName = "numeric")]
        [Precision(15)]
        [Scale(2)]
        public Decimal? VALOR_BASE_IMPOSTO_ORIG { get; set; }
        
           
        // SPECIFIC AUDIT RULES: PADRAO_PDV

		
        [Column("ALIQUOTA", Order = 5, TypeName = "numeric")]
        [Precision(8)]
        [Scale(5)]
        public Decimal? ALIQUOTA_IMPOSTO_ORIG { get; set; }
        
           
        // SPECIFIC AUDIT RULES: PADRAO_PDV

		
        [Column("VALOR_IMPOSTO_ORIG", Order = 6, TypeName = "numeric")]
        [Precision(15)]
        [Scale(2)]
        public Decimal? VALOR_IMPOSTO_ORIG { get; set; }
        
           
        // SPECIFIC AUDIT RULES: PADRAO_PDV

		
        [Column("PORC_MARGEM_AGREGADA", Order = 7, TypeName = "numeric")]
        [Precision(13)]
        [Scale(10)]
        public Decimal? PORC_MARGEM_AGREGADA_ORIG { get; set; }
        
           
        // SPECIFIC AUDIT RULES: PADRAO_PDV

		
        [Column("PORC_REDUCAO_BASE", Order = 8, TypeName = "numeric")]
        [Precision(13)]
        [Scale(10)]
        public Decimal? PORC_REDUCAO_BASE_ORIG { get; set; }

        /// <summary>
        /// Property and column names match here, unlike the ALIQUOTA, PORC_MARGEM_AGREGADA and
        /// PORC_REDUCAO_BASE mappings above.
        /// </summary>
        [Column("COD_MOTIVO_DESONERACAO_ORIG", Order = 9, TypeName = "varchar")]
        [MaxLength(5)]
        public String COD_MOTIVO_DESONERACAO_ORIG { get; set; }

        /// <summary>
        /// A nullable decimal(15,2) like the other monetary values, with 13 integer digits, so the
        /// largest value is 9999999999999.99; the fluent configuration also marks it optional.
        /// </summary>
        [Column("VALOR_IMPOSTO_DESONERADO_ORIG", Order = 10, TypeName = "numeric")]
        [Precision(15)]
        [Scale(2)]
        public Decimal? VALOR_IMPOSTO_DESONERADO_ORIG { get; set; }

        /// <summary>
        /// Holds up to 10 characters, twice the width of the other codes, and has no _ORIG suffix
        /// in either name; the fluent configuration does not touch it.
        /// </summary>
        [Column("COD_CLASS_TRIB", Order = 11, TypeName = "varchar")]
        [MaxLength(10)]
        public String COD_CLASS_TRIB { get; set; }

        
           
        // SPECIFIC AUDIT RULES: PADRAO_PDV

		
		public virtual LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO { get; set; }

		
    }
}
