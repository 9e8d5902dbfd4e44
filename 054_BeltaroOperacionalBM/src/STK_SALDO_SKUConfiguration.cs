/*
 * Fixes the decimal precision and scale that EF6 uses for STK_SALDO_SKU's quantity columns. The
 * three required quantities and the two optional balances become numeric(15,5) rather than EF6's
 * built-in decimal default of (18,2).
 */
using Beltaro.Business.Common;
using Beltaro.Tools;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    #region ModelConfiguration
    public class STK_SALDO_SKUConfiguration : EntityTypeConfiguration<STK_SALDO_SKU>
    {
        public STK_SALDO_SKUConfiguration()
        {
            // Without this call, EF6's default scale of 2 would mean a value such as 1.23456 could
            // not keep its last three decimals.
            this.Property(p => p.QTDE_ESTOQUE).HasPrecision(15, 5);
            this.Property(p => p.QTDE_ENTRADA_PENDENTE).HasPrecision(15, 5);
            this.Property(p => p.QTDE_SAIDA_PENDENTE).HasPrecision(15, 5);
            this.Property(p => p.SALDO_TERCEIRO).HasPrecision(15, 5).IsOptional();
            // Scale 5 here, so the blocked balance keeps 5 decimals, like the third-party
            // balance.
            this.Property(p => p.SALDO_BLOQUEADO).HasPrecision(15, 5).IsOptional();
        }
    }
    #endregion

}
