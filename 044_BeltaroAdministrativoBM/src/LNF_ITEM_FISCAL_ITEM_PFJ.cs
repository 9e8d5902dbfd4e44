namespace Beltaro.Administrativo.BM
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using Beltaro.Tools;
    
    ///<summary>
    ///Tabela "LNF_ITEM_FISCAL_ITEM_PFJ" do esquema "LX_LNF" do Banco de Dados
    ///</summary>
    [Table("LNF_ITEM_FISCAL_ITEM_PFJ", Schema = "LX_LNF")]
    [Audit(AuditType.None)]
    public class LNF_ITEM_FISCAL_ITEM_PFJ : IBeltaro
    {
        
        #region Propriedades
        
        ///<summary>
        ///Id que identifica a origem do registro
        ///</summary>
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public int ID_BELTARO { get; set; }	
		
        ///<summary>
        ///Chave primária e auto-gerada pelo BD
        ///</summary>
        [Key]
        [Display(Name = "Id Lnf Item Fiscal Item Pfj")]
        [Column("ID_ITEM_FISCAL_ITEM_PFJ", Order = 1, TypeName = "bigint")]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Int64 ID_ITEM_FISCAL_ITEM_PFJ { get; set; }
        
        ///<summary>
        ///Id PFJ
        ///</summary>
        [Precision(10)]
        [Column("ID_PFJ", Order = 2, TypeName = "int")]
        [Required]
        [ForeignKey("TBC_PFJ")]
        public int ID_PFJ { get; set; }
        
        ///<summary>
        ///Código do item no fornecedor
        ///</summary>
        [Column("COD_ITEM_PJF", Order = 3, TypeName = "varchar")]
        [MaxLength(50)]
        [Required(AllowEmptyStrings=true)]
        public string COD_ITEM_PJF { get; set; }
        
        ///<summary>
        ///Descrição do item no fornecedor
        ///</summary>
        [Column("DESC_ITEM_PFJ", Order = 4, TypeName = "varchar")]
        [MaxLength(120)]
        public string DESC_ITEM_PFJ { get; set; }
        
        ///<summary>
        ///Id do item fiscal
        ///</summary>
        [Display(Name = "Id Prd Item Fiscal")]
        [Column("ID_ITEM_FISCAL", Order = 5, TypeName = "int")]
        [Required]
        [ForeignKey("PRD_ITEM_FISCAL")]
        public int ID_ITEM_FISCAL { get; set; }
        
        #endregion
        
        #region Navegação
        
        /// <summary>
        /// The navigation is resolved through the ForeignKey attribute on ID_ITEM_FISCAL.
        /// </summary>
        public virtual PRD_ITEM_FISCAL PRD_ITEM_FISCAL { get; set; }
        
        /// <summary>
        /// The navigation is resolved through the ForeignKey attribute on ID_PFJ.
        /// </summary>
        public virtual TBC_PFJ TBC_PFJ { get; set; }
        
        #endregion
    }
}
