namespace Beltaro.Administrativo.BM
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;

    /// <summary> Dados sobre integração do saldo ST 
    /// </summary>
    [Audit(AuditType.Disabled)]
    [Table("LNF_NOTA_FISCAL_ST_SALDO_INTEGRACAO", Schema = "LX_LNF")]
    public class LNF_NOTA_FISCAL_ST_SALDO_INTEGRACAO
    {
        /// <summary> Campo Id Lnf Nota Fiscal St Saldo Integracao. Obrigatório </summary>
        [Key]
        [Column("ID_LNF_NOTA_FISCAL_ST_SALDO_INTEGRACAO", TypeName = "int", Order = 00)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Lnf Nota Fiscal St Saldo Integracao")]
        public int ID_LNF_NOTA_FISCAL_ST_SALDO_INTEGRACAO { get; set; }
        
        /// <summary> Campo Id Lnf Nota Fiscal St Saldo. Obrigatório </summary>
        [Column("ID_NOTA_FISCAL_ST_SALDO", TypeName = "int", Order = 01)]
        [Required]
        [Display(Name = "Id Lnf Nota Fiscal St Saldo")]
        [ForeignKey("LNF_NOTA_FISCAL_ST_SALDO")]
        public int ID_NOTA_FISCAL_ST_SALDO { get; set; }
        
        /// <summary> Campo Data de Envio </summary>
        [Column("DATA_ENVIO", TypeName = "datetime", Order = 02)]
        [Display(Name = "Data de Envio")]
        public DateTime? DATA_ENVIO { get; set; }
        
        /// <summary> Campo Data de Retorno </summary>
        [Column("DATA_RETORNO", TypeName = "datetime", Order = 03)]
        [Display(Name = "Data de Retorno")]
        public DateTime? DATA_RETORNO { get; set; }
        
        /// <summary> Campo Status Integração. Obrigatório. Dominio LX_STATUS_INTEGRACAO_FISCAL </summary>
        [Column("LX_STATUS_INTEGRACAO_FISCAL", TypeName = "smallint", Order = 04)]
        [Required]
        [Display(Name = "Status Integração")]
        [FunctionalPoint("DomainName[LX_STATUS_INTEGRACAO_FISCAL]")]
        public short LX_STATUS_INTEGRACAO_FISCAL { get; set; }
        
        /// <summary> Chave externa utilizada na integração. Obrigatório 
        /// </summary>
        [Column("CHAVE_EXTERNA", TypeName = "varchar", Order = 05)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(255)]
        public string CHAVE_EXTERNA { get; set; }
        
        /// <summary> Campo Saldo ST 
        /// </summary>
        public virtual LNF_NOTA_FISCAL_ST_SALDO LNF_NOTA_FISCAL_ST_SALDO { get; set; }
    }
}
