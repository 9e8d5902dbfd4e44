namespace Beltaro.Administrativo.BM
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;

    /// <summary> Relação entre o atendimento de venda e sua nota fiscal 
    /// </summary>
    [Audit(AuditType.Disabled)]
    [Table("LNF_NOTA_FISCAL_ATENDIMENTO", Schema = "LX_LNF")]
    public class LNF_NOTA_FISCAL_ATENDIMENTO
    {
        /// <summary> Chave primária da entidade. Autoincremento. Obrigatório</summary>
        [Key]
        [Column("ID_NOTA_FISCAL_ATENDIMENTO", TypeName = "bigint", Order = 00)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Lnf Nota Fiscal Atendimento")]
        public long ID_NOTA_FISCAL_ATENDIMENTO { get; set; }
        
        /// <summary> Chave estrangeira da nota fiscal de entrada 
        /// </summary>
        [Column("ID_NOTA_FISCAL_ENTRADA", TypeName = "bigint", Order = 01)]
        [Display(Name = "Id Lnf Nota Fiscal")]
        [ForeignKey("LNF_NOTA_FISCAL_ENTRADA")]
        public long? ID_NOTA_FISCAL_ENTRADA { get; set; }
        
        /// <summary> Chave estrangeira da nota fiscal de saída 
        /// </summary>
        [Column("ID_NOTA_FISCAL_SAIDA", TypeName = "bigint", Order = 02)]
        [Display(Name = "Id Lnf Nota Fiscal")]
        [ForeignKey("LNF_NOTA_FISCAL_SAIDA")]
        public long? ID_NOTA_FISCAL_SAIDA { get; set; }
        
        /// <summary> Id do Atendimento de Venda. Obrigatório 
        /// </summary>
        [Column("EX_ID_ATENDIMENTO", TypeName = "bigint", Order = 03)]
        [Required]
        public long EX_ID_ATENDIMENTO { get; set; }
        
        /// <summary> Nota fiscal de entrada 
        /// </summary>
        public virtual LNF_NOTA_FISCAL_ENTRADA LNF_NOTA_FISCAL_ENTRADA { get; set; }
        
        /// <summary> Nota fiscal de saída 
        /// </summary>
        public virtual LNF_NOTA_FISCAL_SAIDA LNF_NOTA_FISCAL_SAIDA { get; set; }
    }
}
