/*
 * Maps LX_LCF.LCF_NVE_ATRIBUTO, where each row is one merchandise specification attribute under a
 * fiscal classification. It also links that attribute to its specification values and to the item
 * NVE rows that use it. The key ID_NVE_ATRIBUTO is an identity column, so the database assigns it
 * on insert and EF6 overwrites any value set beforehand once SaveChanges runs. ID_CLASSIF_FISCAL
 * is a non-nullable smallint foreign key, so every attribute must belong to an
 * LCF_CLASSIFICACAO_FISCAL row. ORDEM_NVE_ATRIBUTO sets the presentation order. SIGLA_NVE_ATRIBUTO
 * (up to 3 characters) and DESC_NVE_ATRIBUTO (up to 60) reject null but accept empty text.
 */
namespace Beltaro.Administrativo.BM {
    #region Using

    using System.Data.Common;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Collections;

    #endregion

    /// <summary>
    /// Atributos de Especificação de Mercadoria para identificação da Nomenclatura de Valor Aduaneiro e de Estatística
    /// </summary>
    [Beltaro.Tools.Audit(Beltaro.Tools.AuditType.Full)]
    [System.ComponentModel.DataAnnotations.Schema.Table("LCF_NVE_ATRIBUTO", Schema = "LX_LCF")]
    public class LCF_NVE_ATRIBUTO
    {
        /// <summary>
        /// ID Atributo NVE
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.Column("ID_NVE_ATRIBUTO", TypeName = "int", Order = 0)]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "NVE Atributo")]
        public int ID_NVE_ATRIBUTO { get; set; }

        /// <summary>
        /// Classificação Fiscal
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("ID_CLASSIF_FISCAL", TypeName = "smallint", Order = 1)]
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("LCF_CLASSIFICACAO_FISCAL")]
        [Beltaro.Tools.Precision(5)]
        public short ID_CLASSIF_FISCAL { get; set; }

        /// <summary>
        /// Ordem de apresentação do atributo de especificação de mercadoria
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("ORDEM_NVE_ATRIBUTO", TypeName = "smallint", Order = 2)]
        [System.ComponentModel.DataAnnotations.Required]
        public short ORDEM_NVE_ATRIBUTO { get; set; }

        /// <summary>
        /// Sigla do Atributo de Especificação de mercadoria
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("SIGLA_NVE_ATRIBUTO", TypeName = "varchar", Order = 3)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.MaxLength(3)]
        public string SIGLA_NVE_ATRIBUTO { get; set; }

        /// <summary>
        /// Descrição do Atributo de Especificação de mercadoria
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("DESC_NVE_ATRIBUTO", TypeName = "varchar", Order = 4)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.MaxLength(60)]
        public string DESC_NVE_ATRIBUTO { get; set; }

        /// <summary>
        /// Reference to the owning classification. The ForeignKey("LCF_CLASSIFICACAO_FISCAL") on
        /// ID_CLASSIF_FISCAL names this property, so renaming it means changing that string too.
        /// Since the key is a non-nullable short, EF treats the relationship as required.
        /// </summary>
        public virtual Beltaro.Administrativo.BM.LCF_CLASSIFICACAO_FISCAL LCF_CLASSIFICACAO_FISCAL { get; set; }

        /// <summary>
        /// Specification values under this attribute. It pairs with
        /// LCF_NVE_ESPECIFICACAO.LCF_NVE_ATRIBUTO, whose ID_NVE_ATRIBUTO holds this row's key.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("LCF_NVE_ATRIBUTO")]
        public virtual ICollection<Beltaro.Administrativo.BM.LCF_NVE_ESPECIFICACAO> LCF_NVE_ESPECIFICACAO_LISTA { get; set; }

        /// <summary>
        /// PRD_ITEM_FISCAL_NVE has eight separate references to this table, ATRIBUTO_1_S through
        /// ATRIBUTO_8_S, one per attribute slot. Each collection here pairs with exactly one of
        /// them through InverseProperty, so an item row appears in ATRIBUTO_n_T of whichever
        /// attribute sits in its slot n. Without these strings EF could not tell the eight
        /// relationships apart.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("ATRIBUTO_1_S")]
        public virtual ICollection<Beltaro.Administrativo.BM.PRD_ITEM_FISCAL_NVE> ATRIBUTO_1_T { get; set; }

        /// <summary>
        /// Item rows holding this attribute in slot 2. An attribute placed in slots 1 and 2 of the
        /// same item row appears in both lists.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("ATRIBUTO_2_S")]
        public virtual ICollection<Beltaro.Administrativo.BM.PRD_ITEM_FISCAL_NVE> ATRIBUTO_2_T { get; set; }

        /// <summary>
        /// Item rows holding this attribute in slot 3.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("ATRIBUTO_3_S")]
        public virtual ICollection<Beltaro.Administrativo.BM.PRD_ITEM_FISCAL_NVE> ATRIBUTO_3_T { get; set; }

        /// <summary>
        /// Item rows holding this attribute in slot 4. Adding a slot would need a new reference on
        /// PRD_ITEM_FISCAL_NVE and a matching collection here.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("ATRIBUTO_4_S")]
        public virtual ICollection<Beltaro.Administrativo.BM.PRD_ITEM_FISCAL_NVE> ATRIBUTO_4_T { get; set; }

        /// <summary>
        /// Item rows holding this attribute in slot 5.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("ATRIBUTO_5_S")]
        public virtual ICollection<Beltaro.Administrativo.BM.PRD_ITEM_FISCAL_NVE> ATRIBUTO_5_T { get; set; }

        /// <summary>
        /// Item rows holding this attribute in slot 6.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("ATRIBUTO_6_S")]
        public virtual ICollection<Beltaro.Administrativo.BM.PRD_ITEM_FISCAL_NVE> ATRIBUTO_6_T { get; set; }

        /// <summary>
        /// Item rows holding this attribute in slot 7.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("ATRIBUTO_7_S")]
        public virtual ICollection<Beltaro.Administrativo.BM.PRD_ITEM_FISCAL_NVE> ATRIBUTO_7_T { get; set; }

        /// <summary>
        /// Item rows holding this attribute in slot 8, the last slot mapped.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("ATRIBUTO_8_S")]
        public virtual ICollection<Beltaro.Administrativo.BM.PRD_ITEM_FISCAL_NVE> ATRIBUTO_8_T { get; set; }
    }
}
namespace Beltaro.Administrativo.BM {
    #region Using

    using System.Data.Common;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Collections;

    #endregion

    ///<summary>
    ///Mapeamento de Relacionamentos da tabela LCF_NVE_ATRIBUTO
    ///</summary>    
    public class LCF_NVE_ATRIBUTOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Beltaro.Administrativo.BM.LCF_NVE_ATRIBUTO>
    {
    }
}
