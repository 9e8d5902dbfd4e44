/*
 * Maps an order's payment installment rows for Entity Framework 6, each linked to one order
 * through a required foreign key and the GALRALIO_PEDIDO navigation. The configuration class only
 * restates the (15,2) precision of the optional installment value.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.BM
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using Beltaro.Tools;

    /// <summary>
    /// Maps one payment installment of an order to LX_GALRALIO.GALRALIO_PEDIDO_PARCELA. An order can have
    /// several rows, told apart by NUMERO_PARCELA.
    /// </summary>
    [AuditAttribute(default(AuditType))]
    [System.ComponentModel.DataAnnotations.Schema.Table("GALRALIO_PEDIDO_PARCELA",Schema="LX_GALRALIO")]
    public class GALRALIO_PEDIDO_PARCELA: IBeltaro
    {
        [System.ComponentModel.DataAnnotations.Schema.Column("ID_BELTARO",TypeName="int",Order=0)]
        [System.ComponentModel.DataAnnotations.Required]
        public System.Int32 ID_BELTARO
        { get; set; }
        /// <summary>
        /// The database generates this key on insert; on a new object it reads 0 until SaveChanges
        /// returns.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("ID_PEDIDO_PARCELA",TypeName="int",Order=1)]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Galralio Pedido Parcela")]
        [System.ComponentModel.DataAnnotations.Key]
        public System.Int32 ID_PEDIDO_PARCELA
        { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("ID_GALRALIO_PEDIDO",TypeName="int",Order=2)]
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("GALRALIO_PEDIDO")]
        [PrecisionAttribute(10)]
        public System.Int32 ID_GALRALIO_PEDIDO
        { get; set; }
        /// <summary>
        /// The smallint column maps to Int16, so installment numbers go up to 32,767.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("NUMERO_PARCELA",TypeName="smallint",Order=3)]
        [System.ComponentModel.DataAnnotations.Required]
        public System.Int16 NUMERO_PARCELA
        { get; set; }
        /// <summary>
        /// An installment can be saved with no amount, which is stored as NULL. When set, the value
        /// holds up to 9,999,999,999,999.99.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("VALOR_PARCELA",TypeName="numeric",Order=4)]
        [PrecisionAttribute(15)]
		[ScaleAttribute(2)]
        public System.Nullable<System.Decimal> VALOR_PARCELA
        { get; set; }
        /// <summary>
        /// This date is required and cannot be null, so it must be set before insert. The default
        /// DateTime.MinValue falls before the 1753 start of SQL datetime and would fail.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("DATA_VENCIMENTO",TypeName="datetime",Order=5)]
        [System.ComponentModel.DataAnnotations.Required]
        [PrecisionAttribute(23)]
		[ScaleAttribute(3)]
        public System.DateTime DATA_VENCIMENTO
        { get; set; }
    
        
        public virtual GALRALIO_PEDIDO GALRALIO_PEDIDO { get; set; }
    }

    public class GALRALIO_PEDIDO_PARCELAConfiguration : EntityTypeConfiguration<GALRALIO_PEDIDO_PARCELA> 
    {
        public  GALRALIO_PEDIDO_PARCELAConfiguration()
        {
            // EF6 would otherwise map this decimal to (18,2). This call keeps it at (15,2) to
            // match the attributes, and IsOptional allows NULL.
            Property(p => p.VALOR_PARCELA).HasPrecision(15,2).IsOptional();
        }
    }
}

#pragma warning restore 1591
