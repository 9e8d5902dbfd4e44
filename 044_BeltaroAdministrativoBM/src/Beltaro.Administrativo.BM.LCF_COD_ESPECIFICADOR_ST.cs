/*
 * Maps each row of LX_LCF.LCF_COD_ESPECIFICADOR_ST, the table of CEST specifier codes, to an
 * Entity Framework 6 entity, and lists the entities that point to a code through navigation
 * collections. The key ID_CEST uses DatabaseGeneratedOption.None, so the caller must assign it
 * before insert; the database supplies none. COD_CEST and DESC_CEST carry
 * Required(AllowEmptyStrings = true), so validation rejects null but accepts empty text, while
 * COD_CLASSIF_FISCAL may be null. MaxLength(20) caps both code columns. The companion
 * configuration class adds no fluent rules, so the attributes and EF conventions alone define the
 * mapping.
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
    /// Lista de códigos especificadores da Substituição Tributária (Sintegra Anexo VI)
    /// </summary>
    [Beltaro.Tools.Audit(Beltaro.Tools.AuditType.Full)]
    [System.ComponentModel.DataAnnotations.Schema.Table("LCF_COD_ESPECIFICADOR_ST", Schema = "LX_LCF")]
    public class LCF_COD_ESPECIFICADOR_ST
    {
        /// <summary>
        /// Id Código Especificador
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.Column("ID_CEST", TypeName = "int", Order = 0)]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        [System.ComponentModel.DataAnnotations.Required]
		[System.ComponentModel.DataAnnotations.Display(Name = "Id Lcf Cod Especificador St")]
        public int ID_CEST { get; set; }

        /// <summary>
        /// Código Especificador - PR01
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("COD_CEST", TypeName = "varchar", Order = 1)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.MaxLength(20)]
        public string COD_CEST { get; set; }

        /// <summary>
        /// Código da Classificação Fiscal de Mercadoria (NCM) - PR20
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("COD_CLASSIF_FISCAL", TypeName = "varchar", Order = 2)]
        [System.ComponentModel.DataAnnotations.MaxLength(20)]
        public string COD_CLASSIF_FISCAL { get; set; }

        /// <summary>
        /// Descrição Código Especificador - PR01
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("DESC_CEST", TypeName = "varchar(max)", Order = 3)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]        
        public string DESC_CEST { get; set; }

        /// <summary>
        /// Indica Liame de Hierarquia Superior - PR20
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("INDICA_SUPERIOR", TypeName = "bit", Order = 4)]
        [System.ComponentModel.DataAnnotations.Required]
        [Beltaro.Tools.Precision(1)]
        public bool INDICA_SUPERIOR { get; set; }

        /// <summary>
        /// Inativo - PR20
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("INATIVO", TypeName = "bit", Order = 5)]
        [System.ComponentModel.DataAnnotations.Required]
        [Beltaro.Tools.Precision(1)]
        public bool INATIVO { get; set; }
    
        /// <summary>
        /// Each InverseProperty string names the reference navigation on the other entity that
        /// pairs with this collection, so renaming that navigation without updating the string
        /// breaks the model build. The collection has no initializer, so it is null on an instance
        /// made with new until it is assigned or loaded. Being virtual lets EF6 proxies load it
        /// lazily.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("LCF_COD_ESPECIFICADOR_ST")]
        public virtual ICollection<Beltaro.Administrativo.BM.LCF_COD_ESPECIFICADOR_ST_CLASSIF> LCF_COD_ESPECIFICADOR_ST_CLASSIF_LISTA { get; set; }

        /// <summary>
        /// LCF_IMPOSTO_REGRA references this table twice, so there are two collections of it here.
        /// The InverseProperty strings tell EF which of its two navigations feeds each list,
        /// because convention alone cannot choose between two relationships to the same type.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("LCF_COD_ESPECIFICADOR_ST")]
        public virtual ICollection<Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA { get; set; }

        /// <summary>
        /// Rules reached through the second reference, LCF_COD_ESPECIFICADOR_ST1, gather here,
        /// apart from LCF_IMPOSTO_REGRA_LISTA. A rule whose two references both hold this code
        /// appears in both lists.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("LCF_COD_ESPECIFICADOR_ST1")]
        public virtual ICollection<Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA1 { get; set; }

        /// <summary>
        /// Holds the LNF_NOTA_FISCAL_ITEM_ENTRADA rows whose LCF_COD_ESPECIFICADOR_ST navigation
        /// points to this code.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("LCF_COD_ESPECIFICADOR_ST")]
        public virtual ICollection<Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_ENTRADA> LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA { get; set; }

        /// <summary>
        /// Pairs the same way with LNF_NOTA_FISCAL_ITEM_SAIDA. When lazy loading is on, each
        /// collection is fetched by its own query on first access.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("LCF_COD_ESPECIFICADOR_ST")]
        public virtual ICollection<Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_SAIDA> LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA { get; set; }

        /// <summary>
        /// PRD_ITEM_FISCAL_CEST points to the code through its own LCF_COD_ESPECIFICADOR_ST
        /// navigation, which is a separate relationship from the one on PRD_ITEM_FISCAL.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("LCF_COD_ESPECIFICADOR_ST")]
        public virtual ICollection<Beltaro.Administrativo.BM.PRD_ITEM_FISCAL_CEST> PRD_ITEM_FISCAL_CEST_LISTA { get; set; }

        /// <summary>
        /// PRD_ITEM_FISCAL rows that hold this code. They are kept apart from
        /// PRD_ITEM_FISCAL_CEST_LISTA even though both navigations carry the same name, because
        /// each belongs to a different entity type.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("LCF_COD_ESPECIFICADOR_ST")]
        public virtual ICollection<Beltaro.Administrativo.BM.PRD_ITEM_FISCAL> PRD_ITEM_FISCAL_LISTA { get; set; }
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
    ///Mapeamento de Relacionamentos da tabela LCF_COD_ESPECIFICADOR_ST
    ///</summary>    
    public class LCF_COD_ESPECIFICADOR_STConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Beltaro.Administrativo.BM.LCF_COD_ESPECIFICADOR_ST>
    {
    }
}
