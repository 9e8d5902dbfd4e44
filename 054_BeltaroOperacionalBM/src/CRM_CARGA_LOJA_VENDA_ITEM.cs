/*
 * Maps one line of a sale in LX_CRM.CRM_CARGA_LOJA_VENDA_ITEM to an Entity Framework 6 entity.
 * Each line is tied to its parent through the required ID_ATENDIMENTO_CARGA, and it can point to
 * another row of the same table through ID_ATENDIMENTO_CARGA_ITEM_REF. The configuration class
 * sets (14, 2) precision on its three money columns, because EF6 takes decimal precision from the
 * fluent API.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.Disable)]
    [Table("CRM_CARGA_LOJA_VENDA_ITEM", Schema = "LX_CRM")]
    public class CRM_CARGA_LOJA_VENDA_ITEM : IBeltaro
    {
		/// <summary>
		/// The empty constructor leaves every string and collection null.
		/// </summary>
		public CRM_CARGA_LOJA_VENDA_ITEM()
        {
        }
    
        [Column("ID_BELTARO", Order = 0, TypeName="int")]        
        [Required]
        public int ID_BELTARO { get; set; }
    
        [Key]
        [Column("ID_ATENDIMENTO_CARGA_ITEM", Order = 1, TypeName="int")]        
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        public int ID_ATENDIMENTO_CARGA_ITEM { get; set; }
    
        /// <summary>
        /// Nullable self-reference: when set, it names another row of this table, reached through
        /// CRM_CARGA_LOJA_VENDA_ITEM1; null means the item points at no other item.
        /// </summary>
        [Column("ID_ATENDIMENTO_CARGA_ITEM_REF", Order = 2, TypeName="int")]
        [ForeignKey("CRM_CARGA_LOJA_VENDA_ITEM1")]
        public Nullable<int> ID_ATENDIMENTO_CARGA_ITEM_REF { get; set; }
    
        /// <summary>
        /// Required foreign key to the parent sale, matched by the InverseProperty on that class's
        /// CRM_CARGA_LOJA_VENDA_ITEM_LISTA.
        /// </summary>
        [Column("ID_ATENDIMENTO_CARGA", Order = 3, TypeName="int")]
        [ForeignKey("CRM_CARGA_LOJA_VENDA")]
        [Required]
        public int ID_ATENDIMENTO_CARGA { get; set; }
    
        [Column("ID_SKU", Order = 4, TypeName="int")]
        [Precision(10)]
        [ForeignKey("PRD_SKU_PRODUTO")]
        [Required]
        public int ID_SKU { get; set; }
    
        [Column("FATOR_DEVOLUCAO", Order = 5, TypeName="tinyint")]
        [Precision(1)]
        [Required]
        public byte FATOR_DEVOLUCAO { get; set; }
    
        /// <summary>
        /// PRECO_LIQUIDO, VALOR_LIQUIDO_PAGO and DESCONTO_ITEM are required numeric(14, 2) values
        /// capped at 999999999999.99, while QTDE is a plain int.
        /// </summary>
        [Column("PRECO_LIQUIDO", Order = 6, TypeName="numeric")]
        [Precision(14)]
        [Scale(2)]
        [Required]
        public decimal PRECO_LIQUIDO { get; set; }
    
        [Column("QTDE", Order = 7, TypeName="int")]
        [Precision(10)]
        [Required]
        public int QTDE { get; set; }
    
        [Column("VALOR_LIQUIDO_PAGO", Order = 8, TypeName="numeric")]
        [Precision(14)]
        [Scale(2)]
        [Required]
        public decimal VALOR_LIQUIDO_PAGO { get; set; }
    
        [Column("DESCONTO_ITEM", Order = 9, TypeName="numeric")]
        [Precision(14)]
        [Scale(2)]
        [Required]
        public decimal DESCONTO_ITEM { get; set; }
    
        [Column("LX_TIPO_ITEM", Order = 10, TypeName="tinyint")]
        [Precision(3)]
        [FunctionalPoint("DomainName[LX_TIPO_ITEM]")]
        [Required]
        public byte LX_TIPO_ITEM { get; set; }
    
        [Column("ID_STK_ROMANEIO_ITEM", Order = 11, TypeName="bigint")]        
        [Display(Name = "Id Stk Galralio Romaneio Item")]
        [ForeignKey("STK_ROMANEIO_ITEM")]
        public Nullable<long> ID_STK_ROMANEIO_ITEM { get; set; }
    
        /// <summary>
        /// The property name differs from its column: LINQ queries use INDICA_ITEM_SOLICITADO,
        /// while SQL run against the table uses INDICA_ITEM_PEDIDO.
        /// </summary>
        [Column("INDICA_ITEM_PEDIDO", Order = 12, TypeName="bit")]
        [Precision(1)]
        [Required]
        public bool INDICA_ITEM_SOLICITADO { get; set; }
    
        [Column("INDICA_ITEM_VENDA", Order = 13, TypeName="bit")]
        [Precision(1)]
        [Required]
        public bool INDICA_ITEM_VENDA { get; set; }
    
        [Column("INDICA_ITEM_FISCAL", Order = 14, TypeName="bit")]
        [Precision(1)]
        [Required]
        public bool INDICA_ITEM_FISCAL { get; set; }
    
        public virtual CRM_CARGA_LOJA_VENDA CRM_CARGA_LOJA_VENDA { get; set; }
        public virtual CRM_CARGA_LOJA_VENDA_ITEM CRM_CARGA_LOJA_VENDA_ITEM1 { get; set; }
        public virtual PRD_SKU_PRODUTO PRD_SKU_PRODUTO { get; set; }
        public virtual STK_ROMANEIO_ITEM STK_ROMANEIO_ITEM { get; set; }
    
        /// <summary>
        /// Collection of rows of this same type; unlike CRM_CARGA_LOJA_VENDA_VENDEDOR_LISTA below,
        /// it carries no InverseProperty attribute, and the constructor does not create it.
        /// </summary>
        public virtual ICollection<CRM_CARGA_LOJA_VENDA_ITEM> CRM_CARGA_LOJA_VENDA_ITEM_LISTA { get; set; }
        [InverseProperty("CRM_CARGA_LOJA_VENDA_ITEM")]
        public virtual ICollection<CRM_CARGA_LOJA_VENDA_VENDEDOR> CRM_CARGA_LOJA_VENDA_VENDEDOR_LISTA { get; set; }
        
    }

	public class CRM_CARGA_LOJA_VENDA_ITEMConfiguration : EntityTypeConfiguration<CRM_CARGA_LOJA_VENDA_ITEM>
    {
        /// <summary>
        /// All three money columns set here are required decimals; the item has no nullable
        /// decimal, so no IsOptional call is needed.
        /// </summary>
        public CRM_CARGA_LOJA_VENDA_ITEMConfiguration()
        {
            this.Property(p => p.PRECO_LIQUIDO).HasPrecision(14, 2);
            this.Property(p => p.VALOR_LIQUIDO_PAGO).HasPrecision(14, 2);
            this.Property(p => p.DESCONTO_ITEM).HasPrecision(14, 2);
        }
    }
}
