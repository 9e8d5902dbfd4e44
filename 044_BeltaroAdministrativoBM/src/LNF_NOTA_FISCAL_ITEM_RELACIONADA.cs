using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// Classe que representa a tabela LNF_NOTA_FISCAL_ITEM_RELACIONADA
    /// </summary>
    [Audit(AuditType.Changes)]
    [Table("LNF_NOTA_FISCAL_ITEM_RELACIONADA", Schema="LX_LNF")]
    public class LNF_NOTA_FISCAL_ITEM_RELACIONADA : IBeltaro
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
        [Column("ID_NOTA_FISCAL_ITEM_RELACIONADA", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Lnf Nota Fiscal Relacionada")]
        public int ID_NOTA_FISCAL_ITEM_RELACIONADA {get;set;}

        ///<summary>
        /// Domínio que indica se documento é referente a Entrada, Devolução Entrada, Saída, Devolução de Saída, Retorno de Entrada ou composição
        ///</summary> 
        [Column("LX_DOCTO_RELACIONADO", TypeName = "smallint", Order = 2)]
        [Required]
        [FunctionalPoint("DomainName[LX_DOCTO_RELACIONADO]")]
        public Int16 LX_DOCTO_RELACIONADO {get;set;}

        ///<summary>
        /// Domínio que indica tipo de nota de relação com Próprio/Terceiro
        ///</summary> 
        [Column("LX_TIPO_NF_RELACAO", TypeName = "tinyint", Order = 3)]
        [Precision(1)]
        [FunctionalPoint("DomainName[LX_TIPO_NF_RELACAO]")]
        public byte? LX_TIPO_NF_RELACAO {get;set;}

        ///<summary>
        /// Chave estrangeira para a tabela LNF_NOTA_FISCAL_ITEM_ENTRADA
        ///</summary> 
        [Column("ID_NOTA_FISCAL_ITEM_ENTRADA", TypeName = "bigint", Order = 4)]
        [Display(Name = "Id Lnf Item Fiscal")]
        [ForeignKey("LNF_NOTA_FISCAL_ITEM_ENTRADA")]
        public long? ID_NOTA_FISCAL_ITEM_ENTRADA {get;set;}

        ///<summary>
        /// Chave estrangeira para a tabela LNF_NOTA_FISCAL_ITEM_ENTRADA
        ///</summary> 
        [Column("ID_NOTA_FISCAL_ITEM_ENTRADA_RELACIONADA", TypeName = "bigint", Order = 5)]
        [Display(Name = "Id Lnf Item Fiscal")]
        [ForeignKey("LNF_NOTA_FISCAL_ITEM_ENTRADA1")]
        public long? ID_NOTA_FISCAL_ITEM_ENTRADA_RELACIONADA {get;set;}

        ///<summary>
        /// Chave estrangeira para a tabela LNF_NOTA_FISCAL_ITEM_SAIDA
        ///</summary> 
        [Column("ID_NOTA_FISCAL_ITEM_SAIDA", TypeName = "bigint", Order = 6)]
        [Display(Name = "Id Lnf Item Fiscal")]
        [ForeignKey("LNF_NOTA_FISCAL_ITEM_SAIDA")]
        public long? ID_NOTA_FISCAL_ITEM_SAIDA {get;set;}

        ///<summary>
        /// Chave estrangeira para a tabela LNF_NOTA_FISCAL_ITEM_SAIDA
        ///</summary> 
        [Column("ID_NOTA_FISCAL_ITEM_SAIDA_RELACIONADA", TypeName = "bigint", Order = 7)]
        [Display(Name = "Id Lnf Item Fiscal")]
        [ForeignKey("LNF_NOTA_FISCAL_ITEM_SAIDA1")]
        public long? ID_NOTA_FISCAL_ITEM_SAIDA_RELACIONADA {get;set;}

        ///<summary>
        /// Chave estrangeira para a tabela LNF_NOTA_FISCAL_SALDO_RETORNAR
        ///</summary> 
        [Column("ID_NOTA_FISCAL_SALDO_RETORNAR", TypeName = "int", Order = 8)]
        [Display(Name = "Id Lnf Nota Fiscal Saldo Retornar")]
        [ForeignKey("LNF_NOTA_FISCAL_SALDO_RETORNAR")]
        public int? ID_NOTA_FISCAL_SALDO_RETORNAR {get;set;}

        ///<summary>
        /// Quantidade relacionada no item
        ///</summary> 
        [Column("QTDE_ITEM_RELACIONADA", TypeName = "numeric", Order = 9)]
        [Required]
        [Precision(15)]
        [Scale(5)]
        public decimal QTDE_ITEM_RELACIONADA {get;set;}

        ///<summary>
        /// Chave estrangeira para a tabela LNF_NOTA_FISCAL_RELACIONADA
        ///</summary> 
        [Column("ID_NOTA_FISCAL_RELACIONADA", TypeName = "int", Order = 10)]
        [Display(Name = "Id Lnf Nota Fiscal Relacionada")]
        [ForeignKey("LNF_NOTA_FISCAL_RELACIONADA")]
        public int? ID_NOTA_FISCAL_RELACIONADA {get;set;}

        ///<summary>
        /// id do SKU do produto
        ///</summary> 
        [Column("EX_ID_SKU", TypeName = "int", Order = 11)]
        public int? EX_ID_SKU {get;set;}
        #endregion

        #region navigation properties

        /// <summary>
        /// Nullable int key, so an item link may exist without a balance to return; this navigation
        /// is the reverse of LNF_NOTA_FISCAL_ITEM_RELACIONADA_LISTA on the balance class.
        /// </summary>
        public virtual LNF_NOTA_FISCAL_SALDO_RETORNAR LNF_NOTA_FISCAL_SALDO_RETORNAR {get; set;}

        /// <summary>
        /// Two navigations target the entry item table, so each is bound to its own key by the
        /// ForeignKey attribute name; without those names Entity Framework could not tell which
        /// column feeds which property.
        /// </summary>
        public virtual LNF_NOTA_FISCAL_ITEM_ENTRADA LNF_NOTA_FISCAL_ITEM_ENTRADA {get; set;}

        /// <summary>
        /// Bound to ID_NOTA_FISCAL_ITEM_ENTRADA_RELACIONADA, the linked side of the entry pair;
        /// renaming this property requires renaming the string in its ForeignKey attribute.
        /// </summary>
        public virtual LNF_NOTA_FISCAL_ITEM_ENTRADA LNF_NOTA_FISCAL_ITEM_ENTRADA1 {get; set;}

        /// <summary>
        /// The exit item pair follows the same rule as the entry pair: this one uses
        /// ID_NOTA_FISCAL_ITEM_SAIDA.
        /// </summary>
        public virtual LNF_NOTA_FISCAL_ITEM_SAIDA LNF_NOTA_FISCAL_ITEM_SAIDA {get; set;}

        /// <summary>
        /// Bound to ID_NOTA_FISCAL_ITEM_SAIDA_RELACIONADA through the ForeignKey attribute name.
        /// </summary>
        public virtual LNF_NOTA_FISCAL_ITEM_SAIDA LNF_NOTA_FISCAL_ITEM_SAIDA1 {get; set;}

        /// <summary>
        /// Reverse of the LNF_NOTA_FISCAL_ITEM_RELACIONADA_LISTA collection on the related invoice;
        /// the key is nullable, so an item link need not belong to a related invoice header.
        /// </summary>
        public virtual LNF_NOTA_FISCAL_RELACIONADA LNF_NOTA_FISCAL_RELACIONADA {get; set;}

        #endregion
    }

    ///<summary>
    ///Classe de configuração da classe referente a tabela LNF_NOTA_FISCAL_ITEM_RELACIONADA
    ///</summary> 
    public class LNF_NOTA_FISCAL_ITEM_RELACIONADAConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LNF_NOTA_FISCAL_ITEM_RELACIONADA>
    {
        /// <summary>
        /// Quantities keep five decimals, so 1.234567 is stored as 1.23457; this must match the
        /// Scale(5) attribute or the model and column disagree.
        /// </summary>
        public LNF_NOTA_FISCAL_ITEM_RELACIONADAConfiguration()
        {
            // numeric(15,5) leaves ten integer digits, so quantities up to 9,999,999,999.99999
            // fit.
            Property(p => p.QTDE_ITEM_RELACIONADA).HasPrecision(15, 5);
        }
    }
}
