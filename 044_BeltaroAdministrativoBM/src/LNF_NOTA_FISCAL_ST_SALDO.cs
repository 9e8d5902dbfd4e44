namespace Beltaro.Administrativo.BM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;

    /// <summary> Saldo de notas fiscais de entrada com substituição tributária para uso em controle de ressarcimento 
    /// de saldo ST 
    /// </summary>
    [Audit(AuditType.Disabled)]
    [Table("LNF_NOTA_FISCAL_ST_SALDO", Schema = "LX_LNF")]
    public class LNF_NOTA_FISCAL_ST_SALDO : IBeltaro
    {
        /// <summary> Construtor da classe LNF_NOTA_FISCAL_ST_SALDO. </summary>
        public LNF_NOTA_FISCAL_ST_SALDO()
        {
            // A new balance starts with zero original and remaining quantity; code that records an
            // entry must set both, and the remaining quantity is the one that later goes down as
            // the balance is used.
            this.QTDE_ORIGINAL = decimal.Zero;
            this.QTDE_SALDO = decimal.Zero;
            // Each nullable tax amount, base and rate is set to zero rather than left null, so a
            // balance built in code holds 0 in these columns unless something clears them, while
            // rows read from the database may still hold null.
            decimal zero_VALOR_ICMS_ST = default(decimal);
            this.VALOR_ICMS_ST = zero_VALOR_ICMS_ST;
            decimal zero_VALOR_BC_ICMS_ST = default(decimal);
            this.VALOR_BC_ICMS_ST = zero_VALOR_BC_ICMS_ST;
            // Rates share the zero default. With precision 8 and scale 5 they keep at most three
            // integer digits, so a rate such as 18.5 fits and 1000 does not.
            decimal zero_ALIQUOTA_ST = default(decimal);
            this.ALIQUOTA_ST = zero_ALIQUOTA_ST;
            // The FCP amounts follow the same zero default as the ICMS ST amounts, so a balance
            // with no FCP reads as zero rather than as missing.
            decimal zero_VALOR_FCP_ST = default(decimal);
            this.VALOR_FCP_ST = zero_VALOR_FCP_ST;
            decimal zero_VALOR_BC_FCP_ST = default(decimal);
            this.VALOR_BC_FCP_ST = zero_VALOR_BC_FCP_ST;
            decimal zero_ALIQUOTA_FCP_ST = default(decimal);
            this.ALIQUOTA_FCP_ST = zero_ALIQUOTA_FCP_ST;
            // A balance created in code counts as not manual until the caller marks it otherwise.
            this.INDICA_ENTRADA_MANUAL = false;
        }
        
        /// <summary> Campo Id Lnf Nota Fiscal St Saldo. Obrigatório </summary>
        [Key]
        [Column("ID_NOTA_FISCAL_ST_SALDO", TypeName = "int", Order = 00)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Lnf Nota Fiscal St Saldo")]
        public int ID_NOTA_FISCAL_ST_SALDO { get; set; }
        
        /// <summary> Id da empresa. Obrigatório </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 01)]
        [Required]
        public int ID_BELTARO { get; set; }
        
        /// <summary> Campo Qtde Original. Obrigatório </summary>
        [Column("QTDE_ORIGINAL", TypeName = "numeric", Order = 02)]
        [Required]
        [Display(Name = "Qtde Original")]
        [Precision(15)]
        [Scale(5)]
        public decimal QTDE_ORIGINAL { get; set; }
        
        /// <summary> Campo Qtde Saldo. Obrigatório </summary>
        [Column("QTDE_SALDO", TypeName = "numeric", Order = 03)]
        [Required]
        [Display(Name = "Qtde Saldo")]
        [Precision(15)]
        [Scale(5)]
        public decimal QTDE_SALDO { get; set; }
        
        /// <summary> Campo Valor ICMS ST Retido </summary>
        [Column("VALOR_ICMS_ST", TypeName = "numeric", Order = 04)]
        [Display(Name = "Valor ICMS ST Retido")]
        [Precision(15)]
        [Scale(5)]
        public decimal? VALOR_ICMS_ST { get; set; }
        
        /// <summary> Campo Valor Base ICMS ST retido </summary>
        [Column("VALOR_BC_ICMS_ST", TypeName = "numeric", Order = 05)]
        [Display(Name = "Valor Base ICMS ST retido")]
        [Precision(15)]
        [Scale(5)]
        public decimal? VALOR_BC_ICMS_ST { get; set; }
        
        /// <summary> Campo Aliquota ICMS ST </summary>
        [Column("ALIQUOTA_ST", TypeName = "numeric", Order = 06)]
        [Display(Name = "Aliquota ICMS ST")]
        [Precision(8)]
        [Scale(5)]
        public decimal? ALIQUOTA_ST { get; set; }
        
        /// <summary> Campo Valor FCP ST Retido </summary>
        [Column("VALOR_FCP_ST", TypeName = "numeric", Order = 07)]
        [Display(Name = "Valor FCP ST Retido")]
        [Precision(15)]
        [Scale(5)]
        public decimal? VALOR_FCP_ST { get; set; }
        
        /// <summary> Campo Valor Base FCP ST retido </summary>
        [Column("VALOR_BC_FCP_ST", TypeName = "numeric", Order = 08)]
        [Display(Name = "Valor Base FCP ST retido")]
        [Precision(15)]
        [Scale(5)]
        public decimal? VALOR_BC_FCP_ST { get; set; }
        
        /// <summary> Campo Aliquota FCP ST </summary>
        [Column("ALIQUOTA_FCP_ST", TypeName = "numeric", Order = 09)]
        [Display(Name = "Aliquota FCP ST")]
        [Precision(8)]
        [Scale(5)]
        public decimal? ALIQUOTA_FCP_ST { get; set; }
        
        /// <summary> Campo Método. Obrigatório. Dominio LX_TIPO_METODO </summary>
        [Column("LX_TIPO_METODO", TypeName = "smallint", Order = 10)]
        [Required]
        [Display(Name = "Método")]
        [FunctionalPoint("DomainName[LX_TIPO_METODO]")]
        public short LX_TIPO_METODO { get; set; }
        
        /// <summary> Campo ID SKU </summary>
        [Column("EX_ID_SKU", TypeName = "int", Order = 11)]
        [Display(Name = "ID SKU")]
        public int? EX_ID_SKU { get; set; }
        
        /// <summary> Campo Número </summary>
        [Column("NF_NUMERO", TypeName = "bigint", Order = 12)]
        [Display(Name = "Número")]
        public long? NF_NUMERO { get; set; }
        
        /// <summary> Campo Série </summary>
        [Column("NF_SERIE", TypeName = "varchar", Order = 13)]
        [Display(Name = "Série")]
        [MaxLength(5)]
        public string NF_SERIE { get; set; }
        
        /// <summary> Campo Fornecedor </summary>
        [Column("COD_FORNECEDOR", TypeName = "varchar", Order = 14)]
        [Display(Name = "Fornecedor")]
        [MaxLength(60)]
        public string COD_FORNECEDOR { get; set; }
        
        /// <summary>
        /// Entry date has no description or display name; it is optional, unlike the required
        /// quantities and method above.
        /// </summary>
        [Column("DATA_ENTRADA", TypeName = "datetime", Order = 15)]
        public DateTime? DATA_ENTRADA { get; set; }
        
        /// <summary> Campo Item Fiscal. Obrigatório </summary>
        [Column("COD_ITEM_FISCAL", TypeName = "varchar", Order = 16)]
        [Required(AllowEmptyStrings = true)]
        [Display(Name = "Item Fiscal")]
        [MaxLength(60)]
        public string COD_ITEM_FISCAL { get; set; }
        
        /// <summary> Campo Indica Entrada Manual. Obrigatório </summary>
        [Column("INDICA_ENTRADA_MANUAL", TypeName = "bit", Order = 17)]
        [Required]
        [Display(Name = "Indica Entrada Manual")]
        public bool INDICA_ENTRADA_MANUAL { get; set; }
        
        /// <summary> Campo Id Lnf Item Fiscal </summary>
        [Column("ID_NOTA_FISCAL_ITEM_ENTRADA", TypeName = "bigint", Order = 18)]
        [Display(Name = "Id Lnf Item Fiscal")]
        [ForeignKey("LNF_NOTA_FISCAL_ITEM_ENTRADA")]
        public long? ID_NOTA_FISCAL_ITEM_ENTRADA { get; set; }
        
        /// <summary> Campo Id Prd Item Fiscal </summary>
        [Column("ID_ITEM_FISCAL", TypeName = "int", Order = 19)]
        [Display(Name = "Id Prd Item Fiscal")]
        [ForeignKey("PRD_ITEM_FISCAL")]
        public int? ID_ITEM_FISCAL { get; set; }
        
        /// <summary> Campo FilialPFJ </summary>
        [Column("ID_FILIAL_PFJ", TypeName = "int", Order = 20)]
        [ForeignKey("TBC_FILIAL")]
        [Precision(10)]
        public int? ID_FILIAL_PFJ { get; set; }
        
        /// <summary> Campo Base Média Unitária ICMS ST </summary>
        [Column("VALOR_BC_UNITARIA_ICMS_ST", TypeName = "numeric", Order = 21)]
        [Display(Name = "Base Média Unitária ICMS ST")]
        [Precision(15)]
        [Scale(5)]
        public decimal? VALOR_BC_UNITARIA_ICMS_ST { get; set; }
        
        /// <summary> Campo Base Média Unitária FCP ST </summary>
        [Column("VALOR_BC_UNITARIA_FCP_ST", TypeName = "numeric", Order = 22)]
        [Display(Name = "Base Média Unitária FCP ST")]
        [Precision(15)]
        [Scale(5)]
        public decimal? VALOR_BC_UNITARIA_FCP_ST { get; set; }
        
        /// <summary> Campo Valor Médio Unitário ICMS ST </summary>
        [Column("VALOR_UNITARIO_ICMS_ST", TypeName = "numeric", Order = 23)]
        [Display(Name = "Valor Médio Unitário ICMS ST")]
        [Precision(15)]
        [Scale(5)]
        public decimal? VALOR_UNITARIO_ICMS_ST { get; set; }
        
        /// <summary> Campo Valor Médio Unitário FCP ST </summary>
        [Column("VALOR_UNITARIO_FCP_ST", TypeName = "numeric", Order = 24)]
        [Display(Name = "Valor Médio Unitário FCP ST")]
        [Precision(15)]
        [Scale(5)]
        public decimal? VALOR_UNITARIO_FCP_ST { get; set; }
        
        /// <summary> Indica origem de uma entrada. Dominio LX_ORIGEM_ENTRADA </summary>
        [Column("LX_ORIGEM_ENTRADA", TypeName = "smallint", Order = 25)]
        [Display(Name = "Origem Entrada")]
        [FunctionalPoint("DomainName[LX_ORIGEM_ENTRADA]")]
        public short? LX_ORIGEM_ENTRADA { get; set; }
        
        /// <summary> Campo Valor Unitário ICMS Substituto </summary>
        [Column("VALOR_UN_ICMS_SUBSTITUTO", TypeName = "numeric", Order = 26)]
        [Display(Name = "Valor Unitário ICMS Substituto")]
        [Precision(15)]
        [Scale(5)]
        public decimal? VALOR_UN_ICMS_SUBSTITUTO { get; set; }
        
        /// <summary> Campo Nota Fiscal Item de Entrada </summary>
        public virtual LNF_NOTA_FISCAL_ITEM_ENTRADA LNF_NOTA_FISCAL_ITEM_ENTRADA { get; set; }
        
        /// <summary> Item Fiscal 
        /// </summary>
        public virtual PRD_ITEM_FISCAL PRD_ITEM_FISCAL { get; set; }
        
        /// <summary> Campo TBC_FILIAL </summary>
        public virtual TBC_FILIAL TBC_FILIAL { get; set; }
        
        /// <summary> Conjunto de usos do saldo ST 
        /// </summary>
        [InverseProperty("LNF_NOTA_FISCAL_ST_SALDO")]
        public virtual ICollection<LNF_NOTA_FISCAL_ST_MOV> LNF_NOTA_FISCAL_ST_MOV_LISTA { get; set; }
        
        /// <summary> Correspondência entre entradas de notas fiscais e saldo ST para cobertura de 
        /// saídas 
        /// </summary>
        [InverseProperty("LNF_NOTA_FISCAL_ST_SALDO")]
        public virtual ICollection<LNF_NOTA_FISCAL_ST_SALDO_ENTRADA> LNF_NOTA_FISCAL_ST_SALDO_ENTRADA_LISTA { get; set; }
        
        /// <summary> Dados sobre integração do saldo ST 
        /// </summary>
        [InverseProperty("LNF_NOTA_FISCAL_ST_SALDO")]
        public virtual ICollection<LNF_NOTA_FISCAL_ST_SALDO_INTEGRACAO> LNF_NOTA_FISCAL_ST_SALDO_INTEGRACAO_LISTA { get; set; }
    }
}
