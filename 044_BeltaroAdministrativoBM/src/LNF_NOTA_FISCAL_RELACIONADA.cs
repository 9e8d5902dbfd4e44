using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Data.Entity;

namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// Classe que representa a tabela LNF_NOTA_FISCAL_RELACIONADA
    /// </summary>
    [Audit(AuditType.Changes)]
    [Table("LNF_NOTA_FISCAL_RELACIONADA", Schema="LX_LNF")]
    public class LNF_NOTA_FISCAL_RELACIONADA : IBeltaro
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
        [Column("ID_NOTA_FISCAL_RELACIONADA", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Lnf Nota Fiscal Relacionada")]
        public int ID_NOTA_FISCAL_RELACIONADA {get;set;}

        ///<summary>
        /// Chave de acesso da nota relacionada
        ///</summary> 
        [Column("CHAVE_ACESSO_NF", TypeName = "varchar", Order = 2)]
        [MaxLength(50)]
        public string CHAVE_ACESSO_NF {get;set;}

        ///<summary>
        /// Data de Emissão da NF
        ///</summary> 
        [Column("DATA_EMISSAO_NF", TypeName = "datetime", Order = 3)]
        public DateTime? DATA_EMISSAO_NF {get;set;}

        ///<summary>
        /// Chave estrangeira para a tabela TBC_PFJ
        ///</summary> 
        [Column("ID_PFJ_EMITENTE", TypeName = "int", Order = 4)]
        [ForeignKey("TBC_PFJ")]
        [Precision(10)]
        public int? ID_PFJ_EMITENTE {get;set;}

        ///<summary>
        /// CNPJ sem caracteres especiais (.-/) do Emitente da NF
        ///</summary> 
        [Column("CNPJ_EMITENTE_NF", TypeName = "varchar", Order = 5)]
        [MaxLength(14)]
        public string CNPJ_EMITENTE_NF {get;set;}

        ///<summary>
        /// Chave estrangeira para a tabela LCF_MODELO_FISCAL
        ///</summary> 
        [Column("ID_MODELO_FISCAL", TypeName = "int", Order = 6)]
        [Display(Name = "Id Lcf Modelo Fiscal")]
        [ForeignKey("LCF_MODELO_FISCAL")]
        public int? ID_MODELO_FISCAL {get;set;}

        ///<summary>
        /// Série da Nota Fiscal
        ///</summary> 
        [Column("SERIE_NF", TypeName = "varchar", Order = 7)]
        [MaxLength(5)]
        public string SERIE_NF {get;set;}

        ///<summary>
        /// Número da Nota Fiscal
        ///</summary> 
        [Column("NUMERO_NF", TypeName = "varchar", Order = 8)]
        [MaxLength(20)]
        public string NUMERO_NF {get;set;}

        ///<summary>
        /// Chave estrangeira para a tabela STK_ATENDIMENTO
        ///</summary> 
        [Column("EX_ID_ATENDIMENTO", TypeName = "bigint", Order = 9)]
        public long? EX_ID_ATENDIMENTO {get;set;}

        ///<summary>
        /// versao da NFe da chave de acesso para buscar a xdefPedOrg das extensoes de saída
        ///</summary> 
        [Column("VERSAO_NFE_IMPORTACAO", TypeName = "varchar", Order = 10)]
        [MaxLength(6)]
        public string VERSAO_NFE_IMPORTACAO {get;set;}
        #endregion

        #region navigation properties

        /// <summary>
        /// ID_MODELO_FISCAL is nullable, so a related invoice may have no fiscal model and this
        /// navigation may be null.
        /// </summary>
        public virtual LCF_MODELO_FISCAL LCF_MODELO_FISCAL {get; set;}

        /// <summary>
        /// Issuer is optional; ID_PFJ_EMITENTE may be null while CNPJ_EMITENTE_NF still carries the
        /// issuer's document as text, up to 14 characters with no punctuation.
        /// </summary>
        public virtual TBC_PFJ TBC_PFJ {get; set;}

        /// <summary>
        /// Pairs with the LNF_NOTA_FISCAL_RELACIONADA navigation on the item link; the property
        /// name in the string must match exactly.
        /// </summary>
        [InverseProperty("LNF_NOTA_FISCAL_RELACIONADA")]
        public virtual ICollection<LNF_NOTA_FISCAL_ITEM_RELACIONADA> LNF_NOTA_FISCAL_ITEM_RELACIONADA_LISTA {get; set;}

        /// <summary>
        /// Bound by name to a LNF_NOTA_FISCAL_RELACIONADA navigation on the integration class,
        /// which must exist with that name for the model to build.
        /// </summary>
        [InverseProperty("LNF_NOTA_FISCAL_RELACIONADA")]
        public virtual ICollection<LNF_NOTA_FISCAL_RELACIONADA_INTEGRACAO_FISCAL> LNF_NOTA_FISCAL_RELACIONADA_INTEGRACAO_FISCAL_LISTA {get; set;}

        #endregion
    }

    ///<summary>
    ///Classe de configuração da classe referente a tabela LNF_NOTA_FISCAL_RELACIONADA
    ///</summary> 
    public class LNF_NOTA_FISCAL_RELACIONADAConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LNF_NOTA_FISCAL_RELACIONADA>
    {
        /// <summary>
        /// Nothing to configure: this class has no decimal columns, so only the data annotations
        /// shape the mapping.
        /// </summary>
        public LNF_NOTA_FISCAL_RELACIONADAConfiguration()
        {
        }
    }
}
