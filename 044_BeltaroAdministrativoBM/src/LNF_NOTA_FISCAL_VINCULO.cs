/*
 * Maps rows of LX_LNF.LNF_NOTA_FISCAL_VINCULO, each joining an incoming invoice to an outgoing one
 * through nullable keys with navigation properties. Each row also holds a required link-type code,
 * inactive and principal flags, and creation and update timestamps. No fluent configuration is
 * added.
 */
namespace Beltaro.Administrativo.BM
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using Beltaro.Tools;

    /// <summary>
    /// Link between an incoming and an outgoing invoice; unlike its neighbours it does not
    /// implement IBeltaro and has no ID_BELTARO column.
    /// </summary>
    [Audit(AuditType.Default)]
    [Table("LNF_NOTA_FISCAL_VINCULO", Schema="LX_LNF")]
    public class LNF_NOTA_FISCAL_VINCULO
    {
        [Key]
        [Column("ID_NOTA_FISCAL_VINCULO", TypeName = "bigint", Order = 0)]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [Required]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Lnf Nota Fiscal Vinculo")]
        public long ID_NOTA_FISCAL_VINCULO { get; set; }

        /// <summary>
        /// Both invoice keys are nullable, so the mapping accepts a link with either side, or
        /// neither, missing. Each key pairs with the navigation named in its ForeignKey.
        /// </summary>
        [Column("ID_NOTA_FISCAL_ENTRADA", TypeName = "bigint", Order = 1)]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Lnf Nota Fiscal")]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("LNF_NOTA_FISCAL_ENTRADA")]
        [Precision(19)]
        public long? ID_NOTA_FISCAL_ENTRADA { get; set; }
        
        [Column("ID_NOTA_FISCAL_SAIDA", TypeName = "bigint", Order = 2)]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Lnf Nota Fiscal")]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("LNF_NOTA_FISCAL_SAIDA")]
        public long? ID_NOTA_FISCAL_SAIDA { get; set; }
        
        /// <summary>
        /// A required bare code; no lookup entity is mapped for it here.
        /// </summary>
        [Column("LX_TIPO_VINCULO_NF", TypeName = "smallint", Order = 3)]
        [Required]
        public short LX_TIPO_VINCULO_NF { get; set; }
        
        /// <summary>
        /// These bit flags are nullable, unlike the non-nullable INATIVO on the event entities.
        /// Code reading them must handle null as well as true and false.
        /// </summary>
        [Column("INATIVO", TypeName = "bit", Order = 4)]
        public bool? INATIVO { get; set; }
        
        [Column("INDICA_PRINCIPAL", TypeName = "bit", Order = 5)]
        public bool? INDICA_PRINCIPAL { get; set; }
        
        /// <summary>
        /// Must be set before insert, because a default DateTime is outside the SQL datetime range.
        /// </summary>
        [Column("DATA_CRIACAO", TypeName = "datetime", Order = 6)]
        [Required]
        public System.DateTime DATA_CRIACAO { get; set; }
        
        /// <summary>
        /// Stays null until assigned; nothing in the mapping fills it on update.
        /// </summary>
        [Column("DATA_ATUALIZACAO", TypeName = "datetime", Order = 7)]
        public System.DateTime? DATA_ATUALIZACAO { get; set; }

        public virtual LNF_NOTA_FISCAL_SAIDA LNF_NOTA_FISCAL_SAIDA { get; set; }

        public virtual LNF_NOTA_FISCAL_ENTRADA LNF_NOTA_FISCAL_ENTRADA { get; set; }
    }

    public class LNF_NOTA_FISCAL_VINCULOConfiguration : EntityTypeConfiguration<LNF_NOTA_FISCAL_VINCULO>
    {
        public LNF_NOTA_FISCAL_VINCULOConfiguration()
        {
        }
    }
}
