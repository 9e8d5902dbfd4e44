/*
 * Fluent EF6 settings that fix the precision and scale of two decimal properties of
 * W_STK_SALDO_DATA_ANALITICO.
 */
namespace Beltaro.Operacional.BM
{
    using System;
    using System.Data.Entity.ModelConfiguration;
    using System.Linq.Expressions;

    public class W_STK_SALDO_DATA_ANALITICOConfiguration : EntityTypeConfiguration<W_STK_SALDO_DATA_ANALITICO>
    {
        public W_STK_SALDO_DATA_ANALITICOConfiguration()
        {
			// Non-nullable decimal, so IsOptional is absent; (15,5) leaves ten integer digits.
			this.Property((Expression<Func<W_STK_SALDO_DATA_ANALITICO, decimal>>)(p => p.QTDE_ROMANEIO_ITEM)).HasPrecision((byte)15, (byte)5);
			// (15,2) leaves thirteen integer digits and two decimal places, and IsOptional allows
			// the nullable value to be stored as null.
			this.Property((Expression<Func<W_STK_SALDO_DATA_ANALITICO, decimal?>>)(p => p.CUSTO_ULTIMA_ENTRADA)).HasPrecision((byte)15, (byte)2).IsOptional();
        }
    }
}
