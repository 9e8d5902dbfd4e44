using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;
using Beltaro.Tools;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// objeto criado para rodar consulta para possibilitar relatório de informaçoes consolidadas por vendedor.
    ///             </summary>
    [Table("V_VENDEDOR_ATENDIMENTO_ITEM", Schema = "LX_LJV")]
    [Audit(AuditType.Customized)]
    public class V_VENDEDOR_ATENDIMENTO_ITEM : IBeltaro
    {
        //Properties:
        /// <summary>
        /// Identificador do item de atendimento.
        ///             </summary>
        [Column("ID_ATENDIMENTO_ITEM", TypeName = "bigint", Order = 0)]
        [System.ComponentModel.DataAnnotations.Required]
        [Precision(19)]
        public long ID_ATENDIMENTO_ITEM { get; set; }
    
        /// <summary>
        /// Identificador do item de atendimento que esse item referencia, caso seja um item de rateio.
        ///             </summary>
        [Column("ID_ATENDIMENTO_ITEM_REF", TypeName = "bigint", Order = 1)]
        [Precision(19)]
        public long? ID_ATENDIMENTO_ITEM_REF { get; set; }
    
        /// <summary>
        /// Identificador do atendimento.
        ///             </summary>
        [Column("ID_ATENDIMENTO", TypeName = "bigint", Order = 2)]
        [System.ComponentModel.DataAnnotations.Required]
        [Precision(19)]
        public long ID_ATENDIMENTO { get; set; }
    
        /// <summary>
        /// Data do atendimento.
        ///             </summary>
        [Column("DATA_ATENDIMENTO", TypeName = "datetime", Order = 3)]
        [System.ComponentModel.DataAnnotations.Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_ATENDIMENTO { get; set; }
    
        /// <summary>
        /// Identificador da base externa de origem do dado.
        ///             </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 4)]
        [System.ComponentModel.DataAnnotations.Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }
    
        /// <summary>
        /// Identificador do PFJ da filial que realizou a venda.
        ///             </summary>
        [Column("ID_FILIAL_PFJ", TypeName = "int", Order = 5)]
        [Precision(10)]
        public int? ID_FILIAL_PFJ { get; set; }
    
        /// <summary>
        /// Identificador da loja que realizou a venda.
        ///             </summary>
        [Column("ID_LOJA", TypeName = "int", Order = 6)]
        [System.ComponentModel.DataAnnotations.Required]
        [Precision(10)]
        public int ID_LOJA { get; set; }
    
        /// <summary>
        /// Identificador da conta caixa responsável pelo atendimento.
        ///             </summary>
        [Column("ID_CAIXA_CTRL", TypeName = "bigint", Order = 7)]
        [System.ComponentModel.DataAnnotations.Required]
        [Precision(19)]
        public long ID_CAIXA_CTRL { get; set; }
    
        /// <summary>
        /// Indica o tipo do atendimento.
        ///             </summary>
        [Column("LX_TIPO_ATENDIMENTO", TypeName = "tinyint", Order = 8)]
        [System.ComponentModel.DataAnnotations.Required]
        [Precision(3)]
        public byte LX_TIPO_ATENDIMENTO { get; set; }
    
        /// <summary>
        /// Indica o status do atendimento.
        ///             </summary>
        [Column("LX_STATUS_ATENDIMENTO", TypeName = "tinyint", Order = 9)]
        [System.ComponentModel.DataAnnotations.Required]
        [Precision(3)]
        public byte LX_STATUS_ATENDIMENTO { get; set; }
    
        /// <summary>
        /// Indica se o atendimento foi cancelado.
        ///             </summary>
        [Column("ATENDIMENTO_CANCELADO", TypeName = "bit", Order = 10)]
        [System.ComponentModel.DataAnnotations.Required]
        [Precision(1)]
        public bool ATENDIMENTO_CANCELADO { get; set; }
    
        /// <summary>
        /// Indica que o atendimento foi cancelado na ECF.
        ///             </summary>
        [Column("ATENDIMENTO_CANCELADO_ECF", TypeName = "bit", Order = 11)]
        [System.ComponentModel.DataAnnotations.Required]
        [Precision(1)]
        public bool ATENDIMENTO_CANCELADO_ECF { get; set; }
    
        /// <summary>
        /// Código do depósito de venda.
        ///             </summary>
        [Column("ID_STK_DEPOSITO", TypeName = "int", Order = 12)]
        [Precision(10)]
        public int? ID_STK_DEPOSITO { get; set; }
    
        /// <summary>
        /// Código do SKU vendido.
        ///             </summary>
        [Column("ID_SKU", TypeName = "int", Order = 13)]
        [Precision(10)]
        public int? ID_SKU { get; set; }
    
        /// <summary>
        /// Código do SKU precificado.
        ///             </summary>
        [Column("ID_SKU_PRECO", TypeName = "int", Order = 14)]
        [Precision(10)]
        public int? ID_SKU_PRECO { get; set; }
    
        /// <summary>
        /// Número de série do item vendido.
        ///             </summary>
        [Column("ID_NUMERO_SERIE", TypeName = "int", Order = 15)]
        [Precision(10)]
        public int? ID_NUMERO_SERIE { get; set; }
    
        /// <summary>
        /// Código do motivo do cancelamento.
        ///             </summary>
        [Column("ID_MOTIVO_CANCELAMENTO", TypeName = "smallint", Order = 16)]
        [Precision(5)]
        public short? ID_MOTIVO_CANCELAMENTO { get; set; }
    
        /// <summary>
        /// Código do pedido.
        ///             </summary>
        [Column("ID_PEDIDO", TypeName = "bigint", Order = 17)]
        [Precision(19)]
        public long? ID_PEDIDO { get; set; }
    
        /// <summary>
        /// Indica o tipo de item: 0-Normal, 1-Substituido, 2-Lançamento de desconto/acréscimo, 3-Rateio de desconto/acréscimo, 4-Lançamento de desconto/acréscimo geral, 5-Rateio de desconto/acréscimo geral, 6-Lançamento de frete, 7-Cupom fiscal, 8-Serviço vinculado a cliente (conta caixa).
        ///             </summary>
        [Column("LX_TIPO_ITEM", TypeName = "tinyint", Order = 18)]
        [System.ComponentModel.DataAnnotations.Required]
        [Precision(3)]
        public byte LX_TIPO_ITEM { get; set; }
    
        /// <summary>
        /// Indica que o item foi cancelado no PDV.
        ///             </summary>
        [Column("ITEM_CANCELADO", TypeName = "bit", Order = 19)]
        [System.ComponentModel.DataAnnotations.Required]
        [Precision(1)]
        public bool ITEM_CANCELADO { get; set; }
    
        /// <summary>
        /// Indica que o item foi cancelado na ECF.
        ///             </summary>
        [Column("ITEM_CANCELADO_ECF", TypeName = "bit", Order = 20)]
        [System.ComponentModel.DataAnnotations.Required]
        [Precision(1)]
        public bool ITEM_CANCELADO_ECF { get; set; }
    
        /// <summary>
        /// Identificador do vendedor do atendimento.
        ///             </summary>
        [Column("ID_ATENDIMENTO_VENDEDOR", TypeName = "bigint", Order = 21)]
        [Precision(19)]
        public long? ID_ATENDIMENTO_VENDEDOR { get; set; }
    
        /// <summary>
        /// Identificador do associado (vendedor) que participa do atendimento para este item.
        ///             </summary>
        [Column("ID_VENDEDOR", TypeName = "int", Order = 22)]
        [System.ComponentModel.DataAnnotations.Required]
        [Precision(10)]
        public int ID_VENDEDOR { get; set; }
    
        /// <summary>
        /// Código do vendedor.
        ///             </summary>
        [Column("COD_VENDEDOR", TypeName = "varchar", Order = 23)]
        [MaxLength(20)]
        public string COD_VENDEDOR { get; set; }
    
        /// <summary>
        /// Nome do vendedor.
        ///             </summary>
        [Column("NOME_VENDEDOR", TypeName = "varchar", Order = 24)]
        [MaxLength(120)]
        public string NOME_VENDEDOR { get; set; }
    
        /// <summary>
        /// Valor dos itens de vale presente (devidamente rateado.)
        ///             </summary>
        [Column("VALOR_ITENS_VALE_PRESENTE", TypeName = "numeric", Order = 25)]
        [Precision(14)]
        [Scale(2)]
        public decimal? VALOR_ITENS_VALE_PRESENTE { get; set; }
    
        /// <summary>
        /// Quantidade de Itens.
        ///             </summary>
        [Column("QTDE_ITEM", TypeName = "numeric", Order = 26)]
        [System.ComponentModel.DataAnnotations.Required]
        [Precision(10)]
        [Scale(3)]
        public decimal QTDE_ITEM { get; set; }
    
        /// <summary>
        /// Preço bruto do item de lançamento ou do item de venda.
        ///             </summary>
        [Column("PRECO_BRUTO_ITEM", TypeName = "numeric", Order = 27)]
        [Precision(14)]
        [Scale(2)]
        public decimal? PRECO_BRUTO_ITEM { get; set; }
    
        /// <summary>
        /// Valor de desconto do item de lançamento ou do item de venda.
        ///             </summary>
        [Column("DESCONTO_ITEM", TypeName = "numeric", Order = 28)]
        [Precision(14)]
        [Scale(2)]
        public decimal? DESCONTO_ITEM { get; set; }
    
        /// <summary>
        /// Valor do item de lançamento ou do item de venda.
        ///             </summary>
        [Column("VALOR_ITEM", TypeName = "numeric", Order = 29)]
        [Precision(14)]
        [Scale(2)]
        public decimal? VALOR_ITEM { get; set; }
    
        /// <summary>
        /// Acréscimo rateado no item.
        ///             </summary>
        [Column("VALOR_ACRESCIMO_SUBTOTAL_RATEIO", TypeName = "numeric", Order = 30)]
        [Precision(14)]
        [Scale(2)]
        public decimal? VALOR_ACRESCIMO_SUBTOTAL_RATEIO { get; set; }
    
        /// <summary>
        /// Desconto rateado no item.
        ///             </summary>
        [Column("VALOR_DESCONTO_SUBTOTAL_RATEIO", TypeName = "numeric", Order = 31)]
        [Precision(14)]
        [Scale(2)]
        public decimal? VALOR_DESCONTO_SUBTOTAL_RATEIO { get; set; }
    
        /// <summary>
        /// Valor líquido do item: Valor item + Valor acréscimo subtotal rateio - Valor desconto subtotal rateio
        ///             </summary>
        [Column("VALOR_LIQUIDO_PAGO", TypeName = "numeric", Order = 32)]
        [Precision(14)]
        [Scale(2)]
        public decimal? VALOR_LIQUIDO_PAGO { get; set; }
        /// <summary>
        /// This is the only key on the entity, so Entity Framework identifies and tracks each row
        /// by this column alone. Being Identity, it is never sent on insert and is read back from
        /// the database instead.
        /// </summary>
        [Key]
        [Column("ID_V_VENDEDOR_ATENDIMENTO_ITEM", TypeName = "int", Order = 33)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "Id V Vendedor Atendimento Item")]
        public int ID_V_VENDEDOR_ATENDIMENTO_ITEM { get; set; }
    }

    /// <summary>
    /// This holds the fluent configuration for the per-salesperson item view. It must be registered
    /// with the model builder for its precision rules to apply, because the [Precision] and [Scale]
    /// attributes come from Beltaro.Tools rather than Entity Framework.
    /// </summary>
    public class V_VENDEDOR_ATENDIMENTO_ITEMConfiguration :
        EntityTypeConfiguration<V_VENDEDOR_ATENDIMENTO_ITEM>
    {
        /// <summary>
        /// These calls repeat the precision and scale from the column attributes through the fluent
        /// API. Entity Framework otherwise maps decimal as (18,2), so both places must change
        /// together if a column's size changes.
        /// </summary>
        public V_VENDEDOR_ATENDIMENTO_ITEMConfiguration()
        {
            // VALOR_ITENS_VALE_PRESENTE is (14,2): up to 12 integer digits and 2 decimals, so
            // 999999999999.99 is the largest magnitude. IsOptional matches the nullable property,
            // so a NULL from the view reads as null rather than failing.
            this.Property(p => p.VALOR_ITENS_VALE_PRESENTE).HasPrecision(14, 2).IsOptional();
            // QTDE_ITEM keeps three decimal places, with at most 7 digits before the point, for
            // example 1234567.125. Under the default scale of 2 the third decimal would be lost.
            // The property is a non-nullable decimal, so it stays required without IsOptional.
            this.Property(p => p.QTDE_ITEM).HasPrecision(10, 3);
            // Gross price, item discount and item value share the (14,2) shape. A row with no
            // price or discount, such as a type with no such amount, comes back as null rather
            // than zero.
            this.Property(p => p.PRECO_BRUTO_ITEM).HasPrecision(14, 2).IsOptional();
            // Discount is stored as its own amount, not as a percentage, at two decimals.
            this.Property(p => p.DESCONTO_ITEM).HasPrecision(14, 2).IsOptional();
            // Item value may be null where the view has no value for the line, so consumers must
            // handle null before summing.
            this.Property(p => p.VALOR_ITEM).HasPrecision(14, 2).IsOptional();
            // The allocated surcharge and discount columns must keep the same scale as VALOR_ITEM.
            // Otherwise, sums and differences across them in reports would carry mismatched
            // rounding.
            this.Property(p => p.VALOR_ACRESCIMO_SUBTOTAL_RATEIO).HasPrecision(14, 2).IsOptional();
            // Allocated discount is kept separate from DESCONTO_ITEM, so the two can be reported
            // apart.
            this.Property(p => p.VALOR_DESCONTO_SUBTOTAL_RATEIO).HasPrecision(14, 2).IsOptional();
            // VALOR_LIQUIDO_PAGO, per its own summary, is VALOR_ITEM plus the allocated surcharge
            // minus the allocated discount. For example, 100.00 + 5.00 - 10.00 = 95.00. Its scale
            // must match those three columns so the rounded parts still add up.
            this.Property(p => p.VALOR_LIQUIDO_PAGO).HasPrecision(14, 2).IsOptional();
        }
    }
}
