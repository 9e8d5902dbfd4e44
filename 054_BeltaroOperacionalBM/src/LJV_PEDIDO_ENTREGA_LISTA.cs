/*
 * Maps rows of LX_LJV.LJV_PEDIDO_ENTREGA_LISTA to an Entity Framework 6 entity. Each row is tied
 * to one order through ID_PEDIDO and holds a delivery status, an optional sequence, delivery
 * option text, an external order code and optional freight and net totals. Annotations declare the
 * table, columns and key. The companion configuration class adds fluent settings, which take
 * effect once it is added to the model builder's configurations.
 */
namespace Beltaro.Operacional.BM
{
	using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

	[Audit(default(AuditType))]
    [Table("LJV_PEDIDO_ENTREGA_LISTA", Schema = "LX_LJV")]
    public class LJV_PEDIDO_ENTREGA_LISTA : IBeltaro
    {
        #region Propriedades
        
		#region Mapeadas
        [Column("ID_BELTARO", Order = 0 , TypeName = "int")][Precision(10)][Required]
        public int ID_BELTARO { get; set; }  // id_beltaro (Length: 10)
        /// <summary>
        /// Not database-generated: the caller must assign a unique value before insert, since rows
        /// left at the default 0 would violate the primary key.
        /// </summary>
        [Column("ID_PEDIDO_ENTREGA_LISTA", Order = 1 , TypeName = "bigint")][Precision(19)][Required][Key][DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long ID_PEDIDO_ENTREGA_LISTA { get; set; }  // id_pedido_entrega_lista (Length: 19) - Chave primária
        /// <summary>
        /// Names the LJV_PEDIDO navigation below, so EF uses this non-nullable column as the
        /// required link to the parent order.
        /// </summary>
        [Column("ID_PEDIDO", Order = 2 , TypeName = "bigint")][Precision(19)][ForeignKey("LJV_PEDIDO")][Required]
        public long ID_PEDIDO { get; set; }  // id_pedido (Length: 19)
        [Column("ID_SEQ_ENTREGA", Order = 3 , TypeName = "int")][Precision(10)]
        public int? ID_SEQ_ENTREGA { get; set; }  // id_seq_entrega (Length: 10) 
        [Column("STATUS_PEDIDO", Order = 4 , TypeName = "tinyint")][Precision(3)][Required]
        public byte STATUS_PEDIDO { get; set; }  // status_pedido (Length: 3)
        [Column("ATUALIZADO_OMS", Order = 5 , TypeName = "bit")][Precision(1)]
        public bool? ATUALIZADO_OMS { get; set; }  // atualizado_oms (Length: 1) 
        [Column("OPCAO_ENTREGA", Order = 6 , TypeName = "varchar(max)")]
        public string OPCAO_ENTREGA { get; set; }  // opcao_entrega 
        [Column("COD_PEDIDO_EXTERNO", Order = 7 , TypeName = "varchar")][MaxLength(20)]
        public string COD_PEDIDO_EXTERNO { get; set; }  // cod_pedido_externo (Length: 20) 
        [Column("VALOR_FRETE", Order = 8 , TypeName = "numeric")][Precision(14)][Scale(2)]
        public decimal? VALOR_FRETE { get; set; }  // valor_frete (Length: 14) 
        [Column("VALOR_TOTAL_LIQUIDO", Order = 9 , TypeName = "numeric")][Precision(14)][Scale(2)]
        public decimal? VALOR_TOTAL_LIQUIDO { get; set; }  // valor_total_liquido (Length: 14)
		#endregion

		#region Navegação
        public virtual LJV_PEDIDO LJV_PEDIDO { get; set; } // LJV_PEDIDO_ENTREGA_LISTA_FK_LJV_PEDIDO
		#endregion

		/// <summary> Constructor </summary>
        public LJV_PEDIDO_ENTREGA_LISTA()
        {            
        }
        #endregion Propriedades
	}

    public  class LJV_PEDIDO_ENTREGA_LISTAConfiguration : EntityTypeConfiguration<LJV_PEDIDO_ENTREGA_LISTA>
    {
        #region Construtor
        public LJV_PEDIDO_ENTREGA_LISTAConfiguration()
        {
            // Without this, EF6 maps decimal as precision 18, scale 2. At 14,2 the largest amount
            // is 999999999999.99, and fluent settings take precedence over annotations.
            Property(p => p.VALOR_FRETE).HasPrecision(14, 2).IsOptional();
            Property(p => p.VALOR_TOTAL_LIQUIDO).HasPrecision(14, 2).IsOptional();
        }
        #endregion Construtor        
    }
}
