/*
 * Maps one row of LX_CRM.CRM_FID_LANCAMENTO to an Entity Framework 6 entity and adds a fluent
 * configuration for it. Each entry must reference a CRM_FID_CLIENTE, a CRM_FID_PROGRAMA and a
 * CRM_FID_TIPO_LANCAMENTO row. It may also reference a store, seller, partner, transfer in either
 * direction, sales load and gift order. Each link is a foreign key property paired with a
 * navigation through ForeignKey. An entry can also point at another row of the same table.
 * CRM_FID_LANCAMENTO_SUBTRACOES rows join two entries and are reached through two separately
 * paired collections.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Infrastructure.Annotations;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM {
    /// <summary>
    /// <title>BM do objeto CRM_FID_LANCAMENTO</title>
    /// <module>BM</module>
    /// <description>Objeto BM referente a tabela CRM_FID_LANCAMENTO do banco de dados SQL SERVER.</description>
    /// </summary>
    [Table("CRM_FID_LANCAMENTO", Schema = "LX_CRM")]
  [Audit(AuditType.None)]
  public class CRM_FID_LANCAMENTO : IBeltaro {

        #region Atributos

        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required()]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// The database assigns this value on insert, so a value set beforehand is not sent. EF
        /// reads the generated value back after SaveChanges, and other rows that reference this
        /// entry need that value.
        /// </summary>
        [Key()]
        [Column("ID_FID_LANCAMENTO", Order = 1, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required()]
        [Precision(10)]
        public int ID_FID_LANCAMENTO { get; set; }

        /// <summary>
        /// Self-reference to another row of this table through CRM_FID_LANCAMENTO1; null means no
        /// such link. Setting CRM_FID_LANCAMENTO1 to an unsaved entry lets EF insert that entry
        /// first and fill this key from its generated identity.
        /// </summary>
        [Column("ID_FID_LANCAMENTO_ORIGINAL", Order = 2, TypeName = "int")]
        [ForeignKey("CRM_FID_LANCAMENTO1")]
        [Precision(10)]
        public int? ID_FID_LANCAMENTO_ORIGINAL { get; set; }

        /// <summary>
        /// A non-nullable int makes this relationship mandatory, and Required adds no check because
        /// an int is never null. An unset value is sent as 0, so only the database can catch it.
        /// The same holds for ID_FID_PROGRAMA and ID_TIPO_LANCAMENTO.
        /// </summary>
        [Column("ID_CLIENTE_FIDELIDADE", Order = 3, TypeName = "int")]
        [Required()]
        [ForeignKey("CRM_FID_CLIENTE")]
        [Precision(10)]
        public int ID_CLIENTE_FIDELIDADE { get; set; }

        [Column("ID_FID_PROGRAMA", Order = 4, TypeName = "int")]
        [Required()]
        [ForeignKey("CRM_FID_PROGRAMA")]
        [Precision(10)]
        public int ID_FID_PROGRAMA { get; set; }

        [Column("ID_TIPO_LANCAMENTO", Order = 5, TypeName = "int")]
        [Required()]
        [ForeignKey("CRM_FID_TIPO_LANCAMENTO")]
        [Precision(10)]
        public int ID_TIPO_LANCAMENTO { get; set; }

        /// <summary>
        /// This and the next six nullable foreign keys make their relationships optional: null
        /// stores no link and leaves the matching navigation null.
        /// </summary>
        [Column("ID_LOJA", Order = 6, TypeName = "int")]
        [ForeignKey("LJV_LOJA")]
        [Precision(10)]
        public int? ID_LOJA { get; set; }

        [Column("ID_PARCEIRO_PROGRAMA", Order = 7, TypeName = "int")]
        [ForeignKey("CRM_FID_PARCEIRO_PROGRAMA")]
        [Precision(10)]
        public int? ID_PARCEIRO_PROGRAMA { get; set; }

        [Column("ID_TRANSFERENCIA_PARA_PARCEIRO", Order = 8, TypeName = "int")]
        [ForeignKey("CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO")]
        [Precision(10)]
        public int? ID_TRANSFERENCIA_PARA_PARCEIRO { get; set; }

        [Column("ID_TRANSFERENCIA_DE_PARCEIRO", Order = 9, TypeName = "int")]
        [ForeignKey("CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO")]
        [Precision(10)]
        public int? ID_TRANSFERENCIA_DE_PARCEIRO { get; set; }

        [Column("ID_VENDEDOR", Order = 10, TypeName = "int")]
        [ForeignKey("LJV_VENDEDOR")]
        [Precision(10)]
        public int? ID_VENDEDOR { get; set; }

        [Column("ID_ATENDIMENTO_CARGA", Order = 11, TypeName = "int")]
        [ForeignKey("CRM_CARGA_LOJA_VENDA")]
        [Precision(10)]
        public int? ID_ATENDIMENTO_CARGA { get; set; }

        [Column("ID_PEDIDO_RESGATE_BRINDE", Order = 12, TypeName = "int")]
        [ForeignKey("CRM_FID_PEDIDO_RESGATE_BRINDE")]
        [Precision(10)]
        public int? ID_PEDIDO_RESGATE_BRINDE { get; set; }

        [Column("CODIGO_REDE", Order = 13, TypeName = "varchar")]
        [MaxLength(10)]
        public string CODIGO_REDE { get; set; }

        [Column("CODIGO_LOJA", Order = 14, TypeName = "varchar")]
        [MaxLength(20)]
        public string CODIGO_LOJA { get; set; }

        [Column("CODIGO_VENDEDOR", Order = 15, TypeName = "varchar")]
        [MaxLength(20)]
        public string CODIGO_VENDEDOR { get; set; }

        [Column("TERMINAL", Order = 16, TypeName = "varchar")]
        [MaxLength(50)]
        public string TERMINAL { get; set; }

        [Column("TICKET", Order = 17, TypeName = "varchar")]
        [MaxLength(50)]
        public string TICKET { get; set; }

        /// <summary>
        /// Declared numeric(14,2), which allows up to 12 digits before the point and 2 after, and
        /// null is allowed.
        /// </summary>
        [Column("VALOR_PAGO_TICKET", Order = 18, TypeName = "numeric")]
        [Precision(14)]
        [Scale(2)]
        public decimal? VALOR_PAGO_TICKET { get; set; }

        /// <summary>
        /// SQL Server datetime cannot hold DateTime's default value. This column and
        /// DATA_LANCAMENTO must therefore be set before saving, or the insert fails with an
        /// out-of-range conversion.
        /// </summary>
        [Column("DATA_MOVIMENTO", Order = 19, TypeName = "datetime")]
        [Required()]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_MOVIMENTO { get; set; }

        [Column("DATA_LANCAMENTO", Order = 20, TypeName = "datetime")]
        [Required()]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_LANCAMENTO { get; set; }

        [Column("PONTOS_NO_LANCAMENTO", Order = 21, TypeName = "int")]
        [Required()]
        [Precision(10)]
        public int PONTOS_NO_LANCAMENTO { get; set; }

        [Column("PONTOS_ATUALIZADOS", Order = 22, TypeName = "int")]
        [Required()]
        [Precision(10)]
        public int PONTOS_ATUALIZADOS { get; set; }

        [Column("NUMERO_TRANSACAO_PARCEIRO", Order = 23, TypeName = "varchar")]
        [MaxLength(50)]
        public string NUMERO_TRANSACAO_PARCEIRO { get; set; }

        [Column("DESCRICAO_TRANSACAO_PARCEIRO", Order = 24, TypeName = "varchar")]
        [MaxLength(100)]
        public string DESCRICAO_TRANSACAO_PARCEIRO { get; set; }

        /// <summary>
        /// AllowEmptyStrings lets an empty string pass while EF validation still rejects null. A
        /// new entry therefore needs OBSERVACAO set, at least to an empty string, before
        /// SaveChanges.
        /// </summary>
        [Column("OBSERVACAO", Order = 25, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(500)]
        public string OBSERVACAO { get; set; }
        #endregion

        #region Propriedades de Navegacao

        public virtual CRM_FID_CLIENTE CRM_FID_CLIENTE { get; set; }

        public virtual CRM_FID_LANCAMENTO CRM_FID_LANCAMENTO1 { get; set; }

        public virtual CRM_FID_PARCEIRO_PROGRAMA CRM_FID_PARCEIRO_PROGRAMA { get; set; }

        public virtual CRM_FID_PEDIDO_RESGATE_BRINDE CRM_FID_PEDIDO_RESGATE_BRINDE { get; set; }

        public virtual CRM_FID_TIPO_LANCAMENTO CRM_FID_TIPO_LANCAMENTO { get; set; }

        public virtual CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO { get; set; }

        public virtual CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO { get; set; }

        public virtual CRM_FID_PROGRAMA CRM_FID_PROGRAMA { get; set; }

        public virtual LJV_LOJA LJV_LOJA { get; set; }
        
        public virtual LJV_VENDEDOR LJV_VENDEDOR {get; set;}

        public virtual CRM_CARGA_LOJA_VENDA CRM_CARGA_LOJA_VENDA {get;set;}

        public virtual ICollection<CRM_FID_LANCAMENTO> CRM_FID_LANCAMENTO_LISTA { get; set; }
        /// <summary>
        /// InverseProperty pairs this collection with CRM_FID_LANCAMENTO on the subtraction rows,
        /// which is keyed by ID_FID_LANCAMENTO_PONTO. The collection below pairs with
        /// CRM_FID_LANCAMENTO1, which is keyed by ID_FID_LANCAMENTO_SUBTRACAO. Without these
        /// attributes EF could not tell apart two navigations to the same type.
        /// </summary>
        [InverseProperty("CRM_FID_LANCAMENTO")]
        public virtual ICollection<CRM_FID_LANCAMENTO_SUBTRACOES> CRM_FID_LANCAMENTO_SUBTRACOES_LISTA { get; set; }
        [InverseProperty("CRM_FID_LANCAMENTO1")]
        public virtual ICollection<CRM_FID_LANCAMENTO_SUBTRACOES> CRM_FID_LANCAMENTO_SUBTRACOES_LISTA1 { get; set; }
        #endregion

    }


    /// <summary>
    /// <title>Configuracao do objeto CRM_FID_LANCAMENTO</title>
    /// <module>BM</module>
    /// <description>Objeto de configuracao referente a tabela CRM_FID_LANCAMENTO do banco de dados SQL SERVER.</description>
    /// </summary>
    public class CRM_FID_LANCAMENTOConfiguration : EntityTypeConfiguration<CRM_FID_LANCAMENTO> {

        public CRM_FID_LANCAMENTOConfiguration() 
            : base() {
                // Fixes the ticket amount as decimal(14,2) and optional in the EF model. In EF6,
                // fluent settings override data annotations, and EF's own decimal mapping would
                // otherwise be (18,2).
                Property(p => p.VALOR_PAGO_TICKET).HasPrecision(14,2).IsOptional();
        }
        
    }
}
