using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Data.Entity;

namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// Classe que representa a tabela LNF_NOTA_FISCAL_SALDO_RETORNAR
    /// </summary>
    [Audit(AuditType.Changes)]
    [Table("LNF_NOTA_FISCAL_SALDO_RETORNAR", Schema="LX_LNF")]
    public class LNF_NOTA_FISCAL_SALDO_RETORNAR : IBeltaro
    {
        #region properties

        ///<summary>
        /// código identificador da transação efetuada no create/update/delete
        ///</summary> 
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO {get;set;}

        ///<summary>
        /// Chave primária da tabela.
        ///</summary> 
        [Key]
        [Column("ID_NOTA_FISCAL_SALDO_RETORNAR", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Lnf Nota Fiscal Saldo Retornar")]
        public int ID_NOTA_FISCAL_SALDO_RETORNAR {get;set;}

        ///<summary>
        /// Indica se é propriedade de terceiro em posse do estabelecimento do saldo a retornar
        ///</summary> 
        [Column("LX_PROPRIEDADE_STK", TypeName = "bit", Order = 2)]
        [Required]
        [Precision(1)]
        [FunctionalPoint("DomainName[LX_PROPRIEDADE_STK]")]
        public bool LX_PROPRIEDADE_STK {get;set;}

        ///<summary>
        /// Chave estrangeira para a tabela LNF_NOTA_FISCAL_ITEM_ENTRADA
        ///</summary> 
        [Column("ID_NOTA_FISCAL_ITEM_ENTRADA", TypeName = "bigint", Order = 3)]
        [Display(Name = "Id Lnf Item Fiscal")]
        [ForeignKey("LNF_NOTA_FISCAL_ITEM_ENTRADA")]
        public long? ID_NOTA_FISCAL_ITEM_ENTRADA {get;set;}

        ///<summary>
        /// Chave estrangeira para a tabela LNF_NOTA_FISCAL_ITEM_SAIDA
        ///</summary> 
        [Column("ID_NOTA_FISCAL_ITEM_SAIDA", TypeName = "bigint", Order = 4)]
        [Display(Name = "Id Lnf Item Fiscal")]
        [ForeignKey("LNF_NOTA_FISCAL_ITEM_SAIDA")]
        public long? ID_NOTA_FISCAL_ITEM_SAIDA {get;set;}

        ///<summary>
        /// Quantidade de saldo
        ///</summary> 
        [Column("QTDE_SALDO", TypeName = "numeric", Order = 5)]
        [Required]
        [Precision(15)]
        [Scale(5)]
        public decimal QTDE_SALDO {get;set;}

        ///<summary>
        /// Valor do saldo
        ///</summary> 
        [Column("VALOR_SALDO", TypeName = "numeric", Order = 6)]
        [Required]
        [Precision(15)]
        [Scale(2)]
        public decimal VALOR_SALDO {get;set;}
        #endregion

        #region navigation properties

        /// <summary>
        /// Both item keys are nullable, so a balance may be tied to an entry item, an exit item, or
        /// neither in this model.
        /// </summary>
        public virtual LNF_NOTA_FISCAL_ITEM_ENTRADA LNF_NOTA_FISCAL_ITEM_ENTRADA {get; set;}

        public virtual LNF_NOTA_FISCAL_ITEM_SAIDA LNF_NOTA_FISCAL_ITEM_SAIDA {get; set;}

        /// <summary>
        /// InverseProperty pairs this list with the LNF_NOTA_FISCAL_SALDO_RETORNAR navigation on
        /// the item link, so Entity Framework builds one relationship instead of two; a rename on
        /// either side must be mirrored in the string.
        /// </summary>
        [InverseProperty("LNF_NOTA_FISCAL_SALDO_RETORNAR")]
        public virtual ICollection<LNF_NOTA_FISCAL_ITEM_RELACIONADA> LNF_NOTA_FISCAL_ITEM_RELACIONADA_LISTA {get; set;}

        #endregion
    }

    ///<summary>
    ///Classe de configuração da classe referente a tabela LNF_NOTA_FISCAL_SALDO_RETORNAR
    ///</summary> 
    public class LNF_NOTA_FISCAL_SALDO_RETORNARConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LNF_NOTA_FISCAL_SALDO_RETORNAR>
    {
        /// <summary>
        /// Quantity and value use different scales: a balance of 2.5 units worth 10.005 stores
        /// QTDE_SALDO 2.50000 and VALOR_SALDO 10.01.
        /// </summary>
        public LNF_NOTA_FISCAL_SALDO_RETORNARConfiguration()
        {
            // Five decimals here match QTDE_ITEM_RELACIONADA on the item link, so linked
            // quantities can be compared against the balance without rounding.
            Property(p => p.QTDE_SALDO).HasPrecision(15, 5);
            // Value keeps two decimals like the split amounts.
            Property(p => p.VALOR_SALDO).HasPrecision(15, 2);
        }
    }
}
