/*
 * Maps one addition of an import declaration to the LX_LNF.LNF_DI_ADICAO table through Entity
 * Framework data annotations, keyed by the identity column ID_DI_ADICAO that the database
 * generates. Each row must point to one LNF_DI_DECLARACAO_IMPORTACAO and one
 * LCF_CLASSIFICACAO_FISCAL, since both key columns are non-nullable. The TBC_PFJ link is optional
 * through the nullable ID_PFJ_FABRICANTE. Tax and item rows reach an addition through the two
 * collections, each paired by InverseProperty with the LNF_DI_ADICAO navigation on the child type.
 * LNF_DI_ADICAOConfiguration gives Entity Framework the precision and scale of the five amounts
 * through the fluent API.
 */
namespace Beltaro.Administrativo.BM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.Composition;
    using Beltaro.Tools;
    
    /// <summary>LNF_DI_ADICAO</summary>
    [Beltaro.Tools.Audit(AuditType.NONE)]
    [Table("LNF_DI_ADICAO", Schema="LX_LNF")]
    public class LNF_DI_ADICAO : IBeltaro
    {
    	/// <summary>
    	/// Seeds the five nullable amounts with 0m so a new addition saved without setting them
    	/// stores zeros rather than NULLs. When Entity Framework loads a row it runs this
    	/// constructor first and then assigns every mapped column, so a stored NULL still comes
    	/// back as null. Keys, NUMERO_ADICAO and the navigations are left at their defaults.
    	/// </summary>
    	public LNF_DI_ADICAO()
    	{
    	    // A new addition starts with a discount of zero instead of null.
    	    this.VALOR_DESCONTO_ITEM_DI = 0m;
    	    // The customs value is stored as numeric(15,2), so at most 13 integer digits and 2
    	    // decimals fit, for example 1234567890123.45.
    	    this.VALOR_ADUANEIRO = 0m;
    	    // VALOR_FOB starts at zero with the same 15,2 limits as the other amounts.
    	    this.VALOR_FOB = 0m;
    	    // The customs expense starts at zero, matching the header's own seeded
    	    // VALOR_DESPESA_ADUANEIRA.
    	    this.VALOR_DESPESA_ADUANEIRA = 0m;
    	    // VALOR_TAXA_SISCOMEX starts at zero; nothing in this class ties it to the header's
    	    // value.
    	    this.VALOR_TAXA_SISCOMEX = 0m;
    	}
    
        /// <summary>ID_BELTARO</summary>
        [Column("ID_BELTARO", Order=0, TypeName="int")]
        [Required]
        public int ID_BELTARO { get; set; }
        
        /// <summary>ID_DI_ADICAO</summary>
        [Key]
        [Column("ID_DI_ADICAO", Order=1, TypeName="int")]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id da Adicao")]
        public int ID_DI_ADICAO { get; set; }
        
        /// <summary>ID_DECLARACAO_IMPORTACAO</summary>
        [Column("ID_DECLARACAO_IMPORTACAO", Order=2, TypeName="int")]
        [Required]
        [Display(Name = "Id Declaracao Importacao")]
        [ForeignKey("LNF_DI_DECLARACAO_IMPORTACAO")]
        public int ID_DECLARACAO_IMPORTACAO { get; set; }
        
        /// <summary>ID_CLASSIF_FISCAL</summary>
        [Column("ID_CLASSIF_FISCAL", Order=3, TypeName="smallint")]
        [Required]
        [ForeignKey("LCF_CLASSIFICACAO_FISCAL")]
        [Beltaro.Tools.Precision(5)]
        public short ID_CLASSIF_FISCAL { get; set; }
        
        /// <summary>ID_PFJ_FABRICANTE</summary>
        [Column("ID_PFJ_FABRICANTE", Order=4, TypeName="int")]
        [ForeignKey("TBC_PFJ")]
        [Beltaro.Tools.Precision(10)]
        public Nullable<int> ID_PFJ_FABRICANTE { get; set; }
        
        /// <summary>NUMERO_ADICAO</summary>
        [Column("NUMERO_ADICAO", Order=5, TypeName="smallint")]
        [Required]
        public short NUMERO_ADICAO { get; set; }
        
        /// <summary>VALOR_DESCONTO_ITEM_DI</summary>
        [Column("VALOR_DESCONTO_ITEM_DI", Order=6, TypeName="numeric")]
        [Beltaro.Tools.Precision(15)]
        [Beltaro.Tools.Scale(2)]
        public Nullable<decimal> VALOR_DESCONTO_ITEM_DI { get; set; }
        
        /// <summary>VALOR_ADUANEIRO</summary>
        [Column("VALOR_ADUANEIRO", Order=7, TypeName="numeric")]
        [Beltaro.Tools.Precision(15)]
        [Beltaro.Tools.Scale(2)]
        public Nullable<decimal> VALOR_ADUANEIRO { get; set; }
        
        /// <summary>VALOR_FOB</summary>
        [Column("VALOR_FOB", Order=8, TypeName="numeric")]
        [Beltaro.Tools.Precision(15)]
        [Beltaro.Tools.Scale(2)]
        public Nullable<decimal> VALOR_FOB { get; set; }
        
        /// <summary>VALOR_DESPESA_ADUANEIRA</summary>
        [Column("VALOR_DESPESA_ADUANEIRA", Order=9, TypeName="numeric")]
        [Beltaro.Tools.Precision(15)]
        [Beltaro.Tools.Scale(2)]
        public Nullable<decimal> VALOR_DESPESA_ADUANEIRA { get; set; }
        
        /// <summary>VALOR_TAXA_SISCOMEX</summary>
        [Column("VALOR_TAXA_SISCOMEX", Order=10, TypeName="numeric")]
        [Beltaro.Tools.Precision(15)]
        [Beltaro.Tools.Scale(2)]
        public Nullable<decimal> VALOR_TAXA_SISCOMEX { get; set; }
        
        /// <summary>Chave estrangeira LNF_DI_ADICAO.ID_DECLARACAO_IMPORTACAO - LNF_DI_DECLARACAO_IMPORTACAO.ID_DECLARACAO_IMPORTACAO</summary>
        public virtual LNF_DI_DECLARACAO_IMPORTACAO LNF_DI_DECLARACAO_IMPORTACAO { get; set; }
        
        /// <summary>Chave estrangeira LNF_DI_ADICAO.ID_PFJ_FABRICANTE - TBC_PFJ.ID_PFJ</summary>
        public virtual TBC_PFJ TBC_PFJ { get; set; }
        
        /// <summary>Chave estrangeira LNF_DI_ADICAO.ID_CLASSIF_FISCAL - LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL</summary>
        public virtual LCF_CLASSIFICACAO_FISCAL LCF_CLASSIFICACAO_FISCAL { get; set; }
        
        /// <summary>Lista das chaves LNF_DI_ADICAO.ID_DI_ADICAO - LNF_DI_ADICAO_IMPOSTO.ID_DI_ADICAO</summary>
        [InverseProperty("LNF_DI_ADICAO")]
        public virtual ICollection<LNF_DI_ADICAO_IMPOSTO> LNF_DI_ADICAO_IMPOSTO_LISTA { get; set; }
        
        /// <summary>Lista das chaves LNF_DI_ADICAO.ID_DI_ADICAO - LNF_DI_ADICAO_ITEM.ID_DI_ADICAO</summary>
        [InverseProperty("LNF_DI_ADICAO")]
        public virtual ICollection<LNF_DI_ADICAO_ITEM> LNF_DI_ADICAO_ITEM_LISTA { get; set; }
        
    }
}
