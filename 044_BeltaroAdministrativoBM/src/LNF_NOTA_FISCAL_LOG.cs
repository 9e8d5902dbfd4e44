using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM {
	// SPECIFIC AUDIT RULES: PADRAO_PDV


	[Table("LNF_NOTA_FISCAL_LOG", Schema = "LX_LNF")]
    [Audit]
    
    public class LNF_NOTA_FISCAL_LOG : IBeltaro {

           
        // SPECIFIC AUDIT RULES: PADRAO_PDV

		
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public Int32 ID_BELTARO { get; set; }
        
           
        // SPECIFIC AUDIT RULES: PADRAO_PDV

		
        [Key]
        [Column("ID_LNF_NOTA_FISCAL_LOG", Order = 1, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name="Id Lnf Nota Fiscal Log")]
        public Int32 ID_LNF_NOTA_FISCAL_LOG { get; set; }
        
           
        // SPECIFIC AUDIT RULES: PADRAO_PDV

		
        [Column("DATA_LOG", Order = 2, TypeName = "datetime")]
        public DateTime? DATA_LOG { get; set; }
        
           
        // SPECIFIC AUDIT RULES: PADRAO_PDV

		
        [Column("LOG", Order = 3, TypeName = "varchar(max)")]
        public String LOG { get; set; }
        
           
        // SPECIFIC AUDIT RULES: RELATIONSHIP

		
        [Column("ID_NOTA_FISCAL_ENTRADA", Order = 4, TypeName = "bigint")]
        [Display(Name="Id Lnf Nota Fiscal")]
        [ForeignKey("LNF_NOTA_FISCAL_ENTRADA")]
        public Int64? ID_NOTA_FISCAL_ENTRADA { get; set; }
        
           
        // SPECIFIC AUDIT RULES: RELATIONSHIP

		
        [Column("ID_NOTA_FISCAL_ITEM_ENTRADA", Order = 5, TypeName = "bigint")]
        [Display(Name="Id Lnf Item Fiscal")]
        [ForeignKey("LNF_NOTA_FISCAL_ITEM_ENTRADA")]
        public Int64? ID_NOTA_FISCAL_ITEM_ENTRADA { get; set; }
        
           
        // SPECIFIC AUDIT RULES: RELATIONSHIP

		
        [Column("ID_NOTA_FISCAL_SAIDA", Order = 6, TypeName = "bigint")]
        [Display(Name="Id Lnf Nota Fiscal")]
        [ForeignKey("LNF_NOTA_FISCAL_SAIDA")]
        public Int64? ID_NOTA_FISCAL_SAIDA { get; set; }
        
           
        // SPECIFIC AUDIT RULES: RELATIONSHIP

		
        [Column("ID_NOTA_FISCAL_ITEM_SAIDA", Order = 7, TypeName = "bigint")]
        [Display(Name="Id Lnf Item Fiscal")]
        [ForeignKey("LNF_NOTA_FISCAL_ITEM_SAIDA")]
        public Int64? ID_NOTA_FISCAL_ITEM_SAIDA { get; set; }
        
           
        // SPECIFIC AUDIT RULES: REFERENCES

		
		public virtual LNF_NOTA_FISCAL_ENTRADA LNF_NOTA_FISCAL_ENTRADA { get; set; }

		
        
           
        // SPECIFIC AUDIT RULES: REFERENCES

		
		public virtual LNF_NOTA_FISCAL_ITEM_ENTRADA LNF_NOTA_FISCAL_ITEM_ENTRADA { get; set; }

		
        
           
        // SPECIFIC AUDIT RULES: REFERENCES

		
		public virtual LNF_NOTA_FISCAL_ITEM_SAIDA LNF_NOTA_FISCAL_ITEM_SAIDA { get; set; }

		
        
           
        // SPECIFIC AUDIT RULES: REFERENCES

		
		public virtual LNF_NOTA_FISCAL_SAIDA LNF_NOTA_FISCAL_SAIDA { get; set; }

		
    }
}
