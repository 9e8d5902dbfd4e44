/*
 * Maps each row of the LX_LNF.LNF_CONDICAO_PAGAMENTO_FILTRO table to an Entity Framework entity
 * that links a document type to a required payment condition. Optional references to an economic
 * group, branch, store, supplier, wholesale customer and SKU narrow where the row applies. It also
 * carries optional activation and deactivation dates, a status and a default flag. The
 * configuration class adds nothing, so the mapping comes from the attributes on the properties.
 */
namespace Beltaro.Operacional.BM
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("LNF_CONDICAO_PAGAMENTO_FILTRO", Schema = "LX_LNF")]
    [Beltaro.Tools.Audit(Beltaro.Tools.AuditType.Read)]
    public class LNF_CONDICAO_PAGAMENTO_FILTRO : Beltaro.Tools.IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// Identity key: the database assigns the value on insert and Entity Framework reads it
        /// back after SaveChanges, so a value set before insert is not sent.
        /// </summary>
        [Key]
        [Column("ID_CONDICAO_PAGAMENTO_FILTRO", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Lnf Cond Pagto Padrao")]
        public int ID_CONDICAO_PAGAMENTO_FILTRO { get; set; }

        /// <summary>
        /// The ForeignKey attribute names the navigation property below that this scalar backs, not
        /// a table.
        /// </summary>
        [Column("ID_DOCUMENTO_TIPO", TypeName = "smallint", Order = 2)]
        [Required]
        [Display(Name = "Id Mvd Documento")]
        [ForeignKey("MVD_DOCUMENTO_TIPO")]
        public short ID_DOCUMENTO_TIPO { get; set; }

        /// <summary>
        /// Nullable foreign keys make these relationships optional; null means the filter does not
        /// narrow on that entity. The same holds for the branch, store, supplier, wholesale
        /// customer and SKU keys that follow.
        /// </summary>
        [Column("ID_GPECON_FILTRO", TypeName = "int", Order = 3)]
        [ForeignKey("TBC_GRUPO_ECONOMICO")]
        [Beltaro.Tools.Precision(10)]
        public int? ID_GPECON_FILTRO { get; set; }

        [Column("ID_FILIAL_PFJ", TypeName = "int", Order = 4)]
        [ForeignKey("TBC_FILIAL")]
        [Beltaro.Tools.Precision(10)]
        public int? ID_FILIAL_PFJ { get; set; }

        [Column("ID_LOJA", TypeName = "int", Order = 5)]
        [ForeignKey("LJV_LOJA")]
        public int? ID_LOJA { get; set; }

        [Column("ID_FORNECEDOR", TypeName = "int", Order = 6)]
        [ForeignKey("TBC_FORNECEDOR")]
        [Beltaro.Tools.Precision(10)]
        public int? ID_FORNECEDOR { get; set; }

        [Column("ID_CLIENTE_ATACADO", TypeName = "int", Order = 7)]
        [ForeignKey("TBC_CLIENTE_ATACADO")]
        [Beltaro.Tools.Precision(10)]
        public int? ID_CLIENTE_ATACADO { get; set; }

        [Column("ID_SKU", TypeName = "int", Order = 8)]
        [ForeignKey("PRD_SKU_PRODUTO")]
        [Beltaro.Tools.Precision(10)]
        public int? ID_SKU { get; set; }

        /// <summary>
        /// SQL Server datetime starts at the year 1753, so saving DateTime.MinValue here fails;
        /// leave the value null instead.
        /// </summary>
        [Column("DATA_ATIVAR", TypeName = "datetime", Order = 9)]
        [Beltaro.Tools.Precision(23)]
        [Beltaro.Tools.Scale(3)]
        public DateTime? DATA_ATIVAR { get; set; }

        [Column("DATA_DESATIVAR", TypeName = "datetime", Order = 10)]
        [Beltaro.Tools.Precision(23)]
        [Beltaro.Tools.Scale(3)]
        public DateTime? DATA_DESATIVAR { get; set; }

        /// <summary>
        /// Non-nullable, so every row must reference an existing payment condition row.
        /// </summary>
        [Column("ID_CONDICAO_PAGAMENTO", TypeName = "int", Order = 11)]
        [Required]
        [ForeignKey("LNF_CONDICAO_PAGAMENTO")]
        [Beltaro.Tools.Precision(10)]
        public int ID_CONDICAO_PAGAMENTO { get; set; }

        [Column("LX_COND_PAGTO_PADRAO_STATUS", TypeName = "int", Order = 12)]
        [Required]
        [Beltaro.Tools.FunctionalPoint("DomainName[LX_COND_PAGTO_STATUS]")]
        public int LX_COND_PAGTO_PADRAO_STATUS { get; set; }

        [Column("INDICA_PADRAO", TypeName = "bit", Order = 13)]
        [Required]
        [Beltaro.Tools.Precision(1)]
        public bool INDICA_PADRAO { get; set; }

        /// <summary>
        /// Virtual navigations let Entity Framework load the related rows through proxies when lazy
        /// loading is enabled; each one is paired with its key above by the ForeignKey attribute.
        /// </summary>
        public virtual TBC_FILIAL TBC_FILIAL { get; set; }
        public virtual LJV_LOJA LJV_LOJA { get; set; }
        public virtual TBC_FORNECEDOR TBC_FORNECEDOR { get; set; }
        public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }
        public virtual PRD_SKU_PRODUTO PRD_SKU_PRODUTO { get; set; }
        public virtual TBC_CLIENTE_ATACADO TBC_CLIENTE_ATACADO { get; set; }
        public virtual LNF_CONDICAO_PAGAMENTO LNF_CONDICAO_PAGAMENTO { get; set; }
        public virtual MVD_DOCUMENTO_TIPO MVD_DOCUMENTO_TIPO { get; set; }
    }
    /// <summary>
    /// Empty constructor: no fluent rules are added on top of the attributes.
    /// </summary>
    public class LNF_CONDICAO_PAGAMENTO_FILTROConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LNF_CONDICAO_PAGAMENTO_FILTRO>
    {
        public LNF_CONDICAO_PAGAMENTO_FILTROConfiguration()
        {
        }

    }
}
