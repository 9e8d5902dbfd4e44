namespace Beltaro.Administrativo.BM
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.Composition;
    using Beltaro.Tools;
    
    /// <summary>LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM</summary>
    [Beltaro.Tools.Audit(AuditType.NONE)]
    [Table("LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM", Schema="LX_LNF")]
    public class LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM : IBeltaro
    {
        /// <summary>ID_BELTARO</summary>
        [Column("ID_BELTARO", Order=0, TypeName="int")]
        [Required]
        public int ID_BELTARO { get; set; }
        
        /// <summary>ID_NOTA_FISCAL_ITEM_ENTRADA</summary>
        [Key]
        [Column("ID_NOTA_FISCAL_ITEM_ENTRADA", Order=1, TypeName="bigint")]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.None)]
        [Required]
        [Display(Name = "Id Lnf Item Fiscal")]
        [ForeignKey("LNF_NOTA_FISCAL_ITEM_ENTRADA")]
        public Int64 ID_NOTA_FISCAL_ITEM_ENTRADA { get; set; }
        
        /// <summary>ID_DI_ADICAO_ITEM</summary>
        [Key]
        [Column("ID_DI_ADICAO_ITEM", Order=2, TypeName="int")]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.None)]
        [Required]
        [Display(Name = "Id da Adicao")]
        [ForeignKey("LNF_DI_ADICAO_ITEM")]
        public int ID_DI_ADICAO_ITEM { get; set; }
        
        /// <summary>Chave estrangeira LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM.ID_NOTA_FISCAL_ITEM_ENTRADA - LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA</summary>
        public virtual LNF_NOTA_FISCAL_ITEM_ENTRADA LNF_NOTA_FISCAL_ITEM_ENTRADA { get; set; }
        
        /// <summary>Chave estrangeira LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM.ID_DI_ADICAO_ITEM - LNF_DI_ADICAO_ITEM.ID_DI_ADICAO_ITEM</summary>
        public virtual LNF_DI_ADICAO_ITEM LNF_DI_ADICAO_ITEM { get; set; }
        
    }
}
