/*
 * Maps LX_LCF.LCF_NVE_ESPECIFICACAO, where each row is one specification value under an NVE
 * attribute, to an entity whose identity key the database assigns on insert. ID_NVE_ATRIBUTO is a
 * required int foreign key to LCF_NVE_ATRIBUTO, matching that table's int key, so a specification
 * cannot be saved without an existing attribute. COD_NVE_ESPECIFICACAO holds up to six characters
 * and DESC_NVE_ESPECIFICACAO up to sixty; both reject null but allow empty text. The eight
 * collections mirror, from the specification side, the eight slots that PRD_ITEM_FISCAL_NVE also
 * has for attributes.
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
    /// Especificações de Mercadoria para identificação da Nomenclatura de Valor Aduaneiro e de Estatística
    /// </summary>
    [Beltaro.Tools.Audit(Beltaro.Tools.AuditType.Full)]
    [System.ComponentModel.DataAnnotations.Schema.Table("LCF_NVE_ESPECIFICACAO", Schema = "LX_LCF")]
    public class LCF_NVE_ESPECIFICACAO
    {
        /// <summary>
        /// ID Especificação NVE
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.Column("ID_NVE_ESPECIFICACAO", TypeName = "int", Order = 0)]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.Required]
		[System.ComponentModel.DataAnnotations.Display(Name = "NVE Especificação")]
        public int ID_NVE_ESPECIFICACAO { get; set; }

        /// <summary>
        /// NVE Atributo
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("ID_NVE_ATRIBUTO", TypeName = "int", Order = 1)]
        [System.ComponentModel.DataAnnotations.Required]
		[System.ComponentModel.DataAnnotations.Display(Name = "NVE Atributo")]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("LCF_NVE_ATRIBUTO")]
        public int ID_NVE_ATRIBUTO { get; set; }

        /// <summary>
        /// Código de Especificação de mercadorias
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("COD_NVE_ESPECIFICACAO", TypeName = "varchar", Order = 2)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.MaxLength(6)]
        public string COD_NVE_ESPECIFICACAO { get; set; }

        /// <summary>
        /// Descrição Especificação da Mercadoria
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("DESC_NVE_ESPECIFICACAO", TypeName = "varchar", Order = 3)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.MaxLength(60)]
        public string DESC_NVE_ESPECIFICACAO { get; set; }

        /// <summary>
        /// Owning attribute. It pairs with LCF_NVE_ATRIBUTO.LCF_NVE_ESPECIFICACAO_LISTA and is
        /// bound to ID_NVE_ATRIBUTO by the ForeignKey string above, so renaming this property means
        /// changing that string.
        /// </summary>
        public virtual Beltaro.Administrativo.BM.LCF_NVE_ATRIBUTO LCF_NVE_ATRIBUTO { get; set; }

        /// <summary>
        /// PRD_ITEM_FISCAL_NVE references this table through ESPECIFICACAO_1_S to
        /// ESPECIFICACAO_8_S. Each collection here pairs with one of them, so item rows whose
        /// slot-1 specification is this row gather in this list.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("ESPECIFICACAO_1_S")]
        public virtual ICollection<Beltaro.Administrativo.BM.PRD_ITEM_FISCAL_NVE> ESPECIFICACAO_1_T { get; set; }

        /// <summary>
        /// Item rows whose slot-2 specification is this row. A row that uses this specification in
        /// several slots shows up in each matching list.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("ESPECIFICACAO_2_S")]
        public virtual ICollection<Beltaro.Administrativo.BM.PRD_ITEM_FISCAL_NVE> ESPECIFICACAO_2_T { get; set; }

        /// <summary>
        /// Item rows whose slot-3 specification is this row.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("ESPECIFICACAO_3_S")]
        public virtual ICollection<Beltaro.Administrativo.BM.PRD_ITEM_FISCAL_NVE> ESPECIFICACAO_3_T { get; set; }

        /// <summary>
        /// Item rows whose slot-4 specification is this row.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("ESPECIFICACAO_4_S")]
        public virtual ICollection<Beltaro.Administrativo.BM.PRD_ITEM_FISCAL_NVE> ESPECIFICACAO_4_T { get; set; }

        /// <summary>
        /// Item rows whose slot-5 specification is this row.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("ESPECIFICACAO_5_S")]
        public virtual ICollection<Beltaro.Administrativo.BM.PRD_ITEM_FISCAL_NVE> ESPECIFICACAO_5_T { get; set; }

        /// <summary>
        /// Item rows whose slot-6 specification is this row.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("ESPECIFICACAO_6_S")]
        public virtual ICollection<Beltaro.Administrativo.BM.PRD_ITEM_FISCAL_NVE> ESPECIFICACAO_6_T { get; set; }

        /// <summary>
        /// Item rows whose slot-7 specification is this row.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("ESPECIFICACAO_7_S")]
        public virtual ICollection<Beltaro.Administrativo.BM.PRD_ITEM_FISCAL_NVE> ESPECIFICACAO_7_T { get; set; }

        /// <summary>
        /// Item rows whose slot-8 specification is this row. A new slot would need a reference on
        /// PRD_ITEM_FISCAL_NVE and a matching collection here.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("ESPECIFICACAO_8_S")]
        public virtual ICollection<Beltaro.Administrativo.BM.PRD_ITEM_FISCAL_NVE> ESPECIFICACAO_8_T { get; set; }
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
    ///Mapeamento de Relacionamentos da tabela LCF_NVE_ESPECIFICACAO
    ///</summary>    
    public class LCF_NVE_ESPECIFICACAOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Beltaro.Administrativo.BM.LCF_NVE_ESPECIFICACAO>
    {
    }
}
