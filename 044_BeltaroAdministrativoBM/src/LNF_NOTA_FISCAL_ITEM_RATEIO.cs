using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// Classe que representa a tabela LNF_NOTA_FISCAL_ITEM_RATEIO
    /// </summary>
    [Audit(AuditType.Changes)]
    [Table("LNF_NOTA_FISCAL_ITEM_RATEIO", Schema="LX_LNF")]
    public class LNF_NOTA_FISCAL_ITEM_RATEIO : IBeltaro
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
        [Column("ID_NOTA_FISCAL_ITEM_RATEIO", TypeName = "bigint", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Nota Fiscal Item Rateio")]
        public long ID_NOTA_FISCAL_ITEM_RATEIO {get;set;}

        ///<summary>
        /// Chave estrangeira para a tabela LNF_NOTA_FISCAL_ITEM_SAIDA
        ///</summary> 
        [Column("ID_NOTA_FISCAL_ITEM_SAIDA", TypeName = "bigint", Order = 2)]
        [Display(Name = "Id Lnf Item Fiscal")]
        [ForeignKey("LNF_NOTA_FISCAL_ITEM_SAIDA")]
        public long? ID_NOTA_FISCAL_ITEM_SAIDA {get;set;}

        ///<summary>
        /// Chave estrangeira para a tabela LNF_NOTA_FISCAL_ITEM_ENTRADA
        ///</summary> 
        [Column("ID_NOTA_FISCAL_ITEM_ENTRADA", TypeName = "bigint", Order = 3)]
        [Display(Name = "Id Lnf Item Fiscal")]
        [ForeignKey("LNF_NOTA_FISCAL_ITEM_ENTRADA")]
        public long? ID_NOTA_FISCAL_ITEM_ENTRADA {get;set;}

        ///<summary>
        /// Chave estrangeira para a tabela CTB_CENTRO_RESULTADO
        ///</summary> 
        [Column("ID_CENTRO_RESULTADO", TypeName = "int", Order = 4)]
        [Required]
        [Display(Name = "Id Centro Resultado")]
        [ForeignKey("CTB_CENTRO_RESULTADO")]
        public int ID_CENTRO_RESULTADO {get;set;}

        ///<summary>
        /// Chave estrangeira para a tabela FIN_CONTA
        ///</summary> 
        [Column("ID_CONTA_FINANCEIRA", TypeName = "int", Order = 5)]
        [Required]
        [ForeignKey("FIN_CONTA")]
        [Precision(10)]
        public int ID_CONTA_FINANCEIRA {get;set;}

        ///<summary>
        /// Chave estrangeira para a tabela TBC_FILIAL
        ///</summary> 
        [Column("ID_FILIAL_PFJ", TypeName = "int", Order = 6)]
        [Required]
        [ForeignKey("TBC_FILIAL")]
        [Precision(10)]
        public int ID_FILIAL_PFJ {get;set;}

        ///<summary>
        /// Data de Competência - deverá ser tratada apenas para NFs LX_ENTRADA_SAIDA = T
        ///</summary> 
        [Column("DATA_COMPETENCIA", TypeName = "datetime", Order = 7)]
        [Required]
        public DateTime DATA_COMPETENCIA {get;set;}

        ///<summary>
        /// Valor medido do Rateio
        ///</summary> 
        [Column("VALOR_RATEIO_ITEM", TypeName = "numeric", Order = 8)]
        [Required]
        [Precision(15)]
        [Scale(2)]
        public decimal VALOR_RATEIO_ITEM {get;set;}

        ///<summary>
        /// Percentual do Rateio
        ///</summary> 
        [Column("PERCENTUAL_RATEIO_ITEM", TypeName = "numeric", Order = 9)]
        [Required]
        [Precision(15)]
        [Scale(2)]
        public decimal PERCENTUAL_RATEIO_ITEM {get;set;}
        #endregion

        #region navigation properties

        /// <summary>
        /// The attribute on ID_CONTA_FINANCEIRA names this property, so renaming either side breaks
        /// the foreign key mapping; ID_CONTA_FINANCEIRA is required, so a saved split always points
        /// at an account.
        /// </summary>
        public virtual FIN_CONTA FIN_CONTA {get; set;}

        /// <summary>
        /// Paired by name with ID_FILIAL_PFJ through its ForeignKey attribute, which is required,
        /// so every item split belongs to one branch.
        /// </summary>
        public virtual TBC_FILIAL TBC_FILIAL {get; set;}

        public virtual CTB_CENTRO_RESULTADO CTB_CENTRO_RESULTADO {get; set;}

        /// <summary>
        /// Both item keys are nullable, so the model lets a split hang off an entry item, an exit
        /// item, both or neither; nothing here enforces exactly one.
        /// </summary>
        public virtual LNF_NOTA_FISCAL_ITEM_ENTRADA LNF_NOTA_FISCAL_ITEM_ENTRADA {get; set;}

        public virtual LNF_NOTA_FISCAL_ITEM_SAIDA LNF_NOTA_FISCAL_ITEM_SAIDA {get; set;}

        #endregion
    }

    ///<summary>
    ///Classe de configuração da classe referente a tabela LNF_NOTA_FISCAL_ITEM_RATEIO
    ///</summary> 
    public class LNF_NOTA_FISCAL_ITEM_RATEIOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LNF_NOTA_FISCAL_ITEM_RATEIO>
    {
        /// <summary>
        /// The precision here repeats the Precision and Scale attributes, so the model builder gets
        /// numeric(15,2) either way. Without it Entity Framework would map decimal to its default
        /// of (18,2), so both places must change together.
        /// </summary>
        public LNF_NOTA_FISCAL_ITEM_RATEIOConfiguration()
        {
            // Scale 2 means a value such as 123.456 is stored as 123.46, so summing rounded splits
            // may differ from the item total by a cent.
            Property(p => p.VALOR_RATEIO_ITEM).HasPrecision(15, 2);
            // The percentage also keeps two decimals, so 33.333 is stored as 33.33 and three equal
            // splits sum to 99.99, not 100.
            Property(p => p.PERCENTUAL_RATEIO_ITEM).HasPrecision(15, 2);
        }
    }
}
