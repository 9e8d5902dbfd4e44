namespace Beltaro.Operacional.BM
{
	using System.Data.Entity;
	using System.Data.Entity.ModelConfiguration;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	
	using Tools;

	/// <summary>
	/// Fluent mapping for GALRALIO_PEDIDO. EF6 does not read the Precision and Scale attributes on its
	/// own, so decimal precision is set here; without this, decimal columns would fall back to EF's
	/// default (18,2).
	/// </summary>
	public class GALRALIO_PEDIDOConfiguration : EntityTypeConfiguration<GALRALIO_PEDIDO>
	{
		#region [   Constructor   ]
		public GALRALIO_PEDIDOConfiguration()
		{
			this.Property(p => p.VALOR_ORIGINAL_TOTAL).HasPrecision(15, 2);
			this.Property(p => p.VALOR_ENTREGAR_TOTAL).HasPrecision(15, 2);
			// IsOptional matches the nullable decimal? properties; the totals above stay required.
			this.Property(p => p.VALOR_FRETE).HasPrecision(15, 2).IsOptional();
			this.Property(p => p.VALOR_SEGURO).HasPrecision(15, 2).IsOptional();
			this.Property(p => p.VALOR_DESPESA).HasPrecision(15, 2).IsOptional();
			this.Property(p => p.PORC_DESCONTO_PEDIDO).HasPrecision(5, 2).IsOptional();
			this.Property(p => p.VALOR_DESCONTO_PEDIDO).HasPrecision(15, 2).IsOptional();
			this.Property(p => p.VALOR_DESCONTO_ITEM).HasPrecision(15, 2).IsOptional();
			this.Property(p => p.PORC_ACRESCIMO_PEDIDO).HasPrecision(5, 2).IsOptional();
			this.Property(p => p.VALOR_ACRESCIMO_PEDIDO).HasPrecision(15, 2).IsOptional();
			this.Property(p => p.VALOR_ACRESCIMO_ITEM).HasPrecision(15, 2).IsOptional();
			// Quantities need scale 5; the (18,2) default would round 0.00125 to 0.00.
			this.Property(p => p.QTDE_TOTAL_PEDIDO).HasPrecision(15, 5);
			this.Property(p => p.QTDE_TOTAL_ENTREGAR).HasPrecision(15, 5);
			this.Property(p => p.QTDE_TOTAL_CANCELADA).HasPrecision(15, 5);
		}
		#endregion [   Constructor   ]
	}
}
