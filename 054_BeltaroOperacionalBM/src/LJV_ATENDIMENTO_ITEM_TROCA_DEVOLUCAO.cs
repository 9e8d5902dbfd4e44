using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Contracts;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM {
    /// <summary>
    /// Entidade interna para registro do item de venda dentro da transação de troca/devolução
    ///
    /// Mapped to table: [LX_LJV].[LJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO] AS TABLE
    /// </summary>

    // LX.Operacional.BM.LJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO
    [Table("LJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO", Schema = "LX_LJV")]
    [Audit(AuditType.None)]
    public class LJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO {
        /// <summary>
        /// Id Ljv Atendimento Item Troca Dev
        ///
        /// Mapped from column: [LX_LJV].[V_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO].[ID_ATENDIMENTO_ITEM_TROCA_DEV] 
        /// </summary>
        [Key, Column("ID_ATENDIMENTO_ITEM_TROCA_DEV", TypeName="bigint", Order=0), Required, Display(Name="Id Ljv Atendimento Item Troca Dev"), DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long ID_ATENDIMENTO_ITEM_TROCA_DEV { get; set; } // ID_ATENDIMENTO_ITEM_TROCA_DEV (Primary key)

        /// <summary>
        /// 
        ///
        /// Mapped from column: [LX_LJV].[V_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO].[ID_TRANSACAO] 
        /// </summary>
        [Column("ID_TRANSACAO", TypeName="uniqueidentifier", Order=1), Required]
        public System.Guid ID_TRANSACAO { get; set; } // ID_TRANSACAO

        /// <summary>
        /// Id do atendimento da troca/devolução com transacao
        ///
        /// Mapped from column: [LX_LJV].[V_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO].[ID_ATENDIMENTO_TROCA] 
        /// </summary>
        [Column("ID_ATENDIMENTO_TROCA", TypeName="uniqueidentifier", Order=2), Required]
        public System.Guid ID_ATENDIMENTO_TROCA { get; set; } // ID_ATENDIMENTO_TROCA

        /// <summary>
        /// Id do atendimento da venda original
        ///
        /// Mapped from column: [LX_LJV].[V_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO].[ID_ATENDIMENTO_VENDA] 
        /// </summary>
        [Column("ID_ATENDIMENTO_VENDA", TypeName="bigint", Order=3), Required]
        [ForeignKey("LJV_ATENDIMENTO")]
        public long ID_ATENDIMENTO_VENDA { get; set; } // ID_ATENDIMENTO_VENDA

        /// <summary>
        /// Id do item da venda original
        ///
        /// Mapped from column: [LX_LJV].[V_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO].[ID_ATENDIMENTO_ITEM_VENDA] 
        /// </summary>
        [Column("ID_ATENDIMENTO_ITEM_VENDA", TypeName="bigint", Order=4)]
        public Nullable<long> ID_ATENDIMENTO_ITEM_VENDA { get; set; } // ID_ATENDIMENTO_ITEM_VENDA

        /// <summary>
        /// Código do SKU
        ///
        /// Mapped from column: [LX_LJV].[V_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO].[COD_SKU] 
        /// </summary>
        [Column("COD_SKU", TypeName="varchar", Order=5), Required(AllowEmptyStrings=true), MaxLength(25)]
        public string COD_SKU { get; set; } // COD_SKU

        /// <summary>
        /// Quantidade do item informada na venda original
        ///
        /// Mapped from column: [LX_LJV].[V_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO].[QTDE_ITEM] 
        /// </summary>
        [Column("QTDE_ITEM", TypeName="numeric", Order=6), Required, PrecisionAttribute(10), ScaleAttribute(3)]
        public decimal QTDE_ITEM { get; set; } // QTDE_ITEM

        /// <summary>
        /// Valor do item informado na venda original
        ///
        /// Mapped from column: [LX_LJV].[V_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO].[VALOR_ITEM] 
        /// </summary>
        [Column("VALOR_ITEM", TypeName="numeric", Order=7), PrecisionAttribute(14), ScaleAttribute(2)]
        public Nullable<decimal> VALOR_ITEM { get; set; } // VALOR_ITEM

        /// <summary>
        /// Cpf ou Cnpj do cliente informado na venda original
        ///
        /// Mapped from column: [LX_LJV].[V_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO].[CPF_CNPJ] 
        /// </summary>
        [Column("CPF_CNPJ", TypeName="varchar", Order=8), MaxLength(19)]
        public string CPF_CNPJ { get; set; } // CPF_CNPJ

        /// <summary>
        /// Cnpj da loja informado na venda original
        ///
        /// Mapped from column: [LX_LJV].[V_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO].[CNPJ_LOJA] 
        /// </summary>
        [Column("CNPJ_LOJA", TypeName="varchar", Order=9), MaxLength(19)]
        public string CNPJ_LOJA { get; set; } // CNPJ_LOJA

        /// <summary>
        /// Flag indicando se a recuperação foi cancelada
        ///
        /// Mapped from column: [LX_LJV].[V_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO].[TRANSACAO_CANCELADA] 
        /// </summary>
        [Column("TRANSACAO_CANCELADA", TypeName="bit", Order=10), Precision(1)]
        public Nullable<bool> TRANSACAO_CANCELADA { get; set; } // TRANSACAO_CANCELADA

        /// <summary>
        /// This property maps the foreign keys to the [LX_LJV].[V_ATENDIMENTO_PER_VENDA_PDD].[LJV_ATENDIMENTO] table
        /// </summary>
        public virtual LJV_ATENDIMENTO LJV_ATENDIMENTO { get; set; }

        /// <summary>
        /// Default constructor for LJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO
        /// </summary>
        public LJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO()
        {
        }
    }

    /// <summary>
    /// Fluent configuration for the exchange and return item. EF6 reads the fluent API after data
    /// annotations and lets it win, so the precision set here decides the decimal column shape even
    /// though the PrecisionAttribute and ScaleAttribute on the entity say the same.
    /// </summary>
    public class LJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAOConfiguration : EntityTypeConfiguration<LJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO> {
        /// <summary>
        /// QTDE_ITEM is numeric(10,3): at most seven digits before the point and three after, so
        /// 1234567.125 fits and a fourth decimal place is rounded or rejected by the store.
        /// VALOR_ITEM is numeric(14,2) and stays optional to match its Nullable&lt;decimal&gt;
        /// property. Changing either number here without also changing the column in the database
        /// makes EF send values that no longer match the column. The key,
        /// ID_ATENDIMENTO_ITEM_TROCA_DEV, is an identity generated by the database, so new rows
        /// must not set it. ID_ATENDIMENTO_VENDA is the required link to LJV_ATENDIMENTO, while
        /// ID_ATENDIMENTO_ITEM_VENDA may be null and has no navigation of its own.
        /// </summary>
        public LJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAOConfiguration() {
            // QTDE_ITEM
            this.Property(p => p.QTDE_ITEM).HasPrecision(10,3);

            // VALOR_ITEM
            this.Property(p => p.VALOR_ITEM).HasPrecision(14,2).IsOptional();
        }
    }
    // </Tabela[V_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO]>
}
