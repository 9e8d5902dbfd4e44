/*
 * Maps each row of LX_LNF.LNF_NOTA_FISCAL_EVENTO to an Entity Framework 6 entity that records an
 * event against an invoice. The entity links through nullable keys to an outgoing invoice, an
 * incoming invoice and an event type. Its item rows hang off it through
 * LNF_NOTA_FISCAL_ITEM_EVENTO_LISTA. The configuration class adds no fluent rules, so the
 * attributes carry the mapping.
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
    [Table("LNF_NOTA_FISCAL_EVENTO", Schema="LX_LNF")]
    public class LNF_NOTA_FISCAL_EVENTO : IBeltaro
    {
        /// <summary>
        /// Identity key: the database assigns the value on insert and EF writes it back after
        /// SaveChanges, so a new instance holds 0 until then. Item rows point at it through
        /// ID_NOTA_FISCAL_EVENTO.
        /// </summary>
        [Key]
        [Column("ID_NOTA_FISCAL_EVENTO", TypeName = "bigint", Order = 0)]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [Required]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Lnf Nota Fiscal Evento")]
        public long ID_NOTA_FISCAL_EVENTO { get; set; }

        [Column("DATA_EMISSAO", TypeName = "datetime", Order = 1)]
        public System.DateTime? DATA_EMISSAO { get; set; }
        
        /// <summary>
        /// ForeignKey names the LNF_NOTA_FISCAL_SAIDA navigation below. Because the key is
        /// nullable, the relationship is optional and null means no outgoing invoice is linked.
        /// Nothing in the mapping stops both invoice keys from being set, or both from being null.
        /// </summary>
        [Column("ID_NOTA_FISCAL_SAIDA", TypeName = "bigint", Order = 2)]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Lnf Nota Fiscal")]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("LNF_NOTA_FISCAL_SAIDA")]
        public long? ID_NOTA_FISCAL_SAIDA { get; set; }
        
        [Column("DESCRICAO", TypeName = "varchar", Order = 3)]
        [MaxLength(8000)]
        public string DESCRICAO { get; set; }
        
        /// <summary>
        /// INATIVO and DATA_INATIVACAO are independent columns; nothing in the mapping keeps them
        /// in step.
        /// </summary>
        [Column("INATIVO", TypeName = "bit", Order = 4)]
        [Required]
        public bool INATIVO { get; set; }
        
        [Column("DATA_INATIVACAO", TypeName = "datetime", Order = 5)]
        public System.DateTime? DATA_INATIVACAO { get; set; }
        
        [Column("PROTOCOLO_EVENTO", TypeName = "varchar", Order = 6)]
        [MaxLength(50)]
        public string PROTOCOLO_EVENTO { get; set; }
        
        [Column("DATA_EVENTO", TypeName = "datetime", Order = 7)]
        public System.DateTime? DATA_EVENTO { get; set; }
        
        [Column("LX_STATUS_EVENTO", TypeName = "tinyint", Order = 8)]
        public byte? LX_STATUS_EVENTO { get; set; }
        
        [Column("ID_BELTARO", TypeName = "int", Order = 9)]
        [Required]
        public int ID_BELTARO { get; set; }
        
        /// <summary>
        /// short matches the smallint key of LNF_NOTA_FISCAL_TIPO_EVENTO. EF6 requires the foreign
        /// key and the principal key to have the same type, so changing one means changing both.
        /// </summary>
        [Column("ID_TIPO_EVENTO", TypeName = "smallint", Order = 10)]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Lnf Nota Fiscal Tipo Evento")]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("LNF_NOTA_FISCAL_TIPO_EVENTO")]
        public short? ID_TIPO_EVENTO { get; set; }
        
        [Column("ID_NOTA_FISCAL_ENTRADA", TypeName = "bigint", Order = 11)]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Lnf Nota Fiscal")]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("LNF_NOTA_FISCAL_ENTRADA")]
        public long? ID_NOTA_FISCAL_ENTRADA { get; set; }

        /// <summary>
        /// InverseProperty pairs this collection with the LNF_NOTA_FISCAL_EVENTO navigation on each
        /// item, so EF builds one relationship rather than two.
        /// </summary>
        [InverseProperty("LNF_NOTA_FISCAL_EVENTO")]
        public virtual ICollection<LNF_NOTA_FISCAL_ITEM_EVENTO> LNF_NOTA_FISCAL_ITEM_EVENTO_LISTA { get; set; }
        
        /// <summary>
        /// Navigation properties are virtual so EF6 can substitute lazy-loading proxies when proxy
        /// creation is enabled.
        /// </summary>
        public virtual LNF_NOTA_FISCAL_SAIDA LNF_NOTA_FISCAL_SAIDA { get; set; }

        public virtual LNF_NOTA_FISCAL_ENTRADA LNF_NOTA_FISCAL_ENTRADA { get; set; }

        public virtual LNF_NOTA_FISCAL_TIPO_EVENTO LNF_NOTA_FISCAL_TIPO_EVENTO { get; set; }
    }

    public class LNF_NOTA_FISCAL_EVENTOConfiguration : EntityTypeConfiguration<LNF_NOTA_FISCAL_EVENTO>
    {
        public LNF_NOTA_FISCAL_EVENTOConfiguration()
        {
        }
    }
}
