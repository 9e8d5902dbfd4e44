/*
 * Fluent EF6 mapping for STK_SALDO_ESTOQUE_PRODUTO that sets the precision and scale of its twelve
 * decimal totals and marks each one optional.
 */
namespace Beltaro.Operacional.BM
{
    using System;
    using System.Data.Entity.ModelConfiguration;
    using System.Linq.Expressions;

    public class STK_SALDO_ESTOQUE_PRODUTOConfiguration : EntityTypeConfiguration<STK_SALDO_ESTOQUE_PRODUTO>
    {
        public STK_SALDO_ESTOQUE_PRODUTOConfiguration()
        {
			// EF6 maps decimal to decimal(18,2) by default, so without these calls 0.123456 would
			// keep only two decimal places. Quantity totals get (38,5), and IsOptional matches
			// their decimal? type so null reaches the column.
			this.Property((Expression<Func<STK_SALDO_ESTOQUE_PRODUTO, decimal?>>)(p => p.QTDE_SALDO_INICIAL)).HasPrecision((byte)38, (byte)5).IsOptional();
			this.Property((Expression<Func<STK_SALDO_ESTOQUE_PRODUTO, decimal?>>)(p => p.QTDE_COMPRAS)).HasPrecision((byte)38, (byte)5).IsOptional();
			this.Property((Expression<Func<STK_SALDO_ESTOQUE_PRODUTO, decimal?>>)(p => p.QTDE_OUTRAS_ENTRADAS)).HasPrecision((byte)38, (byte)5).IsOptional();
			this.Property((Expression<Func<STK_SALDO_ESTOQUE_PRODUTO, decimal?>>)(p => p.QTDE_VENDAS)).HasPrecision((byte)38, (byte)5).IsOptional();
			this.Property((Expression<Func<STK_SALDO_ESTOQUE_PRODUTO, decimal?>>)(p => p.QTDE_OUTRAS_SAIDAS)).HasPrecision((byte)38, (byte)5).IsOptional();
			this.Property((Expression<Func<STK_SALDO_ESTOQUE_PRODUTO, decimal?>>)(p => p.QTDE_SALDO_FINAL)).HasPrecision((byte)38, (byte)5).IsOptional();
			// Value totals take scale 7, two places more than quantities. These calls repeat the
			// Precision and Scale attributes on the entity, so a change to one should be made in
			// both places.
			this.Property((Expression<Func<STK_SALDO_ESTOQUE_PRODUTO, decimal?>>)(p => p.VLR_SALDO_INICIAL)).HasPrecision((byte)38, (byte)7).IsOptional();
			this.Property((Expression<Func<STK_SALDO_ESTOQUE_PRODUTO, decimal?>>)(p => p.VLR_COMPRAS)).HasPrecision((byte)38, (byte)7).IsOptional();
			this.Property((Expression<Func<STK_SALDO_ESTOQUE_PRODUTO, decimal?>>)(p => p.VLR_OUTRAS_ENTRADAS)).HasPrecision((byte)38, (byte)7).IsOptional();
			this.Property((Expression<Func<STK_SALDO_ESTOQUE_PRODUTO, decimal?>>)(p => p.VLR_VENDAS)).HasPrecision((byte)38, (byte)7).IsOptional();
			this.Property((Expression<Func<STK_SALDO_ESTOQUE_PRODUTO, decimal?>>)(p => p.VLR_OUTRAS_SAIDAS)).HasPrecision((byte)38, (byte)7).IsOptional();
			this.Property((Expression<Func<STK_SALDO_ESTOQUE_PRODUTO, decimal?>>)(p => p.VLR_SALDO_FINAL)).HasPrecision((byte)38, (byte)7).IsOptional();
        }
    }
}
