/*
 * Maps LX_STK.STK_ROMANEIO_ITEM, one line of a romaneio (STK_ROMANEIO) that records a quantity and
 * values for a SKU in a deposit, with an optional destination deposit. The line can also link to
 * an STK_CUSTO record, an order item and a related line of the same table. It can also link to one
 * STK_ROMANEIO_DETALHE that shares its key. The attributes set the table, keys and relations.
 * STK_ROMANEIO_ITEMConfiguration repeats the decimal precisions through the EF6 fluent API.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.Logged), Table("STK_ROMANEIO_ITEM", Schema = "LX_STK")]
    public class STK_ROMANEIO_ITEM : IBeltaro
    {
        /// <summary>
        /// New lines start with zero for quantity, the composed and item values, the returned
        /// quantity and the additional management value. The nullable ones among these are inserted
        /// as 0 rather than NULL unless a caller clears them. VALOR_DESCONTO_ITEM,
        /// VALOR_ACRESCIMO_ITEM and QTDE_VENDIDA are not set here and stay null.
        /// </summary>
        public STK_ROMANEIO_ITEM()
        {
            this.QTDE_ROMANEIO_ITEM = 0;
            this.VALOR_COMPOE_MEDIO = 0;
            this.VALOR_ROMANEIO_ITEM = 0;
            this.QTDE_ROMANEIO_ITEM_RETORNADO = 0;
            this.VALOR_ADICIONAL_CM_GERENCIAL = 0;
        }

        [Required, Column("ID_BELTARO", TypeName = "int", Order = 0)]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// Identity key assigned by the database on insert. STK_ROMANEIO_DETALHE reuses this value
        /// as its own key, so the detail gets its key only after this line is saved.
        /// </summary>
        [Required, Key, DatabaseGenerated(DatabaseGeneratedOption.Identity), Column("ID_STK_ROMANEIO_ITEM", TypeName = "bigint", Order = 1), Display(Name = "Id Stk Galralio Romaneio Item")]
        public long ID_STK_ROMANEIO_ITEM { get; set; }

        [Required, Column("ID_STK_ROMANEIO", TypeName = "bigint", Order = 2), Display(Name = "Id Stk Romaneio"), ForeignKey("STK_ROMANEIO")]
        public long ID_STK_ROMANEIO { get; set; }

        [Required]
        [Column("ID_SKU", TypeName = "int", Order = 3)]
        [ForeignKey("PRD_SKU_PRODUTO")]
        [Precision(10)]
        public int ID_SKU { get; set; }

        /// <summary>
        /// Two foreign keys point at STK_DEPOSITO. ForeignKey("STK_DEPOSITO") here and
        /// ForeignKey("STK_DEPOSITO1") on ID_STK_DEPOSITO_DESTINO tell EF which navigation belongs
        /// to which column.
        /// </summary>
        [Required]
        [Column("ID_STK_DEPOSITO", TypeName = "int", Order = 4)]
        [ForeignKey("STK_DEPOSITO")]
        [Precision(10)]
        public int ID_STK_DEPOSITO { get; set; }

        /// <summary>
        /// Quantity and value each carry their own required factor from the same LX_FATOR_STK_MOV
        /// domain, so the two can differ on one line.
        /// </summary>
        [Required, Column("LX_FATOR_STK_MOV_QTDE", TypeName = "int", Order = 5), FunctionalPoint("DomainName[LX_FATOR_STK_MOV]")]
        public int LX_FATOR_STK_MOV_QTDE { get; set; }

        [Required, Column("LX_FATOR_STK_MOV_VALOR", TypeName = "int", Order = 6), FunctionalPoint("DomainName[LX_FATOR_STK_MOV]")]
        public int LX_FATOR_STK_MOV_VALOR { get; set; }
        
        [Required, Column("QTDE_ROMANEIO_ITEM", TypeName = "numeric", Order = 7)]
        [Precision(15)]
        [Scale(5)]
        public decimal QTDE_ROMANEIO_ITEM { get; set; }
        
        [Column("VALOR_COMPOE_MEDIO", TypeName = "numeric", Order = 8)]
        [Precision(15)]
        [Scale(2)]
        public decimal? VALOR_COMPOE_MEDIO { get; set; }
        
        [Column("VALOR_ROMANEIO_ITEM", TypeName = "numeric", Order = 9)]
        [Precision(15)]
        [Scale(2)]
        public decimal? VALOR_ROMANEIO_ITEM { get; set; }

        [Column("VALOR_DESCONTO_ITEM", TypeName = "numeric", Order = 10)]
        [Precision(15)]
        [Scale(2)]
        public decimal? VALOR_DESCONTO_ITEM { get; set; }
        
        [Column("VALOR_ACRESCIMO_ITEM", TypeName = "numeric", Order = 11)]
        [Precision(15)]
        [Scale(2)]
        public decimal? VALOR_ACRESCIMO_ITEM { get; set; }
        
        [Column("ID_STK_CUSTO", TypeName = "bigint", Order = 12)]
        [Display(Name = "Id Stk Custo")]
        [ForeignKey("STK_CUSTO")]
        public long? ID_STK_CUSTO { get; set; }
        
        /// <summary>
        /// A null value means the line has no destination deposit, and STK_DEPOSITO1 then stays
        /// null.
        /// </summary>
        [Column("ID_STK_DEPOSITO_DESTINO", TypeName = "int", Order = 13)]
        [ForeignKey("STK_DEPOSITO1")]
        [Precision(10)]
        public int? ID_STK_DEPOSITO_DESTINO { get; set; }
        
        /// <summary>
        /// Self-reference: the related line is loaded through STK_ROMANEIO_ITEM1 and is null when
        /// no line is linked.
        /// </summary>
        [Column("ID_STK_ROMANEIO_ITEM_RELACIONADO", TypeName = "bigint", Order = 14), Display(Name = "Id Stk Galralio Romaneio Item"), ForeignKey("STK_ROMANEIO_ITEM1")]
        public long? ID_STK_ROMANEIO_ITEM_RELACIONADO { get; set; }
        
        /// <summary>
        /// Scale 5 leaves 10 integer digits, so the largest returned quantity is 9999999999.99999.
        /// </summary>
        [Column("QTDE_ROMANEIO_ITEM_RETORNADO", TypeName = "numeric", Order = 15)]
        [Precision(15)]
        [Scale(5)]
        public decimal? QTDE_ROMANEIO_ITEM_RETORNADO { get; set; }
        
        [Column("ID_GALRALIO_PEDIDO_ITEM", TypeName = "int", Order = 16)]
        [ForeignKey("GALRALIO_PEDIDO_ITEM")]
        [Precision(10)]
        public int? ID_GALRALIO_PEDIDO_ITEM { get; set; }
        
        [Column("LX_STATUS_ROMANEIO", TypeName = "int", Order = 17)]
        [FunctionalPoint("DomainName[LX_STATUS_ROMANEIO]")]
        public int? LX_STATUS_ROMANEIO { get; set; }
        
        [Column("DATA_STK_MOV", TypeName = "datetime", Order = 18)]
        public DateTime? DATA_STK_MOV { get; set; }

        [Required, Column("INDICA_CONSUMO_FINAL", TypeName = "bit", Order = 19)]
        public bool INDICA_CONSUMO_FINAL { get; set; }

        /// <summary>
        /// This is the only value column that is required and non-nullable. The constructor sets it
        /// to 0, and the configuration below leaves out IsOptional to match.
        /// </summary>
        [Required, Column("VALOR_ADICIONAL_CM_GERENCIAL", TypeName = "numeric", Order = 20)]
        [Precision(15)]
        [Scale(2)]
        public decimal VALOR_ADICIONAL_CM_GERENCIAL { get; set; }

        [Column("QTDE_VENDIDA", TypeName = "numeric", Order = 21)]
        [Precision(15)]
        [Scale(5)]
        public decimal? QTDE_VENDIDA { get; set; }

        public virtual STK_ROMANEIO STK_ROMANEIO { get; set; }
        public virtual STK_ROMANEIO_ITEM STK_ROMANEIO_ITEM1 { get; set; }
        public virtual STK_DEPOSITO STK_DEPOSITO { get; set; }
        public virtual STK_DEPOSITO STK_DEPOSITO1 { get; set; }
        public virtual STK_CUSTO STK_CUSTO { get; set; }
        public virtual PRD_SKU_PRODUTO PRD_SKU_PRODUTO { get; set; }
        public virtual GALRALIO_PEDIDO_ITEM GALRALIO_PEDIDO_ITEM { get; set; }
        [InverseProperty("STK_ROMANEIO_ITEM")]
        public virtual ICollection<CRM_CARGA_LOJA_VENDA_ITEM> CRM_CARGA_LOJA_VENDA_ITEM_LISTA { get; set; }
        [InverseProperty("STK_ROMANEIO_ITEM")]
        public virtual ICollection<LJV_ATENDIMENTO_ITEM> LJV_ATENDIMENTO_ITEM_LISTA { get; set; }
        [InverseProperty("STK_ROMANEIO_ITEM")]
        public virtual ICollection<STK_REQUISICAO_CONSIGNACAO_PDV> STK_REQUISICAO_CONSIGNACAO_PDV_LISTA { get; set; }
        /// <summary>
        /// This is a single reference rather than a collection because the detail's key is this
        /// line's key, so at most one detail row can exist per line.
        /// </summary>
        [InverseProperty("STK_ROMANEIO_ITEM")]
        public virtual STK_ROMANEIO_DETALHE STK_ROMANEIO_DETALHE_LISTA { get; set; }
        /// <summary>
        /// Two collections of STK_ROMANEIO_ITEM_RELACAO point back here. Each InverseProperty names
        /// the navigation on that type it pairs with, so EF keeps the two relationships apart.
        /// </summary>
        [InverseProperty("NTS_ROMANEIO_ITEM_RELACIONADO")]
        public virtual ICollection<STK_ROMANEIO_ITEM_RELACAO> NTT_ROMANEIO_ITEM_RELACIONADO { get; set; }
        [InverseProperty("STK_ROMANEIO_ITEM")]
        public virtual ICollection<STK_ROMANEIO_ITEM_RELACAO> STK_ROMANEIO_ITEM_RELACAO_LISTA { get; set; }
        public virtual ICollection<STK_ROMANEIO_ITEM> STK_ROMANEIO_ITEM_LISTA
        {
            get;
            set;
        }
    }

    public class STK_ROMANEIO_ITEMConfiguration : EntityTypeConfiguration<STK_ROMANEIO_ITEM>
    {
        /// <summary>
        /// Without these calls EF6 maps every decimal as (18,2). A quantity such as 1.23456 would
        /// then keep only two decimals instead of the column's five.
        /// </summary>
        public STK_ROMANEIO_ITEMConfiguration()
        {
            Property(p => p.QTDE_ROMANEIO_ITEM).HasPrecision(15, 5);
            Property(p => p.VALOR_COMPOE_MEDIO).HasPrecision(15, 2).IsOptional();
            Property(p => p.VALOR_ROMANEIO_ITEM).HasPrecision(15, 2).IsOptional();
            Property(p => p.VALOR_DESCONTO_ITEM).HasPrecision(15, 2).IsOptional();
            Property(p => p.VALOR_ACRESCIMO_ITEM).HasPrecision(15, 2).IsOptional();
            Property(p => p.QTDE_ROMANEIO_ITEM_RETORNADO).HasPrecision(15, 5).IsOptional();
            Property(p => p.VALOR_ADICIONAL_CM_GERENCIAL).HasPrecision(15, 2);
            Property(p => p.QTDE_VENDIDA).HasPrecision(15, 5).IsOptional();
        }
    }
}
