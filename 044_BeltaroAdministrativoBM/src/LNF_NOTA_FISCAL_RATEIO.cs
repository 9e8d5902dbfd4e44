using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// Classe que representa a tabela LNF_NOTA_FISCAL_RATEIO
    /// </summary>
    [Audit(AuditType.Changes)]
    [Table("LNF_NOTA_FISCAL_RATEIO", Schema="LX_LNF")]
    public class LNF_NOTA_FISCAL_RATEIO : IBeltaro
    {
        #region properties

        ///<summary>
        /// código identificador da transação efetuada no create/update/delete
        ///</summary> 
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO {get;set;}

        ///<summary>
        /// Chave primária da tabela
        ///</summary> 
        [Key]
        [Column("ID_NOTA_FISCAL_RATEIO", TypeName = "bigint", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Lnf Item Fiscal")]
        public long ID_NOTA_FISCAL_RATEIO {get;set;}

        ///<summary>
        /// Chave Estrangeira para a tabela TBC_FILIAL
        ///</summary> 
        [Column("ID_FILIAL_PFJ", TypeName = "int", Order = 2)]
        [Required]
        [ForeignKey("TBC_FILIAL")]
        [Precision(10)]
        public int ID_FILIAL_PFJ {get;set;}

        ///<summary>
        /// Chave Estrangeira para a tabela LNF_NOTA_FISCAL_ENTRADA
        ///</summary> 
        [Column("ID_NOTA_FISCAL_ENTRADA", TypeName = "bigint", Order = 3)]
        [Display(Name = "Id Lnf Nota Fiscal")]
        [ForeignKey("LNF_NOTA_FISCAL_ENTRADA")]
        public long? ID_NOTA_FISCAL_ENTRADA {get;set;}

        ///<summary>
        /// Chave Estrangeira para a tabela LNF_NOTA_FISCAL_SAIDA
        ///</summary> 
        [Column("ID_NOTA_FISCAL_SAIDA", TypeName = "bigint", Order = 4)]
        [Display(Name = "Id Lnf Nota Fiscal")]
        [ForeignKey("LNF_NOTA_FISCAL_SAIDA")]
        public long? ID_NOTA_FISCAL_SAIDA {get;set;}

        ///<summary>
        /// Chave estrangeira para a tabela CTB_CENTRO_RESULTADO
        ///</summary> 
        [Column("ID_CENTRO_RESULTADO", TypeName = "int", Order = 5)]
        [Required]
        [Display(Name = "Id Centro Resultado")]
        [ForeignKey("CTB_CENTRO_RESULTADO")]
        public int ID_CENTRO_RESULTADO {get;set;}

        ///<summary>
        /// Chave estrangeira para a tabela FIN_CONTA
        ///</summary> 
        [Column("ID_CONTA_FINANCEIRA", TypeName = "int", Order = 6)]
        [Required]
        [ForeignKey("FIN_CONTA")]
        [Precision(10)]
        public int ID_CONTA_FINANCEIRA {get;set;}

        ///<summary>
        /// Data de Competência - deverá ser tratada apenas para NFs LX_ENTRADA_SAIDA = T
        ///</summary> 
        [Column("DATA_COMPETENCIA", TypeName = "datetime", Order = 7)]
        [Required]
        public DateTime DATA_COMPETENCIA {get;set;}

        ///<summary>
        /// valor medido do Rateio
        ///</summary> 
        [Column("VALOR_RATEIO", TypeName = "numeric", Order = 8)]
        [Required]
        [Precision(15)]
        [Scale(2)]
        public decimal VALOR_RATEIO {get;set;}

        ///<summary>
        /// Percentual do Rateio
        ///</summary> 
        [Column("PERCENTUAL_RATEIO", TypeName = "numeric", Order = 9)]
        [Required]
        [Precision(15)]
        [Scale(2)]
        public decimal PERCENTUAL_RATEIO {get;set;}
        #endregion

        #region navigation properties

        /// <summary>
        /// Required ID_FILIAL_PFJ is tied to this property by name; renaming this property without
        /// updating its ForeignKey attribute breaks the mapping.
        /// </summary>
        public virtual TBC_FILIAL TBC_FILIAL {get; set;}

        /// <summary>
        /// ID_NOTA_FISCAL_ENTRADA and ID_NOTA_FISCAL_SAIDA are both nullable, so one row may
        /// reference either invoice kind; the shown model does not require that one of them be set.
        /// </summary>
        public virtual LNF_NOTA_FISCAL_ENTRADA LNF_NOTA_FISCAL_ENTRADA {get; set;}

        public virtual LNF_NOTA_FISCAL_SAIDA LNF_NOTA_FISCAL_SAIDA {get; set;}

        /// <summary>
        /// Result centre and financial account are required, so every invoice-level split must name
        /// both.
        /// </summary>
        public virtual CTB_CENTRO_RESULTADO CTB_CENTRO_RESULTADO {get; set;}

        public virtual FIN_CONTA FIN_CONTA {get; set;}

        #endregion
    }

    ///<summary>
    ///Classe de configuração da classe referente a tabela LNF_NOTA_FISCAL_RATEIO
    ///</summary> 
    public class LNF_NOTA_FISCAL_RATEIOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LNF_NOTA_FISCAL_RATEIO>
    {
        /// <summary>
        /// Repeats the numeric(15,2) declared by the attributes so the fluent model matches the
        /// column; without it the decimal default of (18,2) would apply.
        /// </summary>
        public LNF_NOTA_FISCAL_RATEIOConfiguration()
        {
            // Two decimal places: a split of 100.00 across three centres stores 33.33 each,
            // leaving 0.01 unallocated unless callers adjust one row.
            Property(p => p.VALOR_RATEIO).HasPrecision(15, 2);
            Property(p => p.PERCENTUAL_RATEIO).HasPrecision(15, 2);
        }
    }
}
