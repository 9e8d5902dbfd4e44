namespace Beltaro.Administrativo.BM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.Composition;
    using Beltaro.Tools;
    
    /// <summary>LNF_DI_ADICAO_ITEM</summary>
    [Beltaro.Tools.Audit(AuditType.NONE)]
    [Table("LNF_DI_ADICAO_ITEM", Schema="LX_LNF")]
    public class LNF_DI_ADICAO_ITEM : IBeltaro
    {
        /// <summary>ID_BELTARO</summary>
        [Column("ID_BELTARO", Order=0, TypeName="int")]
        [Required]
        public int ID_BELTARO { get; set; }
        
        /// <summary>ID_DI_ADICAO_ITEM</summary>
        [Key]
        [Column("ID_DI_ADICAO_ITEM", Order=1, TypeName="int")]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id da Adicao")]
        public int ID_DI_ADICAO_ITEM { get; set; }
        
        /// <summary>ID_DI_ADICAO</summary>
        [Column("ID_DI_ADICAO", Order=2, TypeName="int")]
        [Required]
        [Display(Name = "Id da Adicao")]
        [ForeignKey("LNF_DI_ADICAO")]
        public int ID_DI_ADICAO { get; set; }
        
        /// <summary>ID_ITEM_FISCAL</summary>
        [Column("ID_ITEM_FISCAL", Order=3, TypeName="int")]
        [Display(Name = "Id Prd Item Fiscal")]
        [ForeignKey("PRD_ITEM_FISCAL")]
        public Nullable<int> ID_ITEM_FISCAL { get; set; }
        
        /// <summary>EX_ID_SKU</summary>
        [Column("EX_ID_SKU", Order=4, TypeName="int")]
        public Nullable<int> EX_ID_SKU { get; set; }
        
        /// <summary>SEQUENCIA_ITEM_ADICAO</summary>
        [Column("SEQUENCIA_ITEM_ADICAO", Order=5, TypeName="int")]
        [Required]
        public int SEQUENCIA_ITEM_ADICAO { get; set; }
        
        /// <summary>NUMERO_ATO_DRAWBACK</summary>
        [Column("NUMERO_ATO_DRAWBACK", Order=6, TypeName="varchar")]
        [MaxLength(20)]
        public string NUMERO_ATO_DRAWBACK { get; set; }
        
        /// <summary>QTDE_ITEM</summary>
        [Column("QTDE_ITEM", Order=7, TypeName="numeric")]
        [Required]
        [Beltaro.Tools.Precision(15)]
        [Beltaro.Tools.Scale(5)]
        public decimal QTDE_ITEM { get; set; }
        
        /// <summary>VALOR_ITEM</summary>
        [Column("VALOR_ITEM", Order=8, TypeName="numeric")]
        [Beltaro.Tools.Precision(15)]
        [Beltaro.Tools.Scale(2)]
        public Nullable<decimal> VALOR_ITEM { get; set; }
        
        /// <summary>PORCENTAGEM_RATEIO</summary>
        [Column("PORCENTAGEM_RATEIO", Order=9, TypeName="numeric")]
        [Required]
        [Beltaro.Tools.Precision(15)]
        [Beltaro.Tools.Scale(12)]
        public decimal PORCENTAGEM_RATEIO { get; set; }
        
        /// <summary>VALOR_ITEM_MOEDA</summary>
        [Column("VALOR_ITEM_MOEDA", Order=10, TypeName="numeric")]
        [Beltaro.Tools.Precision(15)]
        [Beltaro.Tools.Scale(2)]
        public Nullable<decimal> VALOR_ITEM_MOEDA { get; set; }
        
        /// <summary>Chave estrangeira LNF_DI_ADICAO_ITEM.ID_DI_ADICAO - LNF_DI_ADICAO.ID_DI_ADICAO</summary>
        public virtual LNF_DI_ADICAO LNF_DI_ADICAO { get; set; }
        
        /// <summary>Chave estrangeira LNF_DI_ADICAO_ITEM.ID_ITEM_FISCAL - PRD_ITEM_FISCAL.ID_ITEM_FISCAL</summary>
        public virtual PRD_ITEM_FISCAL PRD_ITEM_FISCAL { get; set; }
        
        /// <summary>Lista das chaves LNF_DI_ADICAO_ITEM.ID_DI_ADICAO_ITEM - LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM.ID_DI_ADICAO_ITEM</summary>
        [InverseProperty("LNF_DI_ADICAO_ITEM")]
        public virtual ICollection<LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM> LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM_LISTA { get; set; }
        
    }
}
