namespace Beltaro.Administrativo.BM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;

    /// <summary> Nota fiscal de venda de cupons fiscais (NFCOM) referente a outros cupons fiscais 
    /// </summary>
    [Audit(AuditType.Disabled)]
    [Table("LNF_NOTA_FISCAL_CUPOM_REFERENCIADO", Schema = "LX_LNF")]
    public class LNF_NOTA_FISCAL_CUPOM_REFERENCIADO : IBeltaro
    {
        /// <summary> Id da empresa. Obrigatório </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 00)]
        [Required]
        public int ID_BELTARO { get; set; }
        
        /// <summary> Identificador na tabela de ligação entre nota fiscal e cupons referenciados. Obrigatório
        /// </summary>
        [Key]
        [Column("ID_NOTA_FISCAL_CUPOM_REFERENCIADO", TypeName = "int", Order = 01)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Lnf Nota Fiscal Relacionada")]
        public int ID_NOTA_FISCAL_CUPOM_REFERENCIADO { get; set; }
        
        /// <summary> Grupo de NF. Dominio LX_TIPO_NF_RELACAO </summary>
        [Column("LX_TIPO_NF_RELACAO", TypeName = "tinyint", Order = 02)]
        [Precision(1)]
        [FunctionalPoint("DomainName[LX_TIPO_NF_RELACAO]")]
        public byte? LX_TIPO_NF_RELACAO { get; set; }
        
        /// <summary> Data de emissão do cupom fiscal. Obrigatório 
        /// </summary>
        [Column("DATA_EMISSAO_CUPOM", TypeName = "datetime", Order = 03)]
        [Required]
        public DateTime DATA_EMISSAO_CUPOM { get; set; }
        
        /// <summary> Id do Modelo Fiscal. Obrigatório </summary>
        [Column("ID_MODELO_FISCAL", TypeName = "int", Order = 04)]
        [Required]
        [Display(Name = "Id Lcf Modelo Fiscal")]
        [ForeignKey("LCF_MODELO_FISCAL")]
        public int ID_MODELO_FISCAL { get; set; }
        
        /// <summary> Número do Cupom Fiscal 
        /// </summary>
        [Column("NUMERO_CUPOM", TypeName = "varchar", Order = 05)]
        [MaxLength(5)]
        public string NUMERO_CUPOM { get; set; }
        
        /// <summary> Número da COO Cupom Fiscal 
        /// </summary>
        [Column("NUMERO_COO", TypeName = "varchar", Order = 06)]
        [MaxLength(20)]
        public string NUMERO_COO { get; set; }
        
        /// <summary> Identificação da nota fiscal de entrada 
        /// </summary>
        [Column("ID_NOTA_FISCAL_ENTRADA", TypeName = "bigint", Order = 07)]
        [Display(Name = "Id Lnf Nota Fiscal")]
        [ForeignKey("LNF_NOTA_FISCAL_ENTRADA")]
        public long? ID_NOTA_FISCAL_ENTRADA { get; set; }
        
        /// <summary> Identificação da nota fiscal de saída 
        /// </summary>
        [Column("ID_NOTA_FISCAL_SAIDA", TypeName = "bigint", Order = 08)]
        [Display(Name = "Id Lnf Nota Fiscal")]
        [ForeignKey("LNF_NOTA_FISCAL_SAIDA")]
        public long? ID_NOTA_FISCAL_SAIDA { get; set; }
        
        /// <summary> Id do Atendimento de Venda 
        /// </summary>
        [Column("EX_ID_ATENDIMENTO", TypeName = "bigint", Order = 09)]
        public long? EX_ID_ATENDIMENTO { get; set; }
        
        /// <summary> Modelo Fiscal 
        /// </summary>
        public virtual LCF_MODELO_FISCAL LCF_MODELO_FISCAL { get; set; }
        
        /// <summary> Nota fiscal de entrada 
        /// </summary>
        public virtual LNF_NOTA_FISCAL_ENTRADA LNF_NOTA_FISCAL_ENTRADA { get; set; }
        
        /// <summary> Nota fiscal de saída 
        /// </summary>
        public virtual LNF_NOTA_FISCAL_SAIDA LNF_NOTA_FISCAL_SAIDA { get; set; }
        
        /// <summary> Nota Fiscal relacionada 
        /// </summary>
        [InverseProperty("LNF_NOTA_FISCAL_CUPOM_REFERENCIADO")]
        public virtual ICollection<LNF_NOTA_FISCAL_RELACIONADA_INTEGRACAO_FISCAL> LNF_NOTA_FISCAL_RELACIONADA_INTEGRACAO_FISCAL_LISTA { get; set; }
    }
}
