/*
 * Maps LX_LJV.LJV_PEDIDO_PGTO_RATEIO rows to an Entity Framework 6 entity. Each row is tied to one
 * payment and optionally to one delivery, and holds a percentage and a required amount. The
 * configuration class fixes the precision of both decimals through the fluent API.
 */
namespace Beltaro.Operacional.BM
{
	using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

	[Audit(default(AuditType))]
    [Table("LJV_PEDIDO_PGTO_RATEIO", Schema = "LX_LJV")]
    public class LJV_PEDIDO_PGTO_RATEIO : IBeltaro
    {
        #region Propriedades
        
		#region Mapeadas
        [Column("ID_BELTARO", Order = 0 , TypeName = "int")][Precision(10)][Required]
        public int ID_BELTARO { get; set; }  // id_beltaro (Length: 10)
        /// <summary>
        /// Key values are not generated by the database and must be assigned before insert.
        /// </summary>
        [Column("ID_PEDIDO_PGTO_RATEIO", Order = 1 , TypeName = "bigint")][Precision(19)][Required][Key][DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long ID_PEDIDO_PGTO_RATEIO { get; set; }  // id_pedido_pgto_rateio (Length: 19) - Chave primária
        [Column("ID_PEDIDO_PGTO", Order = 2 , TypeName = "bigint")][Precision(19)][ForeignKey("LJV_PEDIDO_PGTO")][Required]
        public long ID_PEDIDO_PGTO { get; set; }  // id_pedido_pgto (Length: 19)
        /// <summary>
        /// Nullable, so a rateio row may exist without a delivery.
        /// </summary>
        [Column("ID_PEDIDO_ENTREGA", Order = 3 , TypeName = "bigint")][Precision(19)][ForeignKey("LJV_PEDIDO_ENTREGA")]
        public long? ID_PEDIDO_ENTREGA { get; set; }  // id_pedido_entrega (Length: 19) 
        [Column("PORCENTAGEM_RATEIO", Order = 4 , TypeName = "numeric")][Precision(14)][Scale(10)]
        public decimal? PORCENTAGEM_RATEIO { get; set; }  // porcentagem_rateio (Length: 14) 
        [Column("VALOR_RATEIO", Order = 5 , TypeName = "numeric")][Precision(14)][Scale(2)][Required]
        public decimal VALOR_RATEIO { get; set; }  // valor_rateio (Length: 14)
		#endregion

		#region Navegação
        public virtual LJV_PEDIDO_ENTREGA LJV_PEDIDO_ENTREGA { get; set; } // LJV_PEDIDO_PGTO_RATEIO_FK_LJV_PEDIDO_ENTREGA
        public virtual LJV_PEDIDO_PGTO LJV_PEDIDO_PGTO { get; set; } // LJV_PEDIDO_PGTO_RATEIO_FK_LJV_PEDIDO_PGTO
		#endregion

		/// <summary> Constructor </summary>
        public LJV_PEDIDO_PGTO_RATEIO()
        {            
        }
        #endregion Propriedades
	}

    public  class LJV_PEDIDO_PGTO_RATEIOConfiguration : EntityTypeConfiguration<LJV_PEDIDO_PGTO_RATEIO>
    {
        #region Construtor
        public LJV_PEDIDO_PGTO_RATEIOConfiguration()
        {
            // Scale 10 of 14 digits leaves 4 integer digits, so the percentage ranges up to
            // 9999.9999999999; a value like 0.12345678901 holds more decimals than the column
            // keeps.
            Property(p => p.PORCENTAGEM_RATEIO).HasPrecision(14, 10).IsOptional();
            // The amount keeps 12 integer and 2 decimal digits. Unlike the percentage, it is not
            // marked optional, matching the non-nullable property.
            Property(p => p.VALOR_RATEIO).HasPrecision(14, 2);
        }
        #endregion Construtor        
    }
}
