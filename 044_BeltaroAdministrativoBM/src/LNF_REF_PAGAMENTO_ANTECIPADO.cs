/*
 * Maps rows of LX_LNF.LNF_REF_PAGAMENTO_ANTECIPADO, each describing a referenced invoice by access
 * key, series, number, model, issue date and issuer. A row can optionally be tied to an outgoing
 * or incoming invoice held in this system. Items hang off it through
 * LNF_REF_PAGAMENTO_ANTECIPADO_ITEM_LISTA, and the issuer and model are reachable through the
 * TBC_PFJ and LCF_MODELO_FISCAL navigations. The configuration class adds nothing, so the
 * attributes carry the whole mapping.
 */
namespace Beltaro.Administrativo.BM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using Beltaro.Tools;

    [Audit(AuditType.Default)]
    [Table("LNF_REF_PAGAMENTO_ANTECIPADO", Schema="LX_LNF")]
    public class LNF_REF_PAGAMENTO_ANTECIPADO : IBeltaro
    {
        /// <summary>
        /// The Display name differs from the column name; this changes only the label, not the
        /// mapping.
        /// </summary>
        [Key]
        [Column("ID_LNF_REF_PAGAMENTO_ANTECIPADO", TypeName = "bigint", Order = 0)]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [Required]
        [System.ComponentModel.DataAnnotations.Display(Name="ID_LNF_PAGAMENTO_ANTECIPADO")]
        public long ID_LNF_REF_PAGAMENTO_ANTECIPADO { get; set; }

        /// <summary>
        /// Optional links to invoices held in this system. The descriptive NF columns below are
        /// stored separately, and nothing in the mapping keeps them consistent with a linked
        /// invoice.
        /// </summary>
        [Column("ID_NOTA_FISCAL_SAIDA", TypeName = "bigint", Order = 1)]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Lnf Nota Fiscal")]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("LNF_NOTA_FISCAL_SAIDA")]
        public long? ID_NOTA_FISCAL_SAIDA { get; set; }
        
        [Column("ID_NOTA_FISCAL_ENTRADA", TypeName = "bigint", Order = 2)]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Lnf Nota Fiscal")]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("LNF_NOTA_FISCAL_ENTRADA")]
        [Precision(19)]
        public long? ID_NOTA_FISCAL_ENTRADA { get; set; }
        
        [Column("CHAVE_ACESSO_NF", TypeName = "varchar", Order = 3)]
        [MaxLength(50)]
        public string CHAVE_ACESSO_NF { get; set; }
        
        [Column("SERIE_NF", TypeName = "varchar", Order = 4)]
        [MaxLength(5)]
        public string SERIE_NF { get; set; }
        
        [Column("NUMERO_NF", TypeName = "varchar", Order = 5)]
        [MaxLength(20)]
        public string NUMERO_NF { get; set; }
        
        /// <summary>
        /// ForeignKey names the LCF_MODELO_FISCAL navigation; being int?, the model link is
        /// optional.
        /// </summary>
        [Column("ID_MODELO_FISCAL", TypeName = "int", Order = 6)]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Lcf Modelo Fiscal")]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("LCF_MODELO_FISCAL")]
        public int? ID_MODELO_FISCAL { get; set; }
        
        [Column("DATA_EMISSAO_NF", TypeName = "datetime", Order = 7)]
        public System.DateTime? DATA_EMISSAO_NF { get; set; }
        
        /// <summary>
        /// Links the issuer through the TBC_PFJ navigation. CNPJ_EMITENTE_NF below is a separate
        /// text column of up to 14 characters and is not derived from this key.
        /// </summary>
        [Column("ID_PFJ_EMITENTE", TypeName = "int", Order = 8)]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("TBC_PFJ")]
        [Precision(10)]
        public int? ID_PFJ_EMITENTE { get; set; }
        
        [Column("CNPJ_EMITENTE_NF", TypeName = "varchar", Order = 9)]
        [MaxLength(14)]
        public string CNPJ_EMITENTE_NF { get; set; }
        
        /// <summary>
        /// A plain column with no relationship mapped, so EF does not check it against any table.
        /// </summary>
        [Column("EX_ID_ATENDIMENTO", TypeName = "bigint", Order = 10)]
        public long? EX_ID_ATENDIMENTO { get; set; }
        
        [Column("VERSAO_NFE_IMPORTACAO", TypeName = "varchar", Order = 11)]
        [MaxLength(6)]
        public string VERSAO_NFE_IMPORTACAO { get; set; }
        
        /// <summary>
        /// Required on a non-nullable int always passes. A value never assigned is saved as 0.
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 12)]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// InverseProperty pairs this collection with the LNF_REF_PAGAMENTO_ANTECIPADO navigation
        /// on each item. Because that item key is non-nullable, every item row needs a parent.
        /// </summary>
        [InverseProperty("LNF_REF_PAGAMENTO_ANTECIPADO")]
        public virtual ICollection<LNF_REF_PAGAMENTO_ANTECIPADO_ITEM> LNF_REF_PAGAMENTO_ANTECIPADO_ITEM_LISTA { get; set; }
        
        /// <summary>
        /// Virtual navigations let EF6 lazy-load the issuer, invoices and model through proxies
        /// when proxy creation is enabled.
        /// </summary>
        public virtual TBC_PFJ TBC_PFJ { get; set; }

        public virtual LNF_NOTA_FISCAL_SAIDA LNF_NOTA_FISCAL_SAIDA { get; set; }

        public virtual LNF_NOTA_FISCAL_ENTRADA LNF_NOTA_FISCAL_ENTRADA { get; set; }

        public virtual LCF_MODELO_FISCAL LCF_MODELO_FISCAL { get; set; }
    }

    public class LNF_REF_PAGAMENTO_ANTECIPADOConfiguration : EntityTypeConfiguration<LNF_REF_PAGAMENTO_ANTECIPADO>
    {
        public LNF_REF_PAGAMENTO_ANTECIPADOConfiguration()
        {
        }
    }
}
